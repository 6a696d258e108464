using RenvaTia.Data.Model;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Starts an action when a shipment is processed (ActionExecutor.DispatchShipmentProcessed queues it for the shipment)
    /// </summary>
    public class ShipmentProcessedTrigger : ActionTrigger
    {
        /// <summary>
        /// Creates the trigger from its xml settings
        /// </summary>
        public ShipmentProcessedTrigger(string xmlSettings) : base(xmlSettings)
        {
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.ShippingAutoPrint;

        /// <summary>
        /// The trigger fires for the processed shipment
        /// </summary>
        public override EntityType? TriggeringEntityType => EntityType.ShipmentEntity;
    }
}
