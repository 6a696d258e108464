using System.Globalization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Tests and formats of text and numbers
    /// </summary>
    public static class TextExtensions
    {
        /// <summary>
        /// Whether the text is null, empty or only white space
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// Whether the text has something besides white space
        /// </summary>
        public static bool IsNotEmpty(this string value) => !string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// The number with thousands separators (the name says which value it is, for the reader)
        /// </summary>
        public static string ToFormattedString(this long value, string name) =>
            value.ToString("N0", CultureInfo.InvariantCulture);
    }
}
