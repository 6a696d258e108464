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
    public class ResidentialResultAssigner : ShipmentStepBase, IShipmentStep<ShipmentEntity>
    {
        private readonly ShipmentTypeManager shipmentTypeManager;
        private readonly ResidentialDetector2 residentialDeterminationService;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResidentialResultAssigner(ShipmentTypeManager shipmentTypeManager, ResidentialDetector2 residentialDeterminationService)
        {
            this.residentialDeterminationService = residentialDeterminationService;
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Get the residential determination result for the shipment
        /// </summary>
        public ShipmentEntity Process(ShipmentEntity shipment)
        {
            if (shipmentTypeManager.Get(shipment).IsResidentialStatusRequired(shipment))
            {
                shipment.ResidentialResult = residentialDeterminationService.GetResidentialResult(shipment);
            }

            return shipment;
        }
    }
}
