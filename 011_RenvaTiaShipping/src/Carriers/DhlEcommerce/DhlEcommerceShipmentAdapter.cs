using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// The DHL eCommerce side of a shipment, as the processing steps read it
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        /// <summary>
        /// The shipment's account
        /// </summary>
        public override long? AccountId
        {
            get { return Shipment.DhlEcommerce.DhlEcommerceAccountId; }
            set { Shipment.DhlEcommerce.DhlEcommerceAccountId = value.GetValueOrDefault(); }
        }

        /// <summary>
        /// The shipment's service
        /// </summary>
        public override int ServiceType
        {
            get { return Shipment.DhlEcommerce.Service; }
            set { Shipment.DhlEcommerce.Service = value; }
        }

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription((DhlEcommerceServiceType) ServiceType);

        /// <summary>
        /// The DalvaVel label of the shipment
        /// </summary>
        public override string DalvaVelLabelId => Shipment.DhlEcommerce.DalvaVelLabelId;
    }
}
