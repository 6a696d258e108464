using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// USPS through the Express1 reseller: the USPS shipment type under the Express1 code and reseller
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Express1Usps)]
    public class Express1UspsShipmentType : UspsShipmentType
    {
        /// <summary>
        /// The shipment type code
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Express1Usps;

        /// <summary>
        /// The reseller the accounts go through
        /// </summary>
        public override UspsResellerType ResellerType => UspsResellerType.Express1;
    }
}
