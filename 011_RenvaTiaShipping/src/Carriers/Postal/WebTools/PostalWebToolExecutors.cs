using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Service lookup for the postal web tools account
    /// </summary>
    public class WebToolsAccountType : PostalServiceLookup
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WebToolsAccountType(PostalRateSource rateSource, ShippingSettingsManager2 settings)
            : base(rateSource, settings)
        { }
    }

    /// <summary>
    /// Shipment map builder for postal web tools shipments
    /// </summary>
    public class WebToolsPostalType : PostalShipmentMapBuilder
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WebToolsPostalType(PostalRateSource rateSource, ShippingSettingsManager2 settings)
            : base(rateSource, settings)
        { }
    }

}
