// Refusing stand-in: the licence key layout (which character of a key is hash, salt or data) is NOT in the
// shipped code and is not made up here. Parse knows no layout and throws LicenseKeyPatternException for every
// pattern, so LicenseKeyDecoder treats every key as one that can't be decoded: every key is refused.
using System.Collections;
using System.Collections.Generic;

namespace RenvaTia.ApplicationCore.Licensing.Decoding
{
    /// <summary>
    /// What one character of a licence key's data holds
    /// </summary>
    public enum LicenseKeyPatternType
    {
        HashData,
        Data1,
        Data2
    }

    /// <summary>
    /// The layout named by a licence key's pattern part (not shipped: no pattern is known)
    /// </summary>
    public class LicenseKeyPatterns : IEnumerable<LicenseKeyPatternType>
    {
        readonly List<LicenseKeyPatternType> parts = new List<LicenseKeyPatternType>();

        LicenseKeyPatterns()
        {
        }

        /// <summary>
        /// The layout of the given pattern. The layouts are not shipped, so no pattern is known.
        /// </summary>
        public static LicenseKeyPatterns Parse(string pattern)
        {
            throw new LicenseKeyPatternException("Unknown license key pattern: " + pattern);
        }

        public IEnumerator<LicenseKeyPatternType> GetEnumerator() => parts.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
