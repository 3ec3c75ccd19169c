/*
 * Holds one process-wide string that callers reset with vinit, extend with vadd and read with
 * strget.
 */
namespace line
{
    public class line
    {
        private static string mstrline;

        public static void vadd(string strdata)
        {
            mstrline = mstrline + strdata;
        }

        public static void vinit()
        {
            mstrline = "";
        }

        public static string strget()
        {
            return mstrline;
        }
    }
}
