using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps.LabelRetrieval
{
    /// <summary>
    /// Clears the return flag when the shipment type does not support returns
    /// </summary>
    [ComponentOrder(typeof(ShipmentStepBase), int.MaxValue)]
    public class ReturnShipmentResetter : ShipmentStepBase, IValueProcessor<ShipmentEntity>
    {
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnShipmentResetter(ShipmentAdapterFactory shipmentTypeManager)
        {
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Reset the return flag of the shipment if returns are not supported
        /// </summary>
        public ShipmentEntity ProcessValue(ShipmentEntity shipment)
        {
            if (!shipmentTypeManager.GetShipmentTypeDetailsFor(shipment).SupportsReturns)
            {
                shipment.ReturnShipment = false;
            }

            return shipment;
        }
    }
}
