using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Connection;
using log4net;
using RenvaTia.Stores.Communication;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Users.Audit;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Data.Grid.Columns.Definitions;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Abstract base for class that defines an online status resolver
    /// </summary>
    public abstract class OnlineStatusUpdater<T0> : StatusUpdaterBase<T0>
    {
        StoreEntity store;
        IEntityField2 onlineStatusField;

        protected OnlineStatusUpdater(StoreEntity store, IEntityField2 onlineStatusField)
        {
            this.store = store;
            this.onlineStatusField = onlineStatusField;
        }

        /// <summary>
        /// The store being updated
        /// </summary>
        protected StoreEntity GetStore()
        {
            return this.store;
        }

        protected abstract Dictionary<T0, string> GetStatusMap();

        /// <summary>
        /// Returns the current value of status to be comparable against the one we fetch from the server
        /// </summary>
        protected override string GetCurrentStatus()
        {
            return (string) this.store.Fields[this.onlineStatusField.FieldIndex].CurrentValue;
        }

        static readonly ILog log = LogManager.GetLogger(typeof(OnlineStatusUpdater<T0>));

        /// <summary>
        /// Update the statuses in the online code to what is in the database, then update all order in the database with the new status name 
        /// </summary>
        [ActionTiming]
        public void SyncStatuses()
        {
            Dictionary<string, string> oldMostRecentStatusToNew = new Dictionary<string, string>();
            bool statusesAreChanged = false;

            // Iterate over all status items in the database
            Dictionary<T0, string> currentStatuses = g();
            Dictionary<T0, string> availableStatusCodes = GetStatusMap();

            if (availableStatusCodes == null)
            {
                return;
            }

            // we want the order in the lists to match
            j(availableStatusCodes);

            foreach (KeyValuePair<T0, string> availableStatusCode in availableStatusCodes)
            {
                T0 code = availableStatusCode.Key;
                string name = availableStatusCode.Value;

                string currentName;
                if (currentStatuses.TryGetValue(code, out currentName))
                {
                    if (name != currentName)
                    {
                        statusesAreChanged = true;

                        // Update the most recent status online status in existing orders
                        oldMostRecentStatusToNew[currentName] = name;

                        log.InfoFormat("Online status '{0}' updated to '{1}'", currentName, name);
                    }
                }
                else
                {
                    statusesAreChanged = true;

                    log.InfoFormat("Online status '{0}' added", name);
                }
            }

            foreach (KeyValuePair<T0, string> currentStatusCode in currentStatuses)
            {
                if (!availableStatusCodes.ContainsKey(currentStatusCode.Key))
                {
                    statusesAreChanged = true;

                    log.InfoFormat("Online status '{0}' removed", currentStatusCode.Value);
                }
            }

            if (statusesAreChanged)
            {
                SetStatusField(k(availableStatusCodes));

                // Only attempt to update the orders if its already in the database
                if (!store.IsNew)
                {
                    using (AuditScope scope = new AuditScope(AuditCategory.b, new AuditReason(AuditReasonType.Default), AuditState.Disabled))
                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        StoreLookup.SaveStore(store, adapter);

                        foreach (KeyValuePair<string, string> pair in oldMostRecentStatusToNew)
                        {
                            OrderEntity order = new OrderEntity();
                            order.OnlineStatus = pair.Value;

                            var bucket = new RelationPredicateBucket(OrderFields.OnlineStatus == pair.Key & OrderFields.StoreID == this.store.StoreID);
                            adapter.UpdateEntitiesDirectly(order, bucket);
                        }

                        adapter.Commit();
                    }
                }
            }
        }

        private void SetStatusField(string value)
        {
            store.SetNewFieldValue(this.onlineStatusField.FieldIndex, (object)value);
        }
    }
}
