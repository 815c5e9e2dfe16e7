/*
 * Seven mutable static strings, each starting empty and shared across the whole process; nothing
 * here resets them.
 */
namespace Transport_System.Tools
{
    class MyItems
    {
        public static string Ref = "";
        public static string Vehicle = "";
        public static string FromC = "";
        public static string FromP = "";
        public static string ToC = "";
        public static string ToP = "";
        public static string Date = "";
    }
}
