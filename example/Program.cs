/*
 * Loads the ini file into DB's static dictionaries before any dialog opens, then shows the two
 * dialogs in turn and prints values that they and the func formatters share.
 */
namespace example
{
    using System;
    using System.Windows.Forms;
    using function;
    using Libraries;
    using SqlView;

    // Plays the main program's part: reads init.ini, opens the two dialogs and lays out
    // the SQL statement given on the command line.
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                // This must run before DB.vinit, whose lookups read Def.IniIniSettings; any
                // exception from either step ends the program with exit code 1.
                Def.IniIniSettings = new IniClass(Def.INISETTINGS_FILENAME);
                DB.vinit();
            }
            catch (Exception ex)
            {
                func.vOnError(ex.Message);
                return 1;
            }
            if (new frmConnect().ShowDialog() == DialogResult.OK)
            {
                // These are printed only when the connect dialog returns OK, with the dbms keys
                // before the server keys.
                foreach (var dic in new[] { DB.g_dic_dbms, DB.g_dic_server })
                {
                    foreach (var kv in dic)
                    {
                        Console.WriteLine(kv.Key + "=" + kv.Value);
                    }
                }
            }
            new frmConfig().ShowDialog();
            Console.WriteLine("tab_wide=" + DB.g_dic_edit["tab_wide"]);
            if (args.Length > 0)
            {
                // The command-line words are rejoined with single spaces so that the SQL statement
                // is handled as one string.
                string strsql = string.Join(" ", args);
                Console.WriteLine(func.strseikei_proc(strsql));
                Console.WriteLine(func.strSqlFormatter_proc(strsql));
                Console.WriteLine(func.strget_table取得_sql(DB.g_dic_dbms["dbms"]));
            }
            return 0;
        }
    }
}
