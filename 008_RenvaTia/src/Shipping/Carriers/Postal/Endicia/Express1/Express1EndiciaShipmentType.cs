using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Endicia through the Express1 reseller: the Endicia shipment type under the Express1 code and reseller mode
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Express1Endicia)]
    public class Express1EndiciaShipmentType : EndiciaShipmentType
    {
        /// <summary>
        /// The shipment type code
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Express1Endicia;

        /// <summary>
        /// The reseller the accounts go through
        /// </summary>
        public override EndiciaMode ResellerType => EndiciaMode.Express1;
    }
}
