/// <summary>
/// Decoder of the library's hidden strings (global::a.b): hands its input back unchanged.
/// </summary>
internal static class a
{
    internal static string b(string text, int key)
    {
        return text;
    }
}

/// <summary>
/// Decoder of the library's hidden strings (Strings.AuditService2): hands its input back unchanged.
/// </summary>
internal static class Strings
{
    internal static string AuditService2(string text, int key)
    {
        return text;
    }
}
