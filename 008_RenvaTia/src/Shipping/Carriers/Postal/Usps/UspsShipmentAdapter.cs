using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// A USPS (or Express1 through USPS) shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Usps)]
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Express1Usps)]
    public class UspsShipmentAdapter : CarrierShipmentAdapterBase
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

        public override int ServiceType
        {
            get { return Shipment.Postal.Service; }
            set { Shipment.Postal.Service = value; }
        }

        public override string ServiceTypeName => EnumDescriptions.GetDescription((PostalServiceType) ServiceType);

        public override bool DoesRateMatchSelectedService(RateItem rate) =>
            rate.ShipmentType == ShipmentTypeCode && rate.Tag is PostalService service && (int) service.ServiceType == ServiceType;

        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.UspsInsuranceProvider;
    }
}
