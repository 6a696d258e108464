using System;
using System.Xml.Linq;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extensions methods for an xelement
    /// </summary>
    public static class XElementExtensions
    {
        /// <summary>
        /// Get the element value for the given name, trimmed. Return the default value if the element doesn't exist
        /// </summary>
        public static string GetElementValue(this XElement root, string elementName, string defaultValue = "")
        {
            var value = root.Element(elementName)?.Value;
            return value.IsNotEmpty() ? value.Trim() : defaultValue;
        }

        /// <summary>
        /// Get the element value as a decimal
        /// </summary>
        public static decimal GetElementDecimal(this XElement root, string elementName, decimal defaultValue = 0m)
        {
            var value = root.GetElementValue(elementName);
            return decimal.TryParse(value, out var answer) ? answer : defaultValue;
        }

        /// <summary>
        /// Get the element value as a double
        /// </summary>
        public static double GetElementDouble(this XElement root, string elementName, double defaultValue = 0.0)
        {
            var value = root.GetElementValue(elementName);
            return double.TryParse(value, out var answer) ? answer : defaultValue;
        }

        /// <summary>
        /// Get the element value as a date time
        /// </summary>
        public static DateTime GetElementDateTime(this XElement root, string elementName, DateTime defaultValue)
        {
            var value = root.GetElementValue(elementName);
            return DateTime.TryParse(value, out var answer) ? answer : defaultValue;
        }

        /// <summary>
        /// Get the element value as a 64bit integer
        /// </summary>
        public static long GetElementLong(this XElement root, string elementName, long defaultValue = 0)
        {
            var value = root.GetElementValue(elementName);
            return long.TryParse(value, out var answer) ? answer : defaultValue;
        }
    }
}
