using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// The Asendia side of a shipment, as the processing steps read it
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Asendia)]
    public class AsendiaShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        /// <summary>
        /// The shipment's account
        /// </summary>
        public override long? AccountId
        {
            get { return Shipment.Asendia.AsendiaAccountID; }
            set { Shipment.Asendia.AsendiaAccountID = value.GetValueOrDefault(); }
        }

        /// <summary>
        /// The shipment's service
        /// </summary>
        public override int ServiceType
        {
            get { return (int) Shipment.Asendia.Service; }
            set { Shipment.Asendia.Service = (AsendiaService) value; }
        }

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription(Shipment.Asendia.Service);

        /// <summary>
        /// The DalvaVel label of the shipment
        /// </summary>
        public override string DalvaVelLabelId => Shipment.Asendia.DalvaVelLabelID;
    }
}
