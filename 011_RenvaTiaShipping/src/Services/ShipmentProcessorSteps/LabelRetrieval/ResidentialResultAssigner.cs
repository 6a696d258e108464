using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Ensures the shipment has been determined residential when its shipment type
    /// requires it.  This guarantees it is determined before processing continues.
    /// </summary>
    [ComponentOrder(typeof(ShipmentStepBase), int.MaxValue)]
    public class ResidentialResultAssigner : ShipmentStepBase, IValueProcessor<ShipmentEntity>
    {
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResidentialResultAssigner(ShipmentAdapterFactory shipmentTypeManager)
        {
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Get the residential determination result for the shipment
        /// </summary>
        public ShipmentEntity ProcessValue(ShipmentEntity shipment)
        {
            if (shipmentTypeManager.GetShipmentTypeDetailsFor(shipment).IsResidentialStatusRequired(shipment))
            {
                shipment.ResidentialResult = ResidentialDetector.GetResidentialStatus(shipment);
            }

            return shipment;
        }
    }
}
