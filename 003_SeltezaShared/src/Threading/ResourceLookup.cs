namespace Selteza.Shared.Threading
{
    /// <summary>
    /// Decoder of the program's hidden strings. Nothing is decoded: every form hands its input back unchanged
    /// (the index-only form hands back its index as text).
    /// </summary>
    public static class ResourceLookup
    {
        public static string CreateTimeout(string value, int key) => value;

        public static string CreateTimeout(int index, bool localized) => index.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public static string b(string value, int key) => value;

        public static string GetString(string value, int key) => value;

        public static string Translate(string value, int key) => value;

        public static string GetNonLocalized(string value, int key) => value;

        public static string Invoke(string value, int key) => value;

        public static string Indent(string value, int key) => value;

        public static string CreateThreadPoll(string value, int key) => value;

        public static string FromCharCode(this string value, int key) => value;
    }
}
