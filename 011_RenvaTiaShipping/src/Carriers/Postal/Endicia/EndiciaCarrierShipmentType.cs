using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Shipment map builder for Endicia
    /// </summary>
    public class EndiciaCarrierShipmentType : PostalShipmentMapBuilder
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaCarrierShipmentType(EndiciaAccountRepository accountRepository, ShippingSettingsManager2 shippingSettings)
            : base(accountRepository, shippingSettings) { }
    }
}
