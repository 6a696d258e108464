/// <summary>
/// Helpers for strings that may be null.
/// </summary>
public class StringDefaults
{
	/// <summary>
	/// Private, so the class is used only through its static helper.
	/// </summary>
	private StringDefaults()
	{
	}

	/// <summary>
	///		Converts a string that could be null to an empty string instead.  This is
	///		nice because you don't have to check for nulls in situations where you
	///		want to use the string
	/// </summary>
	public static string OrEmpty(string value)
	{
		// Only null is replaced. An empty or whitespace string is returned unchanged.
		if (value == null)
			value = "";

		return value;
	}
}
