/*
 * Static helpers that read one typed value at an XPath expression and return the caller's default
 * on any exception. The exceptions include a bad expression, a missing node and text that does not
 * convert.
 */
using System;
using System.Xml.XPath;

/// <summary>
/// Reads typed values from an XPathNavigator, falling back to a default value.
/// </summary>
public class XPathValueReader
{
	/// <summary>
	/// Private so the class cannot be instantiated; use its static methods.
	/// </summary>
	private XPathValueReader()
	{
	}

	public static string ReadString( XPathNavigator nav, string xpath, string defaultValue )
	{
		try
		{
			// Counting matches first tells an absent node apart from one whose text is empty. An
			// absent node returns the default, while an empty node returns "".
			if( nav.Select(xpath).Count == 0 )
			{
				return defaultValue;
			}
			else
			{
				string val = (string) nav.Evaluate("string(" + xpath + ")");

				if( val == null )
				{
					return defaultValue;
				}
				else
				{
					return val;
				}
			}
		}
		catch( Exception )
		{
			return defaultValue;
		}
	}

	public static int ReadInt( XPathNavigator nav, string xpath, int defaultValue )
	{
		try
		{
			// A missing node evaluates to "", which Convert rejects, so the default comes back.
			// Conversion uses the current culture, so "1,5" and "1.5" parse differently by locale.
			return Convert.ToInt32( (string) nav.Evaluate("string(" + xpath + ")"));
		}
		catch( Exception )
		{
			return defaultValue;
		}
	}

	public static decimal ReadDecimal( XPathNavigator nav, string xpath, decimal defaultValue )
	{
		try
		{
			return Convert.ToDecimal( (string) nav.Evaluate("string(" + xpath + ")"));
		}
		catch( Exception )
		{
			return defaultValue;
		}
	}

	public static double ReadDouble( XPathNavigator nav, string xpath, double defaultValue )
	{
		try
		{
			return Convert.ToDouble( (string) nav.Evaluate("string(" + xpath + ")"));
		}
		catch( Exception )
		{
			return defaultValue;
		}
	}

	public static bool ReadBool( XPathNavigator nav, string xpath, bool defaultValue )
	{
		try
		{
			// Only "True" or "False" in any case, trimmed, are accepted; "1" or "yes" yield the
			// default.
			return Convert.ToBoolean( (string) nav.Evaluate("string(" + xpath + ")"));
		}
		catch( Exception )
		{
			return defaultValue;
		}
	}
}
