using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.Enums
{
    /// <summary>
    /// Shipping option choses by the customer at checkout
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ConfigurationSource
    {
        /// <summary>
        /// Custom
        /// </summary>
        [Description("Custom")]
        Custom = 0,

        /// <summary>
        /// As Configured in My eBay
        /// </summary>
        [Description("As Configured in My eBay")]
        ConfiguredInMyEbay = 1,

        /// <summary>
        /// General
        /// </summary>
        [Description("General")]
        General = 2,

        /// <summary>
        /// Shipping Multiple Items
        /// </summary>
        [Description("Shipping Multiple Items")]
        ShippingMultipleItems = 3,

        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 4,

        /// <summary>
        /// Payment
        /// </summary>
        [Description("Payment")]
        Payment = 5,

        /// <summary>
        /// Shipping
        /// </summary>
        [Description("Shipping")]
        Shipping = 6
    }
}
