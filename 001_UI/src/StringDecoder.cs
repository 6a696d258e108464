/// <summary>
/// Decoder of this assembly's hidden strings. It hands its input back unchanged.
/// </summary>
internal static class StringDecoder
{
	public static string Decode(string value)
	{
		return value;
	}

	public static string a(string value)
	{
		return value;
	}
}
