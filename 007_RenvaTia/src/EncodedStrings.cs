/// <summary>
/// Decoder of hidden strings.  The strings are kept as they stand: each call hands its input back unchanged.
/// </summary>
public static class EncodedStrings
{
    public static string Decode(string value) => value;
}
