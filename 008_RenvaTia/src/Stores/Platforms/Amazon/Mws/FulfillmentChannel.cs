/*
 * Identifies who fulfills an Amazon order, with a Description label on each value.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FulfillmentChannel
    {
        /// <summary>
        /// Unavailable is 0, so it is the default value for an unset field.
        /// </summary>
        [Description("Unavailable")]
        Unavailable = 0,

        [Description("Amazon")]
        AmazonFulfilled = 1,

        [Description("Merchant")]
        MerchantFulfilled = 2
    }
}
