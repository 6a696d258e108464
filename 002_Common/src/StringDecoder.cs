/// <summary>
/// Decoder of this assembly's hidden strings. It hands its input back unchanged.
/// </summary>
internal static class StringDecoder
{
	public static string DecodeString(string value)
	{
		return value;
	}
}
