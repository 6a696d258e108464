using System.Text.RegularExpressions;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Puts text taken from the platform into the form the program keeps
    /// </summary>
    public static class TextNormalizer
    {
        /// <summary>
        /// The text trimmed, each run of white space in it one space
        /// </summary>
        public static string Normalize(string text) => Regex.Replace(text.Trim(), @"\s+", " ");
    }
}
