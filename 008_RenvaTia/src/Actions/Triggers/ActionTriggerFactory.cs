using System;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Creates the trigger of a trigger type from its xml settings
    /// </summary>
    public static class ActionTriggerFactory
    {
        /// <summary>
        /// The trigger of the given type, read from the given settings (null: a new trigger)
        /// </summary>
        public static ActionTrigger CreateTrigger(ActionTriggerType triggerType, string xmlSettings)
        {
            switch (triggerType)
            {
                case ActionTriggerType.OrderDownloaded: return new OrderDownloadedTrigger(xmlSettings);
                case ActionTriggerType.UserInitiated: return new UserInitiatedTrigger(xmlSettings);
                case ActionTriggerType.Scheduled: return new ScheduledTrigger(xmlSettings);
                case ActionTriggerType.ShippingAutoPrint: return new ShipmentProcessedTrigger(xmlSettings);
                case ActionTriggerType.ShipmentsImported: return new ShipmentsImportedTrigger(xmlSettings);
                case ActionTriggerType.None: return new NoneTrigger(xmlSettings);
            }

            throw new InvalidOperationException($"No trigger is written for trigger type {triggerType}.");
        }
    }
}
