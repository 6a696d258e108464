using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// An Endicia (or Express1 through Endicia) shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaShipmentAdapter : PostalShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return Shipment.Postal.Endicia.EndiciaAccountID; }
            set { Shipment.Postal.Endicia.EndiciaAccountID = value.GetValueOrDefault(); }
        }

        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.EndiciaInsuranceProvider;
    }
}
