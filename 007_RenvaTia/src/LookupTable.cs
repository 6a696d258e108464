/// <summary>
/// Decoder of hidden strings.  The strings are kept as they stand: each call hands its input back unchanged.
/// </summary>
public static class LookupTable
{
    public static string Get(string value) => value;

    public static string a(string value) => value;
}
