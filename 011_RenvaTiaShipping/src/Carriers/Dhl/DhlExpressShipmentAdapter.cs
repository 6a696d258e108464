/*
 * Maps the generic carrier shipment properties onto the shipment's DHL Express entity, reading and
 * writing its account, service and DalvaVel label ID.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// A DHL Express shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return Shipment.DhlExpress.DhlExpressAccountID; }
            // A null account ID is stored as 0, so setting null and reading the property back
            // returns 0.
            set { Shipment.DhlExpress.DhlExpressAccountID = value.GetValueOrDefault(); }
        }

        public override int ServiceType
        {
            get { return Shipment.DhlExpress.Service; }
            set { Shipment.DhlExpress.Service = value; }
        }

        /// <summary>
        /// Casts the stored int back to the DHL Express service enum to look up its description.
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription((DhlExpressServiceType) ServiceType);

        public override string DalvaVelLabelId => Shipment.DhlExpress.DalvaVelLabelID;
    }
}
