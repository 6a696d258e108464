/*
 * Splits a dash-separated license key into one pattern group of five characters and up to fifteen
 * data characters, then lets the parsed pattern decide which data characters form the hash, the
 * salt and the encoded data. A key is accepted only when LicenseRecord.ComputeShortHash over salt,
 * encoded data, custom salt and the caller's salt equals the hash characters. TryDecode returns a
 * LicenseRecord on success, and null when the format, the hash check or pattern parsing fails.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace RenvaTia.ApplicationCore.Licensing.Decoding
{
    /// <summary>
    /// TryDecode catches this type and turns it into a null result instead of letting it reach the
    /// caller.
    /// </summary>
    public class LicenseKeyPatternException : Exception
    {
        public LicenseKeyPatternException()
        {
        }

        public LicenseKeyPatternException(string msg)
            : base(msg)
        {
        }

        public LicenseKeyPatternException(string msg, Exception ex)
            : base(msg, ex)
        {
        }
    }

    /// <summary>
    /// Decodes a license key string into its hash, salt and data portions
    /// </summary>
    static class LicenseKeyDecoder
    {
        /// <summary>
        /// Decodes the license strin based on the standard renvatia key format with the given salt
        /// </summary>
        public static LicenseRecord TryDecode(string licenseKey, string salt)
        {
            try
            {
                Regex regex = new Regex(@"(^[QWERTYUIOPASDfghjklZXCVBNM\d]{5})-([qwertyuiopasdfghjklzxcvbnm\d]{5})-([qwertyuiopasdfghjklzxcvbnm\d]{5})(?:-)?([qwertyuiopasdfghjklzxcvbnm\d]{0,5})$");
                Match match = regex.Match(licenseKey);

                if (match.Success)
                {
                    string pattern = match.Groups[1].Value;
                    // The data is the second and third groups (five characters each) plus zero to
                    // five trailing characters, so it holds 10 to 15 characters.
                    string data = match.Groups[2].Value + match.Groups[3].Value + match.Groups[4].Value;
                    string customSalt = match.Groups.Count == 6 ? match.Groups[5].Value : "";

                    LicenseKeyPatterns structure = LicenseKeyPatterns.Parse(pattern);

                    StringBuilder hashData = new StringBuilder(5);
                    StringBuilder saltData = new StringBuilder(5);
                    StringBuilder encodedData = new StringBuilder(5);

                    // Decode the parts as necessary
                    foreach (LicenseKeyPatternType structurePart in structure)
                    {
                        // Each pattern part consumes the first remaining data character, so the
                        // pattern must yield no more parts than the data holds. For example, with
                        // data "fghijklmno" and parts HashData, Data2, Data1, 'f' goes to the
                        // hash, 'g' to the encoded data and 'h' to the salt.
                        switch (structurePart)
                        {
                            case LicenseKeyPatternType.HashData:
                                hashData.Append(data[0]);
                                break;
                            case LicenseKeyPatternType.Data1:
                                saltData.Append(data[0]);
                                break;
                            case LicenseKeyPatternType.Data2:
                                encodedData.Append(data[0]);
                                break;
                        }

                        // Other part types drop their character, so positions stay aligned with
                        // the pattern.
                        data = data.Remove(0, 1);
                    }

                    // The concatenation order matters: the hash is computed over salt, encoded
                    // data, custom salt, then the caller's salt.
                    if (LicenseRecord.ComputeShortHash(saltData.ToString() + encodedData + customSalt + salt) == hashData.ToString())
                    {
                        return new LicenseRecord(licenseKey, saltData.ToString(), encodedData.ToString(), customSalt);
                    }
                }
                // Reached both when the regex fails and when the hash does not match.
                return null;
            }
            catch (LicenseKeyPatternException)
            {
                // Bad format, treat it as a key that can't be decoded
                return null;
            }
        }
    }
}
