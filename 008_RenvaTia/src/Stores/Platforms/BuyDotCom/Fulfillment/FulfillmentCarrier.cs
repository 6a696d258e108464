using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment
{
    /// <summary>
    /// Carrier names for Buy.com shipment
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FulfillmentCarrier
    {
        /// <summary>
        /// UPS
        /// </summary>
        [Description("Ups")]
        Ups = 1,

        /// <summary>
        /// FedEx
        /// </summary>
        [Description("FedEx")]
        FedEx = 2,

        /// <summary>
        /// Usps
        /// </summary>
        [Description("Usps")]
        Usps2 = 3,

        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        Other = 5,

        /// <summary>
        /// DHL
        /// </summary>
        [Description("DHL")]
        Dhl = 4,

        /// <summary>
        /// UPS MI
        /// </summary>
        [Description("UPS MI")]
        UpsMi = 6,

        /// <summary>
        /// FedEx Economy
        /// </summary>
        [Description("FedEx FedEx Ground® Economy")]
        FedExGroundEconomy = 7,

        /// <summary>
        /// DHL Global Mail
        /// </summary>
        [Description("DHL Global Mail")]
        DhlGlobalMail = 8
    }
}
