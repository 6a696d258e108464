using RenvaTia.Data.Model;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Starts an action when shipments are imported (the computers its actions run on need their service running)
    /// </summary>
    public class ShipmentsImportedTrigger : ActionTrigger
    {
        /// <summary>
        /// Creates the trigger from its xml settings
        /// </summary>
        public ShipmentsImportedTrigger(string xmlSettings) : base(xmlSettings)
        {
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.ShipmentsImported;

        /// <summary>
        /// The trigger fires for the imported shipments
        /// </summary>
        public override EntityType? TriggeringEntityType => EntityType.ShipmentEntity;
    }
}
