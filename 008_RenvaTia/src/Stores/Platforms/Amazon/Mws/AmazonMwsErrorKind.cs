/*
 * Classifies an MWS error as transient, throttled or permanent, with fixed values 0 to 2.
 */
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AmazonMwsErrorKind
    {
        Transient = 0,
        Throttled = 1,
        Permanent = 2
    }
}
