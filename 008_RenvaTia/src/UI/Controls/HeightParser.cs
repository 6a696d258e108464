using System;
using System.Text.RegularExpressions;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Helper utility for converting strings into inch strings and formatting to our US specific format
    /// </summary>
    public class HeightParser
    {
        static readonly string inchFormat = ResourceLookup.CreateTimeout("", 6);
        static readonly Regex feetAndInches = new Regex(ResourceLookup.CreateTimeout("", 6) + inchFormat + ResourceLookup.CreateTimeout("", 6) + inchFormat + ResourceLookup.CreateTimeout("", 6), RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        static readonly Regex inchesOnly = new Regex(ResourceLookup.CreateTimeout("", 6) + inchFormat + ResourceLookup.CreateTimeout("", 6), RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        static readonly Regex feetOnly = new Regex(ResourceLookup.CreateTimeout("", 6) + inchFormat + ResourceLookup.CreateTimeout("", 6), RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Convert an inch value to a US formatted string
        /// </summary>
        public string FormatHeight(double value)
        {
            return string.Format(ResourceLookup.CreateTimeout("", 14), value);
        }

        /// <summary>
        /// Parse a height string into inches
        /// </summary>
        /// <remarks>
        /// We treat a format exception as just invalid data, so the exception should be eaten
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("SonarQube", "S2486:Exceptions should not be ignored", Justification = "We treat a format exception as just invalid data, so the exception should be eaten")]
        public double? ParseHeight(string source)
        {
            if (string.IsNullOrWhiteSpace(source))
            {
                return null;
            }

            try
            {
                Match matched = feetAndInches.Match(source);
                if (matched.Success)
                {
                    return double.Parse(matched.Groups[ResourceLookup.CreateTimeout("", 6)].Value) * 12
                         + double.Parse(matched.Groups[ResourceLookup.CreateTimeout("", 6)].Value);
                }

                Match matched2 = inchesOnly.Match(source);
                if (matched2.Success)
                {
                    return double.Parse(matched2.Groups[ResourceLookup.CreateTimeout("", 6)].Value);
                }

                Match matched3 = feetOnly.Match(source);
                return matched3.Success
                    ? double.Parse(matched3.Groups[ResourceLookup.CreateTimeout("", 6)].Value) * 12
                    : (double?)null;
            }
            catch (FormatException)
            {
            }

            return null;
        }
    }
}
