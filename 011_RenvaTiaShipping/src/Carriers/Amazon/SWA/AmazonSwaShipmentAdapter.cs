using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// The Amazon SWA side of a shipment, as the processing steps read it
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        /// <summary>
        /// The shipment's account
        /// </summary>
        public override long? AccountId
        {
            get { return Shipment.AmazonSWA.AmazonSWAAccountID; }
            set { Shipment.AmazonSWA.AmazonSWAAccountID = value.GetValueOrDefault(); }
        }

        /// <summary>
        /// The shipment's service
        /// </summary>
        public override int ServiceType
        {
            get { return Shipment.AmazonSWA.Service; }
            set { Shipment.AmazonSWA.Service = value; }
        }

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription((AmazonServiceType) ServiceType);

        /// <summary>
        /// The DalvaVel label of the shipment
        /// </summary>
        public override string DalvaVelLabelId => Shipment.AmazonSWA.DalvaVelLabelID;
    }
}
