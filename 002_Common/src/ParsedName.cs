using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;


/// <summary>
/// The parts of a parsed name.
/// </summary>
public class ParsedName
{
	private string prefix = StringDecoder.DecodeString("");
	private string title = StringDecoder.DecodeString("");
	private string middle = StringDecoder.DecodeString("");
	private string last = StringDecoder.DecodeString("");
	private string suffix = StringDecoder.DecodeString("");
	public ParsedName()
	{
	}

	public string Prefix
	{
		get
		{
			return prefix;
		}
	}

	public string Title
	{
		get
		{
			return title;
		}
	}

	public string Middle
	{
		get
		{
			return middle;
		}
	}

	public string Last
	{
		get
		{
			return last;
		}
	}

	/// <summary>
	/// Joins middle, last and suffix with a separator, skipping those not set. Prefix and title are
	/// left out.
	/// </summary>
	public string FullName
	{
		get
		{
			string fullName = StringDecoder.DecodeString("");

			if (middle != StringDecoder.DecodeString(""))
			{
				fullName = middle;
			}

			if (last != StringDecoder.DecodeString(""))
			{
				if (fullName != StringDecoder.DecodeString(""))
				{
					fullName += StringDecoder.DecodeString("ᒉ");
				}

				fullName += last;
			}

			if (suffix != StringDecoder.DecodeString(""))
			{
				if (fullName != StringDecoder.DecodeString(""))
				{
					fullName += StringDecoder.DecodeString("ᒉ");
				}

				fullName += suffix;
			}

			return fullName;
		}
	}

	public string Suffix
	{
		get
		{
			return suffix;
		}
	}

	/// <summary>
	/// Parse the name of a home / cabin / building out into its parts and fill in the fields
	/// </summary>
	public static ParsedName Parse(string name)
	{
		ParsedName result = new  ParsedName();

		// A null or blank name returns a result with no part set.
		if(name != null)
			name = name.Trim();

		// Nothing to parse, quit
		if(name == null || name.Length == 0)
			return result;

		// See if there is a unit number
		Regex prefixRegex = new Regex(StringDecoder.DecodeString("ᓖᓛᓅᒗᒨᒉᓥᓖᓛᓜᓅᒗᒨᒉᓥᓖᓒᓜᓜᒉᓥᓖᓜᓅᒗᒨᒉᓥᓍᓛᓅᒗᒨᒉ"),  RegexOptions.IgnoreCase );
		Match prefixMatch = prefixRegex.Match(name);
		if(prefixMatch.Success)
		{
			// There is a unit number, parse it out
			result.prefix = prefixMatch.Value.Trim();
			// Only the first match is removed.
			name = name.Remove(prefixMatch.Index, prefixMatch.Length);
		}

		// Now see if there is a direction afterwards 
		Regex suffixRegex = new Regex(StringDecoder.DecodeString("ᒑᒉᓒᓥᒉᓒᓒᓥᒉᓒᓒᓒᓥᒉᓓᓛᓅᒗᒨᓥᒉᓜᓛᓅᒗᒨᓥᒉᓎᓜᓚᓅᒗᒨᓥᒉᓖᓍᓥᒉᓖᓅᒗᓍᓅᒗᒒᒑᒍᓥᓅᒗᒒ"), RegexOptions.IgnoreCase);
		Match suffixMatch = suffixRegex.Match(name);
		if(suffixMatch.Success)
		{
			// There is a direction, parse it out
			result.suffix = suffixMatch.Value.Trim();
			name = name.Remove(suffixMatch.Index, suffixMatch.Length);
		}

		name = name.Trim();
		if(name.Length > 0)
		{
			// The remainder should just be qualifier and name separated by a delimitter
			Regex splitRegex = new Regex(StringDecoder.DecodeString("ᓄᒉᓆᒔ"));

			// The first part is the title and the last part is the last name, with all parts
			// between joined as middle. Parts A, B, C, D give title A, middle B and C, last D. A
			// single part sets only the title.
			string[] parts = splitRegex.Split(name);

			result.title = parts[0];
			if(parts.Length > 1)
			{
				// Runs only with three or more parts, so two parts leave middle unchanged.
				for(int i=1; i<=parts.Length-2; i++)
				{
					if(i > 1)
						result.middle += StringDecoder.DecodeString("ᒉ");

					result.middle += parts[i];
				}

				result.last=parts[parts.Length-1];
			}
		}

		return result;
	}

}
