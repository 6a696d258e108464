using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// Utility methods for splitting postal codes and converting text to keypad digits
    /// </summary>
    public static class KeypadCode
    {
        // Used to convert all letters to a number sequence
        private static Dictionary<char, char> letterConversionTable = new Dictionary<char, char>()
        {
            {'a', '2'},
            {'b', '2'},
            {'c', '2'},
            {'d', '3'},
            {'e', '3'},
            {'f', '3'},
            {'g', '4'},
            {'h', '4'},
            {'i', '4'},
            {'j', '5'},
            {'k', '5'},
            {'l', '5'},
            {'m', '6'},
            {'n', '6'},
            {'o', '6'},
            {'p', '7'},
            {'q', '7'},
            {'r', '7'},
            {'s', '7'},
            {'t', '8'},
            {'u', '8'},
            {'v', '8'},
            {'w', '9'},
            {'x', '9'},
            {'y', '9'},
            {'z', '9'}
        };

        /// <summary>
        /// Extract the first five characters from input
        /// </summary>
        public static string GetPrefix(string input)
        {
            return input.Length >= 5 ? input.Substring(0, 5) : input;
        }

        /// <summary>
        /// Extract the last four characters from input if it has at least nine
        /// </summary>
        public static string GetLastFour(string input)
        {
            return input.Length >= 9 ? input.Substring(input.Length - 4, 4) : "";
        }

        /// <summary>
        /// Convert the specified string to a keypad code of at most 10 characters
        /// </summary>
        public static string GetShortKey(string text)
        {
            return ToKeypadCode(text, 10, false);
        }

        /// <summary>
        /// Convert the specified string to a keypad code of at most 30 characters
        /// </summary>
        public static string GetLongKey(string text)
        {
            return ToKeypadCode(text, 30, false);
        }

        /// <summary>
        /// Convert the specified string to a keypad code of at most the given length
        /// </summary>
        public static string ToKeypadCode(string text, int len, bool allowLeadingSpaces)
        {
            const string NonGreedyAlphaNumericMatch = @"[^a-z0-9\-\ ]";

            StringBuilder numericText = new StringBuilder(text.ToLower());

            // Convert all letters to their number pad equivalent
            foreach (KeyValuePair<char, char> pair in letterConversionTable)
            {
                numericText.Replace(pair.Key, pair.Value);
            }

            // Remove any unwanted chars
            string filteredText = Regex.Replace(numericText.ToString(), NonGreedyAlphaNumericMatch, "");

            // Strip out a leading space when the text has to be shortened
            if (filteredText.Length > len)
            {
                if (!allowLeadingSpaces && filteredText.StartsWith(" "))
                {
                    return filteredText.Substring(1, len);
                }
                else
                {
                    return filteredText.Substring(0, len);
                }
            }

            // Return what we got
            return filteredText;
        }
    }

}
