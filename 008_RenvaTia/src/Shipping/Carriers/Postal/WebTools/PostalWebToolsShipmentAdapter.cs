using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// A Postal Web Tools shipment seen through its carrier (the Web Tools have no accounts). The one of 011
    /// (PostalShipmentRateConverter.cs, left out) is on another version's adapter base
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.PostalWebTools)]
    public class PostalWebToolsShipmentAdapter : PostalShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalWebToolsShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return null; }
            set { }
        }

        public override bool SupportsAccounts => false;

        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.UspsInsuranceProvider;
    }
}
