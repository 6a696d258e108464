using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Groupon.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Groupon.WizardPages;
using RenvaTia.Stores.Management;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Groupon
{
    /// <summary>
    /// Store type for Groupon
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Groupon)]
    public class GrouponStore : StoreRateResolver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GrouponStore(StoreEntity store, Func<Type, ILog> logFactory) : base(store)
        {
            log = logFactory(GetType());
        }

        /// <summary>
        /// Get the StoreTypeCode for the associated store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Groupon;

        /// <summary>
        /// The identifier for the store
        /// </summary>
        protected override string GetSupplierId() => ((GrouponStoreEntity) Store).SupplierID;

        /// <summary>
        /// The Shipment Upload task that RenvaTia will use to upload shipments to the store
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction()
        {
            return new TaskDescriptor(typeof(GrouponShipmentUploadTask));
        }

        /// <summary>
        /// Create the control used to manage the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new GrouponStoreTaskManager();

        /// <summary>
        /// Create the list of wizard pages to use when creating the store.  The pages will be sequenced in the resulting wizard.
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) => new List<WizardPage>
        {
            new GrouponSetupPage()
        };

        /// <summary>
        /// Indicates whether the store supports the given capability
        /// </summary>
        public override bool SupportsCapability(StoreCapability capability) =>
            capability == StoreCapability.OnlineStatus ||
            capability == StoreCapability.LastModified ||
            base.SupportsCapability(capability);

        /// <summary>
        /// Create a store specific instance of StoreEntity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            GrouponStoreEntity store = new GrouponStoreEntity();

            InitializeNullFields(store);

            store.SupplierID = string.Empty;
            store.Token = string.Empty;
            store.StoreName = "Groupon";

            return store;
        }

        /// <summary>
        /// Create a store specific instance of the entity that represents an order.  It will not be saved to the database
        /// in response to this call, but it has to be a new unsaved instance.
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new GrouponOrderEntity()
        {
            GrouponOrderID = string.Empty,
            ParentOrderID = string.Empty,
        };

        /// <summary>
        /// Create a store specific instance of the entity that represents an order item.  It will not be saved to the database
        /// in response to this call, but it has to be a new unsaved instance.
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() => new GrouponOrderItemEntity()
        {
            Permalink = string.Empty,
            ChannelSKUProvided = string.Empty,
            FulfillmentLineItemID = string.Empty,
            BomSKU = string.Empty,
            GrouponLineItemID = string.Empty,
            PONumber = string.Empty
        };

        /// <summary>
        /// Registers all the template tokens specific to this store
        /// </summary>
        public override void MapOrderElements(ElementOutline outline, Func<OrderEntity> selector)
        {
            Lazy<GrouponOrderEntity> order = new Lazy<GrouponOrderEntity>(() => (GrouponOrderEntity) selector());

            ElementOutline groupon = outline.AddFolder("Groupon");

            groupon.AddProperty("Groupon Order ID", () => order.Value.GrouponOrderID);
            groupon.AddProperty("Parent Order ID", () => order.Value.ParentOrderID);
        }

        /// <summary>
        /// Registers all the order item template tokens specific to this store
        /// </summary>
        public override void MapOrderItemElements(ElementOutline outline, Func<OrderItemEntity> selector)
        {
            var grouponItem = new Lazy<GrouponOrderItemEntity>(() => (GrouponOrderItemEntity) selector());

            ElementOutline item = outline.AddFolder("Groupon");
            item.AddProperty("BOM SKU", () => grouponItem.Value.BomSKU);
            item.AddProperty("Permalink Name", () => grouponItem.Value.Permalink);
            item.AddProperty("Provided SKU", () => grouponItem.Value.ChannelSKUProvided);
            item.AddProperty("PO Number", () => grouponItem.Value.PONumber);
        }

        /// <summary>
        /// Create the content source for the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order) =>
            new GrouponOrderContent(((IGrouponOrderEntity) order).GrouponOrderID);

        /// <summary>
        /// Gets the online order identifier.
        /// </summary>
        public override string GetOnlineOrderId(IOrderEntity orderEntity) =>
            (orderEntity as IGrouponOrderEntity)?.GrouponOrderID ?? string.Empty;

        /// <summary>
        /// Gets whether a hyperlink is displayed for a given order item field value
        /// </summary>
        public override bool CanEditItemField(IStoreEntity store, EntityBase2 entity, EntityField2 field) =>
            EntityCollectionHelper.Includes(field, OrderItemFields.Name);

        /// <summary>
        /// Opens the item's permalink
        /// </summary>
        public override void ShowPermalink(IStoreEntity store, EntityField2 field, EntityBase2 entity, IWin32Window owner)
        {
            string domain = "groupon.com";
            string permalink = ((GrouponOrderItemEntity) entity).Permalink;
            NetworkErrorClassifier.OpenUrl(string.Format("http://www.{0}/{1}", domain, permalink), owner);
        }

        /// <summary>
        /// The URL for the Groupon image used on the account creation page
        /// </summary>
        public static string GetStoreName() => "https://support.storeapp.example/images/groupon_small.png";

        /// <summary>
        /// Get filters, with just dependencies specified
        /// </summary>
        public override List<FilterEntity> CreateDefaultFilters()
        {
            return new List<FilterEntity>
            {
                CreateAllFilter(),
                CreateOnlineStatusFilter()
            };
        }

        /// <summary>
        /// Create the filter for orders awaiting fulfillment
        /// </summary>
        private FilterEntity CreateOnlineStatusFilter()
        {
            FilterContent onlineStatusDefinition = new FilterContent(FilterTarget.Orders);
            onlineStatusDefinition.RootContainer.FirstGroup.JoinType = GroupJoinType.And;

            StoreCondition storeCondition = new StoreCondition();
            storeCondition.Operator = EqualityOperator.Equals;
            storeCondition.Value = Store.StoreID;
            onlineStatusDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

            onlineStatusDefinition.RootContainer.JoinType = ConditionJoinType.And;

            ConditionGroupContainer statusContainer = new ConditionGroupContainer();
            onlineStatusDefinition.RootContainer.SecondGroup = statusContainer;
            statusContainer.FirstGroup = new ConditionGroup();
            statusContainer.FirstGroup.JoinType = GroupJoinType.Or;

            OnlineStatusCondition onlineStatusCondition = new OnlineStatusCondition();
            onlineStatusCondition.Operator = StringOperator.Equals;
            onlineStatusCondition.TargetValue = "Awaiting Fulfillment";
            statusContainer.FirstGroup.Conditions.Add(onlineStatusCondition);

            statusContainer.JoinType = ConditionJoinType.Or;
            statusContainer.SecondGroup = DatabaseSeeder.CreateProcessedOrdersFilter().RootContainer;

            return new FilterEntity
            {
                Name = "Awaiting Fulfillment",
                Definition = onlineStatusDefinition.GetXml(),
                IsFolder = false,
                FilterTarget = (int) FilterTarget.Orders
            };
        }

        /// <summary>
        /// Create the filter for all of the store's orders
        /// </summary>
        private FilterEntity CreateAllFilter()
        {
            FilterContent allDefinition = new FilterContent(FilterTarget.Orders);
            allDefinition.RootContainer.JoinType = ConditionJoinType.And;
            allDefinition.RootContainer.FirstGroup.JoinType = GroupJoinType.And;
            StoreCondition storeCondition = new StoreCondition();
            storeCondition.Operator = EqualityOperator.Equals;
            storeCondition.Value = Store.StoreID;
            allDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

            OnlineStatusCondition onlineStatusCondition = new OnlineStatusCondition();
            onlineStatusCondition.Operator = StringOperator.Equals;
            onlineStatusCondition.TargetValue = "Awaiting Fulfillment";
            allDefinition.RootContainer.FirstGroup.Conditions.Add(onlineStatusCondition);

            allDefinition.RootContainer.SecondGroup = DatabaseSeeder.CreateUnprocessedOrdersFilter().RootContainer;

            return new FilterEntity
            {
                Name = "All",
                Definition = allDefinition.GetXml(),
                IsFolder = false,
                FilterTarget = (int) FilterTarget.Orders
            };
        }
    }
}
