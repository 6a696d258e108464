using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// A USPS (or Express1 through USPS) shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Usps)]
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Express1Usps)]
    public class UspsShipmentAdapter : PostalShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return Shipment.Postal.Usps.UspsAccountID; }
            set { Shipment.Postal.Usps.UspsAccountID = value.GetValueOrDefault(); }
        }

        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.UspsInsuranceProvider;
    }
}
