using System;
using System.Text.RegularExpressions;
using System.Text;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// Helper methods for encoding values for Amazon requests
    /// </summary>
    public static class AmazonUrlEncoder
    {
        private static readonly Regex zeroChars = new Regex(UpsWorldShipCharacterUtility.Set_Zero);
        private static readonly Regex oIChars = new Regex(UpsWorldShipCharacterUtility.Set_OI);
        private static readonly Regex harmlessChars = new Regex(@"[^A-Z0-9/\\\-&%$ *+,.]");
        private static readonly Regex extendedChars = new Regex(@"[^\x20-\x7E]");
        private static readonly Regex nonAsciiChars = new Regex(@"[^\x00-\x7F]");
        private static readonly Regex eightBit = new Regex(@"[^\x00-\xFF]");
        private static readonly Regex sixBit = new Regex(UpsWorldShipCharacterUtility.Regex_Invalid);

        /// <summary>
        /// Url encode the given value
        /// </summary>
        public static string UrlEncode(string value, bool replaceSixBitCharacters)
        {
            string encoded = null;

            try
            {
                encoded = Uri.EscapeDataString(value);
            }
            catch (NotSupportedException ex)
            {
                throw new AmazonSFPShippingException("", ex);
            }

            encoded = ReplaceExtended(encoded, extendedChars, "");
            encoded = ReplaceExtended(encoded, nonAsciiChars, "");
            encoded = ReplaceExtended(encoded, eightBit, "");
            encoded = ReplaceExtended(encoded, harmlessChars, "");
            encoded = ReplaceExtended(encoded, zeroChars, "");
            encoded = ReplaceExtended(encoded, oIChars, "");

            if (replaceSixBitCharacters)
            {
                encoded = ReplaceExtended(encoded, sixBit, "");
            }

            return encoded;
        }

        /// <summary>
        /// String.Replace() is amazingly slow.  It creates a new string and
        /// does a lot of extraneous work.  This is a better performing replace
        /// function that uses a StringBuilder, and skips the creation
        /// of a new string in the event that there are no matching characters.
        /// </summary>
        private static string ReplaceExtended(string source, Regex matcher, string replace)
        {
            int length = (source?.Length) ?? 0;
            if (length == 0)
            {
                return source;
            }

            Match match = matcher.Match(source);
            if (!match.Success)
            {
                return source;
            }

            StringBuilder builder = new StringBuilder(length + 12);
            int start = 0;
            while (match.Success)
            {
                builder.Append(source, start, match.Index - start);
                builder.Append(replace);

                start = match.Index + match.Length;
                match = match.NextMatch();
            }

            // Append the remaining of the string
            if (start < length)
            {
                builder.Append(source, start, length - start);
            }

            return builder.ToString();
        }
    }
}
