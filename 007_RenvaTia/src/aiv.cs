// The decoder that this part's hidden strings go through (aiv.a("...")). It hands its input back
// unchanged: nothing is decoded here.
internal static class aiv
{
    internal static string a(string value)
    {
        return value;
    }
}
