/*
 * Holds shared constants for an INI settings file, namely its file name, four section names and a
 * millisecond timestamp format, plus one static settings holder.
 */
using System.Windows.Forms;

namespace Libraries
{
    public static class Def
    {
        public const string INISETTINGS_FILENAME  = @"init.ini";

        public const string INISETTINGS_SEC_DBMS  = @"dbms";
        public const string INISETTINGS_SEC_SERVER  = @"server";
        public const string INISETTINGS_SEC_SQL  = @"sql";
        public const string INISETTINGS_SEC_EDIT  = @"edit";

        public const string DATE_FMT_YMDHMS_FFF   = "yyyy/MM/dd HH:mm:ss.fff";

        /// <summary>
        /// Null until some caller assigns it.
        /// </summary>
        public static IniClass IniIniSettings { get; set; }
    }
}
