/*
 * Static helpers for a SQL viewer. They collapse repeated spaces, pick a table-listing query by
 * database type, and show error boxes. They set edit-control tab stops through two user32 imports,
 * and reformat SQL text either with a keyword-based line breaker or with SqlFormatter.
 */
namespace function
{
    using FreeView.Sql;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public static class func
    {
        /// <summary>
        /// Repeats the replacement until nothing changes, so "a    b" becomes "a  b" and then "a
        /// b". Only space characters are touched, not tabs.
        /// </summary>
        public static string strcut_space(string strdata)
        {
            string str = strdata;
            while (true)
            {
                string strreplaced = str.Replace("  ", " ");
                if (strreplaced == str)
                {
                    return str;
                }
                str = strreplaced;
            }
        }

        /// <summary>
        /// "ora" selects Oracle's user_tables view. Any other value, null included, selects the
        /// PostgreSQL pg_stat_user_tables query.
        /// </summary>
        public static string strget_table取得_sql(string strdbms)
        {
            string str;
            if (strdbms == "ora")
            {
                str = "select * from user_tables order by TABLE_NAME";
            }
            else
            {
                str = "select relname from pg_stat_user_tables order by relname";
            }
            return str;
        }

        [DllImport("user32", EntryPoint = "GetDialogBaseUnits")]
        public static extern int GetDialogBaseUnits();
        public static void vOnError(string ex)
        {
            MessageBox.Show(ex, "SqlView Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void vset_tab_wide(IntPtr intptrhandle, int inttab_wide)
        {
            // The low 16 bits are the horizontal dialog base unit. With a width of 4 and a unit of
            // 8, the tab stop is 4*8/2 = 16, and checked makes an overflowing product throw.
            int baseUnitX = GetDialogBaseUnits() & 0xffff;
            int[] lParam = new int[] { checked(inttab_wide * baseUnitX) / 2 };
            SendMessage(intptrhandle, 0xcb, 1, lParam);
        }

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int[] lParam);
        /// <summary>
        /// Uppercases the whole text, string literals included, and puts line breaks around
        /// keywords. It then indents the line after each keyword. For example, "select a , b from
        /// t" becomes "SELECT\r\n   A\r\n,B\r\nFROM\r\n   T". Only a comma or keyword with spaces
        /// on both sides is split, except SELECT, which needs only a trailing space.
        /// </summary>
        public static string strseikei_proc(string strsql)
        {
            string[] strArr = new string[100];
            string str = strcut_space(strsql);
            str = str.ToUpper();
            strArr[0] = ",";
            strArr[1] = "SELECT";
            strArr[2] = "FROM";
            strArr[3] = "WHERE";
            strArr[4] = "LEFT JOIN";
            strArr[5] = "INNER JOIN";
            strArr[6] = "INSERT INTO";
            strArr[7] = "VALUES";
            strArr[8] = "VALUES INTO";
            strArr[9] = "INSERT";
            strArr[10] = "ORDER BY";
            strArr[11] = "UNION";
            for (int i = 0; i < 12; i++)
            {
                string oldValue;
                string newValue;
                if (i == 0)
                {
                    oldValue = " " + strArr[i] + " ";
                    newValue = "\r\n" + strArr[i];
                }
                else if (i == 1)
                {
                    oldValue = strArr[i] + " ";
                    newValue = strArr[i] + "\r\n";
                }
                else
                {
                    oldValue = " " + strArr[i] + " ";
                    newValue = "\r\n" + strArr[i] + "\r\n";
                }
                str = str.Replace(oldValue, newValue);
            }
            str = strcut_space(str);
            for (int j = 0; j < 12; j++)
            {
                str = str.Replace(strArr[j] + "\r\n", strArr[j] + "\r\n   ");
                str = str.Replace(strArr[j] + "\n", strArr[j] + "\n   ");
            }
            return str;
        }

        public static string strSqlFormatter_proc(string strsql)
        {
            return new SqlFormatter(new SqlRule()).Format(strsql);
        }
    }
}
