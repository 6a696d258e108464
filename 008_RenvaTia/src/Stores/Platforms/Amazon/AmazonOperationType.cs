/*
 * Amazon order operation states with fixed values 0 to 4; Unknown is 0 and so is the default.
 */
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AmazonOperationType
    {
        Unknown = 0,
        Pending = 1,
        Shipped = 2,
        Cancelled = 3,
        Delivered = 4
    }
}
