using System;
using System.Globalization;
using System.Xml.XPath;

/// <summary>
/// XPath helpers the template and version-check readers call: the value an expression selects,
/// or the given default when it selects nothing.
/// </summary>
public static class XPathUtility
{
    /// <summary>
    /// Value of the first node the expression selects (or of its scalar result); the default when
    /// it selects no node.
    /// </summary>
    public static string Evaluate(XPathNavigator navigator, string xpath, string defaultValue)
    {
        object result = navigator.Evaluate(xpath);

        XPathNodeIterator nodes = result as XPathNodeIterator;
        if (nodes != null)
        {
            return nodes.MoveNext() ? nodes.Current.Value : defaultValue;
        }

        return result == null ? defaultValue : Convert.ToString(result, CultureInfo.InvariantCulture);
    }
}
