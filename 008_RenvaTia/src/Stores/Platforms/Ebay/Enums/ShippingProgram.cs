using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.Enums
{
    /// <summary>
    /// eBay shipping program
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ShippingProgram
    {
        /// <summary>
        /// Regular eBay
        /// </summary>
        [Description("Directly to Buyer")]
        DirectToBuyer = 0,

        /// <summary>
        /// eBay Global
        /// </summary>
        [Description("Global Shipping Program")]
        GlobalShippingProgram = 1,

        /// <summary>
        /// Legacy direct to buyer
        /// </summary>
        [Description("Directly to Buyer")]
        DirectToBuyerLegacy = 2
    }
}
