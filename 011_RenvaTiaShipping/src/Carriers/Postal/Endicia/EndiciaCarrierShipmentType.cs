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
        public EndiciaCarrierShipmentType(EndiciaAccountRepository accountRepository, ShippingSettings shippingSettings)
            : base(accountRepository, shippingSettings) { }
    }
}
