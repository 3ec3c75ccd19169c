/*
 * Calls static helpers of func: space collapsing, two SQL layout routines, the table-list query
 * for each dbms code and the error window. Expected multi-line text is written with "\r\n" breaks.
 */
namespace SqlView.Tests
{
    using System.Windows.Forms;
    using function;
    using NUnit.Framework;

    public class FuncTests
    {
        [Test]
        public void Strcut_space_CollapsesRuns()
        {
            Assert.AreEqual("a b c", func.strcut_space("a     b  c"));
        }

        [Test]
        public void Strseikei_proc_PutsClausesOnTheirOwnLines()
        {
            // strseikei_proc is expected to indent with three spaces and to give LEFT JOIN its own
            // clause line. The other formatter, tested below, indents with four and keeps joins
            // under FROM.
            Assert.AreEqual(
                "SELECT\r\n   A, B\r\nFROM\r\n   T\r\nLEFT JOIN\r\n   U ON T.ID = U.ID\r\nWHERE\r\n   X = 1\r\nORDER BY\r\n   A",
                func.strseikei_proc("select  a, b from t left join u on t.id = u.id where x = 1   order by a"));
        }

        [Test]
        public void Strget_table_sql_ForEachDbms()
        {
            Assert.AreEqual("select * from user_tables order by TABLE_NAME", func.strget_table取得_sql("ora"));
            Assert.AreEqual("select relname from pg_stat_user_tables order by relname", func.strget_table取得_sql("pos"));
        }

        [Test]
        public void StrSqlFormatter_proc_LaysOutClausesJoinsAndSubQueries()
        {
            // The quoted 'select from where' must stay intact and unbroken. The sub-query is
            // expected two levels deeper, and its closing parenthesis back at item depth.
            Assert.AreEqual(
                "SELECT\r\n    a.id,\r\n    count(b.name) AS n\r\nFROM\r\n    a\r\n    INNER JOIN b ON a.id = b.id\r\n"
                + "WHERE\r\n    a.x = 'select from where'\r\n    AND b.id IN (\r\n        SELECT\r\n            id\r\n"
                + "        FROM\r\n            c\r\n    )\r\nGROUP BY\r\n    a.id",
                func.strSqlFormatter_proc("select a.id,\n  count(b.name)   as n from a inner join b on a.id = b.id where a.x = 'select from where' and b.id in (select id from c) group by a.id"));
        }

        [Test]
        public void StrSqlFormatter_proc_KeepsCommentsQuotesAndBetween()
        {
            // Expected: the leading -- comment on its own line; "or" inside quotes or a block
            // comment causing no break; the AND of BETWEEN staying on its line while the OR after
            // it breaks; commas inside USING (...) not splitting; 1.5 kept whole.
            Assert.AreEqual(
                "-- list\r\nSELECT\r\n    \"Order\" /* or */,\r\n    'it''s or'\r\nFROM\r\n    t\r\n    LEFT OUTER JOIN u USING (id, k)\r\n"
                + "WHERE\r\n    n BETWEEN 1.5 AND 2\r\n    OR m = 3\r\nUNION ALL\r\nSELECT\r\n    1",
                func.strSqlFormatter_proc("-- list\nselect \"Order\" /* or */, 'it''s or' from t left outer join u using (id, k) where n between 1.5 and 2 or m = 3 union all select 1"));
            Assert.AreEqual(
                "INSERT INTO\r\n    t (a, b)\r\nVALUES\r\n    (1, 'x')",
                func.strSqlFormatter_proc("insert into t (a, b) values (1, 'x')"));
        }

        [Test]
        public void VOnError_ShowsTheMessageTitledSqlViewError()
        {
            string strtitle = null;
            // vOnError is expected to block until its window closes. The WinForms timer ticks on
            // the same thread while that window runs, records the first open form's title and
            // closes it so the call returns.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    strtitle = Application.OpenForms[0].Text;
                    Application.OpenForms[0].Close();
                }
            };
            timer.Start();
            func.vOnError("接続できません");
            timer.Stop();
            Assert.AreEqual("SqlView Error", strtitle);
        }
    }
}
