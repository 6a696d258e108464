using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Text helpers
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// The text cut to at most the length (null stays null)
        /// </summary>
        public static string Truncate(this string value, int maxLength) =>
            value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);

        /// <summary>
        /// Null when the text is null, empty or white space, else the text (the FedEx
        /// dangerous goods signatory sends no empty fields)
        /// </summary>
        public static string NullIfWhiteSpace(this string value) =>
            string.IsNullOrWhiteSpace(value) ? null : value;

        /// <summary>
        /// The text with the named entities XML does not define (&amp;nbsp;, &amp;eacute; ...) replaced by their characters;
        /// XML's own five stay as they are
        /// </summary>
        public static string DecodeXmlEntities(this string value) =>
            Regex.Replace(value, "&([A-Za-z][A-Za-z0-9]*);", m =>
                new[] { "amp", "lt", "gt", "quot", "apos" }.Contains(m.Groups[1].Value) ? m.Value : System.Net.WebUtility.HtmlDecode(m.Value));

        /// <summary>
        /// The text cut to at most the length, ending in "..." when cut
        /// </summary>
        public static string TruncateWithEllipsis(string value, int maxLength) =>
            value == null || value.Length <= maxLength ? value :
                maxLength <= 3 ? value.Substring(0, maxLength) : value.Substring(0, maxLength - 3) + "...";

        /// <summary>
        /// Whether the text is null, empty or only white space
        /// </summary>
        public static bool IsNullOrWhiteSpace(string value) => string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// Whether the string holds more than white space
        /// </summary>
        public static bool IsNotNullOrWhiteSpace(this string value) => !string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// Whether the text contains the value under the given comparison (false for a null text)
        /// </summary>
        public static bool Contains(string text, string value, System.StringComparison comparison) =>
            text != null && text.IndexOf(value, comparison) >= 0;

        /// <summary>
        /// An amount of money as the current culture writes currency
        /// </summary>
        public static string FormatFriendlyCurrency(decimal value) => value.ToString("C");

        /// <summary>
        /// A number of bytes in the largest unit that keeps it at least 1 (bytes, KB, MB, GB, TB)
        /// </summary>
        public static string FormatByteCount(long bytes) => FormatByteCount(bytes, "0.##");

        /// <summary>
        /// A number of bytes in the largest unit that keeps it at least 1, the number in the given numeric format
        /// </summary>
        public static string FormatByteCount(long bytes, string format)
        {
            string[] units = { "bytes", "KB", "MB", "GB", "TB" };
            double value = bytes;
            int unit = 0;

            while (System.Math.Abs(value) >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }

            return string.Format(CultureInfo.CurrentCulture, "{0} {1}", value.ToString(format, CultureInfo.CurrentCulture), units[unit]);
        }

        /// <summary>
        /// Whether the text matches the wildcard pattern (* any run of characters, ? one character), ignoring case
        /// </summary>
        public static bool StringLikePatternMatch(string value, string pattern) =>
            Regex.IsMatch(value ?? "", "^" + Regex.Escape(pattern ?? "").Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        /// <summary>
        /// The text broken at spaces into lines of at most the width, at most the given number of lines; a text that
        /// does not fit ends its last line in "..."
        /// </summary>
        public static IEnumerable<string> WrapAndElipseText(string value, int width, int maxLines)
        {
            List<string> lines = new List<string>();
            string line = "";

            foreach (string word in (value ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string joined = line.Length == 0 ? word : line + " " + word;
                if (joined.Length <= width || line.Length == 0)
                {
                    line = joined;
                    continue;
                }

                lines.Add(line);
                line = word;
            }

            lines.Add(line);

            if (lines.Count > maxLines)
            {
                lines = lines.Take(maxLines).ToList();
                lines[maxLines - 1] = TruncateWithEllipsis(lines[maxLines - 1] + " ...", width);
            }

            return lines.Select(l => TruncateWithEllipsis(l, width)).ToList();
        }

        /// <summary>
        /// Whether the text holds Arabic script
        /// </summary>
        public static bool IsArabic(string value) => Regex.IsMatch(value, @"\p{IsArabic}");

        /// <summary>
        /// A UTC date and time shown in the local time, in the short date and short time patterns
        /// </summary>
        public static string FormatShortDateTime(DateTime utcValue)
        {
            DateTime local = utcValue.ToLocalTime();
            return local.ToShortDateString() + " " + local.ToShortTimeString();
        }
    }
}
