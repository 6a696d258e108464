/// <summary>
/// Decoder of hidden strings, shared by Selteza.Common, Selteza.UI and the program.  The strings are kept as they
/// stand: each call hands its input back unchanged.
/// </summary>
public static class StringDecoder
{
    public static string Decode(string value) => value;

    public static string DecodeString(string value) => value;

    public static string a(string value) => value;
}
