/// <summary>
/// Decoder of the program's hidden strings (Selteza.Common and Selteza.UI keep their own).  It hands its input back
/// unchanged.
/// </summary>
internal static class StringDecoder
{
    public static string Decode(string value) => value;
}
