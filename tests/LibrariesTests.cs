/*
 * Covers IniClass parsing and its missing-file error, DB loading from INI files, the shared line
 * builder and two resource classes. strwrite is also used by FormTests to feed INI text through
 * temporary files.
 */
namespace SqlView.Tests
{
    using System;
    using System.IO;
    using Libraries;
    using NUnit.Framework;

    public class LibrariesTests
    {
        /// <summary>
        /// GetTempFileName creates an empty file and returns its path, and WriteAllText replaces
        /// its contents. These files are left in the temp folder.
        /// </summary>
        public static string strwrite(string strtext)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, strtext);
            return path;
        }

        [Test]
        public void IniClass_ReadsSectionsKeysAndDefaults()
        {
            // Covers a key before any section, a line without '=', an empty key, a non-ASCII
            // value, a value containing '=' and a duplicated key. Expected: the later duplicate
            // wins, keys are looked up per section, and a missing key gives "" or the default
            // passed in.
            string path = strwrite("before=section\n[dbms]\ndbms=ora\nno equals sign\n=novalue\n[server]\nUser Id=山田\nServer=a=b\nServer=last\n");
            IniClass ini = new IniClass(path);
            Assert.AreEqual(path, ini.IniFileName);
            Assert.AreEqual("ora", ini.GetIniString("dbms", "dbms"));
            Assert.AreEqual("山田", ini.GetIniString("server", "User Id"));
            Assert.AreEqual("last", ini.GetIniString("server", "Server"));
            Assert.AreEqual("", ini.GetIniString("server", "Port"));
            Assert.AreEqual("5432", ini.GetIniString("server", "Port", "5432"));
            Assert.AreEqual("none", ini.GetIniString("dbms", "no equals sign", "none"));
            Assert.AreEqual("none", ini.GetIniString("", "before", "none"));
            Assert.AreEqual("none", ini.GetIniString("dbms", "Server", "none"));
        }

        [Test]
        public void IniClass_MissingFileThrows()
        {
            // A GUID file name ensures the file does not exist. The constructor is expected to
            // throw at once rather than on the first lookup.
            Assert.Throws<FileNotFoundException>(() => new IniClass(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini")));
        }

        [Test]
        public void DB_HoldsTheSettingsFileValues()
        {
            // The working directory is moved so that a relative INISETTINGS_FILENAME finds the
            // copy beside the test assembly.
            Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
            Def.IniIniSettings = new IniClass(Def.INISETTINGS_FILENAME);
            DB.vinit();
            Assert.AreEqual("pos", DB.g_dic_dbms["dbms"]);
            Assert.AreEqual("localhost", DB.g_dic_server["Server"]);
            Assert.AreEqual("5432", DB.g_dic_server["Port"]);
            Assert.AreEqual("4", DB.g_dic_edit["tab_wide"]);

            // An INI holding only dbms must leave every other key as "", so vinit must not keep
            // values from the previous load.
            Def.IniIniSettings = new IniClass(strwrite("[dbms]\ndbms=ora\n"));
            DB.vinit();
            Assert.AreEqual("ora", DB.g_dic_dbms["dbms"]);
            Assert.AreEqual("", DB.g_dic_dbms["uid"]);
            Assert.AreEqual("", DB.g_dic_server["User Id"]);
            Assert.AreEqual("", DB.g_dic_edit["tab_wide"]);
        }

        [Test]
        public void Line_BuildsUpText()
        {
            // line.line is static, so the test calls vinit first. vadd appends with no separator,
            // and vinit empties the text again.
            line.line.vinit();
            line.line.vadd("select ");
            line.line.vadd("1");
            Assert.AreEqual("select 1", line.line.strget());
            line.line.vinit();
            Assert.AreEqual("", line.line.strget());
        }

        [Test]
        public void FindDialogRes_ReturnsEveryString()
        {
            // Name and expected value alternate, which is why the loop below steps by two.
            // Trailing spaces in some values are part of the expectation.
            string[] strexpected =
            {
                "Caption_Cancel", "キャンセル", "Caption_Find", "検索", "Caption_FindMethod", "検索方法",
                "Caption_FindNext", "次を検索 ", "Caption_FindString", "検索する文字列", "Caption_FundMethod", "検索方法",
                "Caption_Replace", "置", "Caption_ReplaceAfterString", "置換後の文字列", "Caption_ReplaceAll", "すべて置換 ",
                "Caption_ReplaceNext", "連続置換 ", "Caption_Small_Large", "大文字と小文字を区別する",
                "Caption_Start_Current", "カーソル位置", "Caption_Start_Front", "ページ先頭",
                "Msg_Current_Position", "カーソルの位置から検索する", "Msg_FindisDone", "検索する文字列が見つかりました",
                "Msg_NotFound", "検索する文字列が見つからなかった", "Msg_ReplaseDone", "置換が実行されました",
            };
            foreach (Type type in new[] { typeof(SqlView.findDialog_Res), typeof(WindowsFormsApplication1.findDialog_Res) })
            {
                for (int i = 0; i < strexpected.Length; i += 2)
                {
                    // The properties are static and non-public, hence the binding flags. A name
                    // that does not exist makes GetProperty return null, so the test fails with
                    // NullReferenceException rather than an assertion message.
                    Assert.AreEqual(strexpected[i + 1], type.GetProperty(strexpected[i], System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null), type + "." + strexpected[i]);
                }
            }
        }
    }
}
