using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Utility class for working with words
    /// </summary>
    public class TextFormatter
    {
        static Regex TitleCaseRegex = new Regex(@"\b(\w|['-])+\b", RegexOptions.Compiled);

        /// <summary>
        /// Formats all of the words in the specified string so that only their first letter is capitalized, otherwise lower case.
        /// </summary>
        public static string ToTitleCase(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return TitleCaseRegex.Replace(value, TitleCaseConverter);
        }

        /// <summary>
        /// The hex digest of the text's UTF-8 bytes under the named hash algorithm (MD5, SHA256 ...; SHA256 when none is named)
        /// </summary>
        public static string Hash(string value, string algorithmName)
        {
            using (HashAlgorithm algorithm = HashAlgorithm.Create(string.IsNullOrEmpty(algorithmName) ? "SHA256" : algorithmName))
            {
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
            }
        }

        /// <summary>
        /// The text formatted with the given arguments
        /// </summary>
        public string Format(string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// The text with the other text appended
        /// </summary>
        public string Combine(string value, string other) => value + other;

        /// <summary>
        /// The text keyed with the given key into a fixed Base64 string (HMAC-SHA256 of its UTF-8 bytes), the same for the same text and key
        /// </summary>
        public string Encrypt(string value, string key)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(value)));
            }
        }

        /// <summary>
        /// Transforms the match object to a properly cased title cased string
        /// </summary>
        private static string TitleCaseConverter(Match match)
        {
            string temp = match.Value.ToLower();
            return char.ToUpper(temp[0]) + (temp.Length > 1 ? temp.Substring(1) : "");
        }
    }
}
