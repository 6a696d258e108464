/*
 * A single submission kind numbered 1, so the default value 0 matches no member.
 */
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AmazonSubmissionKind
    {
        Standard = 1
    }
}
