using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// USPS through the Express1 reseller: the USPS shipment type under the Express1 code and reseller
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Express1Usps)]
    [ComponentRegistration2(typeof(UspsShipmentType), ShipmentTypeCode.Express1Usps)]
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

        /// <summary>
        /// Create the control used for editing a shipment: the Express1 one, which lists the Express1 accounts
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) => new Express1SettingsPanel(rateGrid);
    }
}
