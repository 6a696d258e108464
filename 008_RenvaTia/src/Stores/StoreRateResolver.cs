using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Base of every store type: what a kind of store creates (its store, order and item entities, order identifiers)
    /// and the screens it brings (setup wizard pages, settings controls)
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        private readonly StoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        protected StoreRateResolver(StoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// The store this instance works with (null when it only describes the type)
        /// </summary>
        public StoreEntity Store => store;

        /// <summary>
        /// The type code of the store: the key the type is registered under, else the store's own
        /// </summary>
        public virtual StoreTypeCode GetStoreTypeCode()
        {
            ComponentRegistrationAttribute2 registration = GetType().GetCustomAttributes<ComponentRegistrationAttribute2>(false)
                .FirstOrDefault(x => x.Key is StoreTypeCode && typeof(StoreRateResolver).IsAssignableFrom(x.Service));

            if (registration != null)
            {
                return (StoreTypeCode) registration.Key;
            }

            if (store != null)
            {
                return (StoreTypeCode) store.TypeCode;
            }

            throw new InvalidOperationException($"{GetType().Name} has no store type code");
        }

        /// <summary>
        /// The type code of the store
        /// </summary>
        public StoreTypeCode TypeCode => GetStoreTypeCode();

        /// <summary>
        /// The name of the store type as users see it
        /// </summary>
        public virtual string StoreTypeName => EnumDescriptions.GetDescription(TypeCode);

        /// <summary>
        /// The source the store's API calls are logged under (the one named like the store type)
        /// </summary>
        public virtual ApiLogSource GetApiLogSource()
        {
            if (Enum.TryParse(TypeCode.ToString(), out ApiLogSource source))
            {
                return source;
            }

            throw new NotSupportedException($"No API log source for {TypeCode}");
        }

        /// <summary>
        /// Create a blank store entity of this type
        /// </summary>
        public abstract StoreEntity CreateStoreEntity();

        /// <summary>
        /// Create a blank order of this store type
        /// </summary>
        public virtual OrderEntity CreateOrderEntity() => new OrderEntity();

        /// <summary>
        /// Create a blank order item of this store type
        /// </summary>
        public virtual OrderItemEntity CreateOrderItemEntity() => new OrderItemEntity();

        /// <summary>
        /// Create a new order item attribute of the store's type
        /// </summary>
        public virtual OrderItemAttributeEntity CreateOrderItemAttribute() => new OrderItemAttributeEntity();

        /// <summary>
        /// Give a manually created order the store's next order number, one past its highest
        /// </summary>
        public virtual void AssignOrderNumber(OrderEntity order)
        {
            DynamicQuery query = new QueryFactory().Create()
                .Select(OrderFields.OrderNumber.SetAggregateFunction(AggregateFunction.Max))
                .Where(OrderFields.StoreID == Store.StoreID);

            using (DataConnection2 adapter = new DataConnection2())
            {
                order.OrderNumber = (adapter.FetchScalar<long?>(query) ?? 0) + 1;
            }
        }

        /// <summary>
        /// The pages the add-store wizard shows for this store type
        /// </summary>
        public virtual List<WizardPage> CreateWizardPages(ILifetimeScope scope) => new List<WizardPage>();

        /// <summary>
        /// The control that edits how the program connects to the store (by default one without settings)
        /// </summary>
        public virtual StoreManagementControl CreateStoreCommunicationControl() => new StoreManagementControl();

        /// <summary>
        /// The control that edits the store's other settings (none by default)
        /// </summary>
        public virtual StoreCleanupTask CreateAdditionalSettingsControl() => null;

        /// <summary>
        /// Set the defaults of a new store of this type
        /// </summary>
        protected virtual void InitializeStoreDefaults(StoreEntity newStore)
        {
            // a new store's unset fields get their defaults (the store types call this also as InitializeNullsToDefault:
            // Buy.com, Sears, OrderMotion ...), so a store as its type makes it can be saved
            newStore.InitializeNullsToDefault();
            newStore.TypeCode = (int) TypeCode;
            newStore.Enabled = true;
            newStore.SetupComplete = false;
        }

        /// <summary>
        /// Delete any entities that are specific to the store's implementation (a store type without such has none)
        /// </summary>
        public virtual void DeleteRelatedAccounts(DataConnection2 adapter)
        {
        }
    }
}
