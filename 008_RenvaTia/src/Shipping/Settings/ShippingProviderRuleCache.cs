using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Managed class for handling shipping provider rules settings
    /// </summary>
    [ComponentOrderAttribute(typeof(IStartupComponent), int.MaxValue)]
    [ComponentRegistrationAttribute(ComponentLifetime.Singleton)]
    public class ShippingProviderRuleCache : IShippingProviderRuleRepository, IApplicationLifecycle, IStartupComponent
    {
        EntityCache<ShippingProviderRuleEntity> shippingProviderRuleReferenceManager;
        bool needToRefreshIterator;

        /// <summary>
        /// Initialize need to happen at the startup of the process
        /// </summary>
        public void Start()
        {
            // initialize references class.
            shippingProviderRuleReferenceManager = new EntityCache<ShippingProviderRuleEntity>();

            UpdateShippingProviderRuleReferenceManager();
        }

        /// <summary>
        /// Mark the references as needing refreshed
        /// </summary>
        public void Initialize()
        {
            lock (shippingProviderRuleReferenceManager)
            {
                needToRefreshIterator = true;
            }
        }

        /// <summary>
        /// Update the reference to provider list.
        /// </summary>
        private void UpdateShippingProviderRuleReferenceManager()
        {
            lock (shippingProviderRuleReferenceManager)
            {
                // the cache's members are IsDirty (reads the table again, true when it changed) and EntityCollection; there is
                // no IsAlive or GetValue
                if (shippingProviderRuleReferenceManager.IsDirty)
                {
                    shippingProviderRuleReferenceManager.EntityCollection.Sort((int) ShippingProviderRuleFieldIndex.ShippingProviderRuleID, System.ComponentModel.ListSortDirection.Ascending);
                }

                needToRefreshIterator = false;
            }
        }

        /// <summary>
        /// Returns a copy of the shipping provider rules as an enumerable list.
        /// </summary>
        public IEnumerable<ShippingProviderRuleEntity> GetRules()
        {
            lock (shippingProviderRuleReferenceManager)
            {
                if (needToRefreshIterator)
                {
                    UpdateShippingProviderRuleReferenceManager();
                }
                return EntityCollectionHelper.CloneList<ShippingProviderRuleEntity>(shippingProviderRuleReferenceManager.EntityCollection);
            }
        }

        /// <summary>
        /// Save the shipping provider rule entity
        /// </summary>
        public void AddRule(ShippingProviderRuleEntity shippingProviderRuleEntity)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                SaveRule(shippingProviderRuleEntity, adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Save the shipping provider rule entity
        /// </summary>
        public void SaveRule(ShippingProviderRuleEntity shippingProviderRuleEntity, DataConnection2 sqlAdapter)
        {
            const int oldMethod = 18;

            if (sqlAdapter.SaveAndRefetch(shippingProviderRuleEntity))
            {
                // update the references
                EntityKeyFormatter.InsertRecordWithText(shippingProviderRuleEntity.ShippingProviderRuleID, ResourceLookup.CreateTimeout("", oldMethod), shippingProviderRuleEntity.FilterNodeID, ResourceLookup.CreateTimeout("", oldMethod));
            }
            Initialize();
        }

        /// <summary>
        /// Delete a shipping provider rule entity
        /// </summary>
        public void DeleteRule(ShippingProviderRuleEntity shippingProviderRuleEntity)
        {
            const int oldMethod = 0;

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // update the references
                EntityKeyFormatter.UpdateRecord(shippingProviderRuleEntity.ShippingProviderRuleID, ResourceLookup.CreateTimeout("", oldMethod));
                adapter.DeleteEntity(shippingProviderRuleEntity);

                adapter.Commit();
            }
            Initialize();
        }
    }
}
