using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Users;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Queues actions for running: an action the user runs on the selection, and the actions an order download or a processed shipment triggers.
    /// The queues are left pending for the ActionDispatcher, whose runner creates their steps.
    /// </summary>
    public static class ActionExecutor
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ActionExecutor));

        /// <summary>
        /// Queue the action for the given keys (its input when a step takes the selection) and start the dispatcher
        /// </summary>
        public static void Execute(long actionID, IEnumerable<long> keys)
        {
            ActionEntity action = ActionManager.GetAction(actionID);
            if (action == null)
            {
                log.InfoFormat("Action {0} no longer exists.", actionID);
                return;
            }

            ActionQueueEntity queue = CreateQueue(action, null);

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.SaveEntity(queue, true);

                foreach (long key in keys)
                {
                    adapter.SaveEntity(new ActionQueueSelectionEntity(new ActionQueueSelectionEntityFactory().CreateFields()) { ActionQueueID = queue.ActionQueueID, EntityID = key });
                }

                adapter.Commit();
            }

            ActionDispatcher.Start();
        }

        /// <summary>
        /// Queue, within the download's transaction, each enabled order-downloaded action that applies to the order's store
        /// and to this download (a first download, or any when the trigger is not restricted to the first)
        /// </summary>
        public static void DispatchOrderDownloaded(long orderID, long storeID, bool initialDownload, DataConnection adapter)
        {
            foreach (ActionEntity action in ActionManager.GetActions().Where(a => a.Enabled && a.TriggerType == (int) ActionTriggerType.OrderDownloaded))
            {
                OrderDownloadedTrigger trigger = (OrderDownloadedTrigger) ActionManager.LoadTrigger(action);

                if (trigger.Restriction == OrderDownloadedRestriction.OnlyInitial && !initialDownload)
                {
                    continue;
                }

                if (action.StoreLimited && !action.StoreLimitedList.Contains(storeID))
                {
                    continue;
                }

                adapter.SaveEntity(CreateQueue(action, orderID));
            }
        }

        /// <summary>
        /// Queue, within the processing's transaction, each enabled action triggered by a processed shipment (its label printed)
        /// </summary>
        public static void DispatchShipmentProcessed(long shipmentID, DataConnection adapter)
        {
            foreach (ActionEntity action in ActionManager.GetActions().Where(a => a.Enabled && a.TriggerType == (int) ActionTriggerType.ShippingAutoPrint))
            {
                adapter.SaveEntity(CreateQueue(action, shipmentID));
            }
        }

        /// <summary>
        /// A pending queue of the action, triggered now on this computer for the given entity (none for a selection)
        /// </summary>
        private static ActionQueueEntity CreateQueue(ActionEntity action, long? entityID)
        {
            return new ActionQueueEntity
            {
                ActionID = action.ActionID,
                ActionName = action.Name,
                ActionQueueType = (int) new DataSource2().GetActionRuntime(),
                ActionVersion = action.RowVersion,
                TriggerDate = DateTime.UtcNow,
                TriggerComputerID = UserSession2.ComputerID,
                InternalComputerLimitedList = string.Empty,
                EntityID = entityID,
                Status = (int) ActionQueueStatus.Pending,
                NextStep = 0
            };
        }
    }
}
