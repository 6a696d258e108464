using System.Linq;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Text helpers for reading the Web Tools' answers
    /// </summary>
    internal static class TextUtility
    {
        /// <summary>
        /// The text with every whitespace character taken out
        /// </summary>
        public static string RemoveWhitespace(string text) => new string((text ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray());
    }
}
