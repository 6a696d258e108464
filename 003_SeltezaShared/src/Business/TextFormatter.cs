using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// Utility class for working with words
    /// </summary>
    public static class TextFormatter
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
        /// The hex digest of the text's UTF-8 bytes under the named hash algorithm (MD5, SHA256 ...)
        /// </summary>
        public static string Hash(string value, string algorithmName)
        {
            using (HashAlgorithm algorithm = HashAlgorithm.Create(algorithmName))
            {
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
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
