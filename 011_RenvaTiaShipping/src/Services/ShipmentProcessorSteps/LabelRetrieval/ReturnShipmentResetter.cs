using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Clears the return flag when the shipment type does not support returns
    /// </summary>
    [ComponentOrder(typeof(ShipmentStepBase), int.MaxValue)]
    public class ReturnShipmentResetter : ShipmentStepBase, IShipmentStep<ShipmentEntity>
    {
        private readonly ShipmentTypeManager shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnShipmentResetter(ShipmentTypeManager shipmentTypeManager)
        {
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Reset the return flag of the shipment if returns are not supported
        /// </summary>
        public ShipmentEntity Process(ShipmentEntity shipment)
        {
            if (!shipmentTypeManager.Get(shipment).SupportsReturns)
            {
                shipment.ReturnShipment = false;
            }

            return shipment;
        }
    }
}
