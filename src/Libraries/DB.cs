/*
 * Holds three process-wide string dictionaries, each filled from its own ini section; vinit must
 * be called after Def.IniIniSettings is assigned, and a second call overwrites the same keys.
 */
namespace Libraries
{
    using System.Collections.Generic;

    public static class DB
    {
        public static Dictionary<string, string> g_dic_dbms = new Dictionary<string, string>();
        public static Dictionary<string, string> g_dic_server = new Dictionary<string, string>();
        public static Dictionary<string, string> g_dic_edit = new Dictionary<string, string>();

        public static void vinit()
        {
            vset(g_dic_dbms, Def.INISETTINGS_SEC_DBMS, "dbms", "uid", "pwd", "tns");
            vset(g_dic_server, Def.INISETTINGS_SEC_SERVER, "User Id", "Password", "Server", "Database", "Port");
            vset(g_dic_edit, Def.INISETTINGS_SEC_EDIT, "tab_wide");
        }

        /// <summary>
        /// Each key is written through the indexer, so if a key is read twice the later value
        /// replaces the earlier one instead of throwing.
        /// </summary>
        private static void vset(Dictionary<string, string> dic, string strsection, params string[] strkeys)
        {
            foreach (string strkey in strkeys)
            {
                dic[strkey] = Def.IniIniSettings.GetIniString(strsection, strkey);
            }
        }
    }
}
