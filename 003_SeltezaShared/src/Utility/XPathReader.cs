using System;
using System.Globalization;
using System.Xml.XPath;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Reads typed values from xml through XPath
    /// </summary>
    public static class XPathReader
    {
        /// <summary>
        /// The value of the node the xpath selects, converted to the type of the default; the default when there is no such node or it is empty
        /// </summary>
        public static T Evaluate<T>(XPathNavigator navigator, string xpath, T defaultValue)
        {
            XPathNavigator node = navigator.SelectSingleNode(xpath);

            if (node == null || string.IsNullOrEmpty(node.Value))
            {
                return defaultValue;
            }

            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T) (type.IsEnum ? Enum.Parse(type, node.Value) : Convert.ChangeType(node.Value, type, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// As above; with throwWhenMissing, a missing node is an InvalidOperationException instead of the default (the callers pass false)
        /// </summary>
        public static T Evaluate<T>(XPathNavigator navigator, string xpath, T defaultValue, bool throwWhenMissing)
        {
            if (throwWhenMissing && navigator.SelectSingleNode(xpath) == null)
            {
                throw new InvalidOperationException("No node at " + xpath);
            }

            return Evaluate(navigator, xpath, defaultValue);
        }
    }
}
