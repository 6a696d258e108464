using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Newegg.Enums
{
    /// <summary>
    /// Newegg marketplaces
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum NeweggMarketplace
    {
        /// <summary>
        /// Newegg US Marketplace
        /// </summary>
        [Description("Newegg US Marketplace")]
        UsMarketplace,

        /// <summary>
        /// Newegg Business Marketplace
        /// </summary>
        [Description("Newegg Business Marketplace")]
        BusinessMarketplace,

        /// <summary>
        /// Newegg Canada Marketplace
        /// </summary>
        [Description("Newegg Canada Marketplace")]
        CanadaMarketplace
    }
}
