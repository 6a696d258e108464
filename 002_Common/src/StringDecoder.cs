/// <summary>
/// Decoder of the hidden strings of Selteza.Common, Selteza.UI and the program, in the call forms each uses.
/// It hands its input back unchanged.
/// </summary>
public static class StringDecoder
{
	public static string DecodeString(string value)
	{
		return value;
	}

	public static string Decode(string value)
	{
		return value;
	}

	public static string a(string value)
	{
		return value;
	}
}
