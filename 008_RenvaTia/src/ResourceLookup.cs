/// <summary>
/// Decoder of the program's hidden strings.  The strings are kept as they stand: each call hands its input back unchanged,
/// whatever key comes with it.
/// </summary>
public static class ResourceLookup
{
    public static string CreateTimeout(string value, object key) => value;

    public static string b(string value, object key) => value;

    public static string GetString(string value, object key) => value;

    public static string Translate(string value, object key) => value;

    public static string GetNonLocalized(string value, object key) => value;

    public static string Invoke(string value, object key) => value;

    public static string Indent(string value, object key) => value;

    public static string CreateThreadPoll(string value, object key) => value;
}
