/*
 * Supplies ChannelAdvisor-specific behaviour to the store framework: new store, order and order
 * item entities with default column values, the built-in order filters for one store, extra
 * ChannelAdvisor fields in the template "Order" and "Item" elements, and a rate-availability
 * override for Amazon shipments. Each filter is assembled as a FilterContent tree of conditions,
 * serialized with GetXml and wrapped in a FilterEntity. Each filter starts with a condition on the
 * StoreID of the Store given to the constructor, so that store must carry its final ID before
 * GetFilters is called. Template fields are registered as delegates over a Lazy cast of the order
 * or item, so the entity is only fetched and cast when a template first reads one of them. Setup
 * wizard pages are resolved from the lifetime scope passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Shipping;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Store type for ChannelAdvisor.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorStoreType : StoreTypeBase, IChannelAdvisorStoreContext
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(ChannelAdvisorStoreType));

        /// <summary>
        /// Encoded suffix appended to the display name
        /// </summary>
        private readonly string encodedSuffix;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorStoreType(StoreEntity store)
            : base(store)
        {
            encodedSuffix = WebUtility.UrlEncode("");
        }

        /// <summary>
        /// Get the display name
        /// </summary>
        public string DisplayName => "" + encodedSuffix;

        /// <summary>
        /// Store type we represent.
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ChannelAdvisor;

        /// <summary>
        /// Get the unique identifier to use for this derived store
        /// </summary>
        protected override string AccountName => ((ChannelAdvisorStoreEntity) Store).ProfileID.ToString();

        /// <summary>
        /// Create a new store entity for this type of store.
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            // The concrete ChannelAdvisor entity is created so the subclass-only columns below can
            // be assigned.
            ChannelAdvisorStoreEntity store = new ChannelAdvisorStoreEntity();
            // Base store fields are filled first, and the ChannelAdvisor-specific columns are
            // assigned explicitly afterwards.
            InitializeStoreDefaults(store);

            store.AccountKey = string.Empty;
            // AccountName is ProfileID.ToString(), so a freshly created store reports the account
            // name "0" until a real profile ID is stored.
            store.ProfileID = 0;
            store.AttributesToDownload = "";
            store.ConsolidatorAsUsps = false;
            store.AmazonApiRegion = string.Empty;
            store.AmazonAuthToken = string.Empty;
            store.AmazonMerchantID = string.Empty;
            store.ExcludeFBA = true;

            return store;
        }

        /// <summary>
        /// Create a new order instance for this type of store.
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new ChannelAdvisorOrderEntity
        {
            CustomOrderIdentifier = "",
            ResellerID = "",
            OnlinePaymentStatus = 0,
            OnlineCheckoutStatus = 0,
            OnlineShippingStatus = 0,
            FlagStyle = "",
            FlagDescription = "",
            FlagType = 0,
            MarketplaceNames = ""
        };

        /// <summary>
        /// Create a new order item instance for this type of store.
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() => new ChannelAdvisorOrderItemEntity
        {
            MarketplaceName = "",
            MarketplaceStoreName = "",
            MarketplaceBuyerID = "",
            MarketplaceSalesID = "",
            Classification = "",
            DistributionCenter = "",
            IsFBA = false,
            DistributionCenterID = -1L
        };

        /// <summary>
        /// Get the content used to identify the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order) => new OrderNumberContent(order.OrderNumber);

        /// <summary>
        /// Create the shipment upload task for this store
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() => new TaskDescriptor(typeof(ChannelAdvisorShipmentUploadTask));

        /// <summary>
        /// Get the filter definition for the builtin filters
        /// </summary>
        public override List<FilterEntity> GetFilters()
        {
            // The "Ready to ship" and "Shipped orders" filters are always returned, in that order,
            // and any further filter is appended after them.
            List<FilterEntity> filters = new List<FilterEntity>
            {
                CreatePreShippedFilter(),
                CreatePostShippedFilter()
            };

            // Only add the prime filter if the Amazon shipment type is active
            if (ShipmentTypeManager.ActiveShipmentTypeCodes().Contains(ShipmentTypeCode.AmazonBuySellShip))
            {
                // The active shipment types are checked each time GetFilters runs, so the Prime
                // filter appears only if AmazonBuySellShip is active at that moment.
                filters.Add(CreatePrimeFilter());
            }

            return filters;
        }

        /// <summary>
        /// Create the filter for prime orders of this store which are not fulfilled by Amazon
        /// </summary>
        private FilterEntity CreatePrimeFilter()
        {
            const string filterNameTemplate = "Prime orders";

            FilterContent definition = new FilterContent(FilterTarget.Orders);
            // The root container holds only its first group here, and that group carries the
            // store, Prime and item conditions.
            definition.RootContainer.JoinType = ConditionJoinType.All;

            // Store filter
            StoreCondition storeCondition = new StoreCondition();
            storeCondition.Operator = EqualityOperator.Equals;
            storeCondition.Value = Store.StoreID;
            // Restricting to Store.StoreID makes this filter apply to orders of this one store
            // only.
            definition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

            ChannelAdvisorIsPrimeCondition primeCondition = new ChannelAdvisorIsPrimeCondition();
            primeCondition.Operator = EnumEqualityOperator.Equal;
            // The Prime condition tests the order itself, so it sits in the order-level group next
            // to the store condition.
            primeCondition.Value = ChannelAdvisorIsPrimeType.IsPrime;
            definition.RootContainer.FirstGroup.Conditions.Add(primeCondition);

            ForEveryItemCondition forAllItems = new ForEveryItemCondition();
            // The item condition is added to the order group, and its own Container receives the
            // conditions that are applied to the order's items.
            definition.RootContainer.FirstGroup.Conditions.Add(forAllItems);

            ChannelAdvisorIsFBACondition fbaCondition = new ChannelAdvisorIsFBACondition();
            fbaCondition.Operator = EqualityOperator.Equals;
            fbaCondition.Value = false;
            // The FBA test goes into the item condition's container rather than the order group,
            // because IsFBA is a column of ChannelAdvisorOrderItemEntity and not of the order.
            forAllItems.Container.FirstGroup.Conditions.Add(fbaCondition);

            // The filter tree is stored as serialized XML in Definition, and the FilterTarget enum
            // is stored as its int value.
            return new FilterEntity
            {
                Name = filterNameTemplate,
                Definition = definition.GetXml(),
                IsFolder = false,
                FilterTarget = (int) FilterTarget.Orders
            };
        }

        /// <summary>
        /// Create the filter for orders for this store which have been shipped
        /// </summary>
        private FilterEntity CreatePostShippedFilter()
        {
            const string filterNameTemplate = "Shipped orders";

            FilterContent definition = new FilterContent(FilterTarget.Orders);
            // The first group holds only the store condition, so And has a single condition to
            // join.
            definition.RootContainer.FirstGroup.JoinType = GroupJoinType.And;

            // Store filter
            StoreCondition storeCondition = new StoreCondition();
            storeCondition.Operator = EqualityOperator.Equals;
            storeCondition.Value = Store.StoreID;
            definition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

            // With All, an order must match both the store group and the second container built
            // below.
            definition.RootContainer.JoinType = ConditionJoinType.All;

            ConditionGroupContainer secondGroup = new ConditionGroupContainer();
            definition.RootContainer.SecondGroup = secondGroup;
            secondGroup.FirstGroup = new ConditionGroup();
            // The Or join means the shipped status alone or the item condition alone is enough to
            // satisfy this group.
            secondGroup.FirstGroup.JoinType = GroupJoinType.Or;

            ChannelAdvisorShippingStatusCondition statusCondition = new ChannelAdvisorShippingStatusCondition();
            statusCondition.Operator = EnumEqualityOperator.Equal;
            statusCondition.Value = ChannelAdvisorShippingStatus.Shipped;
            // The Shipped status is one of the two alternatives joined by Or in this group.
            secondGroup.FirstGroup.Conditions.Add(statusCondition);

            ForEveryItemCondition forAllItems = new ForEveryItemCondition();
            secondGroup.FirstGroup.Conditions.Add(forAllItems);

            ChannelAdvisorIsFBACondition fbaCondition = new ChannelAdvisorIsFBACondition();
            fbaCondition.Operator = EqualityOperator.Equals;
            fbaCondition.Value = true;
            // Orders whose items are flagged FBA count as shipped here even when their
            // ChannelAdvisor status is not Shipped. For example, an unshipped order whose only
            // item has IsFBA true still matches this group.
            forAllItems.Container.FirstGroup.Conditions.Add(fbaCondition);

            // Any joins the status-or-FBA group with the processed-orders container, so matching
            // either one is enough.
            secondGroup.JoinType = ConditionJoinType.Any;
            // Only the RootContainer of the processed-orders filter is reused, nested as the
            // second half of this container. Traced: store matches AND ((Shipped OR every item
            // FBA) OR processed).
            secondGroup.SecondGroup = DatabaseSeeder.CreateProcessedOrdersFilter().RootContainer;

            return new FilterEntity
            {
                Name = filterNameTemplate,
                Definition = definition.GetXml(),
                IsFolder = false,
                FilterTarget = (int) FilterTarget.Orders
            };
        }

        /// <summary>
        /// Create the filter for orders for this store which are ready to ship
        /// </summary>
        private FilterEntity CreatePreShippedFilter()
        {
            const string filterNameTemplate = "Ready to ship";

            FilterContent definition = new FilterContent(FilterTarget.Orders);
            // All requires both the store/status/payment group and the unprocessed-orders
            // container to match.
            definition.RootContainer.JoinType = ConditionJoinType.All;
            // And means every condition added to the first group must hold: same store, Unshipped,
            // the item condition, and Cleared payment.
            definition.RootContainer.FirstGroup.JoinType = GroupJoinType.And;

            // Store filter
            StoreCondition storeCondition = new StoreCondition();
            storeCondition.Operator = EqualityOperator.Equals;
            storeCondition.Value = Store.StoreID;
            definition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

            ChannelAdvisorShippingStatusCondition statusCondition = new ChannelAdvisorShippingStatusCondition();
            statusCondition.Operator = EnumEqualityOperator.Equal;
            statusCondition.Value = ChannelAdvisorShippingStatus.Unshipped;
            definition.RootContainer.FirstGroup.Conditions.Add(statusCondition);

            ForEveryItemCondition forAllItems = new ForEveryItemCondition();
            definition.RootContainer.FirstGroup.Conditions.Add(forAllItems);

            ChannelAdvisorIsFBACondition isFBACondition = new ChannelAdvisorIsFBACondition();
            isFBACondition.Operator = EqualityOperator.Equals;
            isFBACondition.Value = false;
            // Every item must be non-FBA, so an order containing a single FBA item is kept out of
            // "Ready to ship". For example, a cleared, unshipped order with one FBA item and one
            // regular item fails this test.
            forAllItems.Container.FirstGroup.Conditions.Add(isFBACondition);

            ChannelAdvisorPaymentStatusCondition payCondition = new ChannelAdvisorPaymentStatusCondition();
            payCondition.Operator = EnumEqualityOperator.Equal;
            payCondition.Value = ChannelAdvisorPaymentStatus.Cleared;
            // The payment condition is added to the order-level group, not to the item container,
            // so it tests the order's payment status.
            definition.RootContainer.FirstGroup.Conditions.Add(payCondition);

            // The unprocessed-orders root container becomes the second half of the root, so an
            // order that is otherwise ready still needs to be unprocessed to appear.
            definition.RootContainer.SecondGroup = DatabaseSeeder.CreateUnprocessedOrdersFilter().RootContainer;

            return new FilterEntity
            {
                Name = filterNameTemplate,
                Definition = definition.GetXml(),
                IsFolder = false,
                FilterTarget = (int) FilterTarget.Orders
            };
        }

        /// <summary>
        /// Create the processor for this store
        /// </summary>
        public override StoreCleanupTask CreateAdditionalSettingsControl() => new ChannelAdvisorSettingsControl();

        /// <summary>
        /// Determine whether the given feature toggle can be handled
        /// </summary>
        public override bool CanHandle(FeatureToggle toggle)
        {
            // The Disabled toggle is accepted here directly; every other toggle is decided by the
            // base class.
            if (toggle == FeatureToggle.Disabled)
            {
                return true;
            }

            return base.CanHandle(toggle);
        }

        /// <summary>
        /// The download day limits to use for ChannelAdvisor
        /// </summary>
        public override DownloadDayLimits GetDownloadDayLimits() => new DownloadDayLimits(StoreRegistry.Connected);

        /// <summary>
        /// Add the module-specific elements to the "Order" element in templates
        /// </summary>
        public override void AddOrderElements(ElementOutline orderElement, Func<OrderEntity> order)
        {
            // The Lazy casts the order at most once per AddOrderElements call and only when a
            // template first reads a property. An order that is not a ChannelAdvisorOrderEntity
            // therefore throws InvalidCastException at read time, not when the elements are
            // registered.
            Lazy<ChannelAdvisorOrderEntity> channelAdvisor =
                new Lazy<ChannelAdvisorOrderEntity>(() => (ChannelAdvisorOrderEntity) order());

            // The ChannelAdvisor fields are grouped under their own child element of the order
            // element.
            var caAttributes = orderElement.AddChild("ChannelAdvisor");

            caAttributes.AddProperty("ChannelAdvisor.ResellerID", () => channelAdvisor.Value.ResellerID);

            caAttributes.AddProperty("ChannelAdvisor/CustomOrderIdentifier",
                () => channelAdvisor.Value.CustomOrderIdentifier);

            caAttributes.AddProperty("ChannelAdvisor/FlagStyle", () => channelAdvisor.Value.FlagStyle);

            caAttributes.AddProperty("ChannelAdvisor/FlagDescription",
                () => channelAdvisor.Value.FlagDescription);

            // IsPrime is stored as a number and cast to ChannelAdvisorIsPrimeType, so the template
            // receives the enum's description text instead of the raw value.
            caAttributes.AddProperty("ChannelAdvisor/IsPrime",
                () => EnumDescriptions.GetDescription((ChannelAdvisorIsPrimeType) channelAdvisor.Value.IsPrime));
        }

        /// <summary>
        /// Add the module-specific elements to the "Item" element in templates
        /// </summary>
        [ActionTiming]
        public override void AddOrderItemElements(ElementOutline itemElement, Func<OrderItemEntity> item)
        {
            // Same deferred cast as for orders. All properties registered below share this one
            // Lazy, so the item is fetched and cast only once per call.
            Lazy<ChannelAdvisorOrderItemEntity> channelAdvisor =
                new Lazy<ChannelAdvisorOrderItemEntity>(() => (ChannelAdvisorOrderItemEntity) item());

            var caAttributes = itemElement.AddChild("ChannelAdvisor");

            caAttributes.AddProperty("ChannelAdvisor/Classification", () => channelAdvisor.Value.Classification);

            // DistributionCenterID defaults to -1 in CreateOrderItemEntity, so templates read -1
            // for items that were never given a distribution center.
            caAttributes.AddProperty("ChannelAdvisor/DistributionCenterID",
                () => channelAdvisor.Value.DistributionCenterID);

            caAttributes.AddProperty("ChannelAdvisor/DistributionCenter",
                () => channelAdvisor.Value.DistributionCenter);

            caAttributes.AddProperty("ChannelAdvisor/DistributionCenterName",
                () => channelAdvisor.Value.DistributionCenterName);

            caAttributes.AddProperty("ChannelAdvisor/HarmonizedCode", () => channelAdvisor.Value.HarmonizedCode);

            caAttributes.AddProperty("ChannelAdvisor/IsFBA", () => channelAdvisor.Value.IsFBA);

            // The marketplace fields are nested one level deeper, under the ChannelAdvisor child
            // of the item element.
            var marketplace = caAttributes.AddChild("MarketplaceDetails");

            marketplace.AddProperty("MarketplaceDetails/MarketplaceName",
                () => channelAdvisor.Value.MarketplaceName);

            marketplace.AddProperty("MarketplaceDetails/MarketplaceStoreName",
                () => channelAdvisor.Value.MarketplaceStoreName);

            marketplace.AddProperty("MarketplaceDetails/MarketplaceBuyerID",
                () => channelAdvisor.Value.MarketplaceBuyerID);

            marketplace.AddProperty("MarketplaceDetails/MarketplaceSalesID",
                () => channelAdvisor.Value.MarketplaceSalesID);

            //Add the legacy elements
            var oldMarketplace = itemElement.AddChild("MarketplaceDetails");
            // A second MarketplaceDetails element is created directly under the item element,
            // beside the ChannelAdvisor one, and AddDefaults is called on it before its properties
            // are added.
            oldMarketplace.AddDefaults();

            // The legacy element exposes the same four marketplace values under plain names. Both
            // copies read from the same Lazy, so they always show identical data.
            oldMarketplace.AddProperty("MarketplaceName", () => channelAdvisor.Value.MarketplaceName);
            oldMarketplace.AddProperty("MarketplaceStoreName", () => channelAdvisor.Value.MarketplaceStoreName);
            oldMarketplace.AddProperty("MarketplaceBuyerID", () => channelAdvisor.Value.MarketplaceBuyerID);
            oldMarketplace.AddProperty("MarketplaceSalesID", () => channelAdvisor.Value.MarketplaceSalesID);
        }

        /// <summary>
        /// Gets the shipment availability, letting Amazon shipments use the Amazon shipping API
        /// </summary>
        public override RateMatchResult GetShipmentAvailability(OrderEntity orderEntity, ShipmentEntity shipmentEntity)
        {
            // The base availability is computed first, and the Amazon override below only narrows
            // an Editable result.
            RateMatchResult baseResult = base.GetShipmentAvailability(orderEntity, shipmentEntity);

            // Return the base result if it is not editable or the shipment is not amazon
            if (baseResult != RateMatchResult.Editable || shipmentEntity.ShipmentTypeCode != ShipmentTypeCode.AmazonBuySellShip)
            {
                // Non-editable results pass through unchanged, and so do editable shipments of any
                // type other than AmazonBuySellShip. For example, an Editable AmazonBuySellShip
                // shipment becomes AmazonBuyShippingApi, while any other result for that same
                // shipment is returned as the base produced it.
                return baseResult;
            }

            // It is an editable Amazon shipment
            return RateMatchResult.AmazonBuyShippingApi;
        }

        /// <summary>
        /// Get the wizard pages for the ChannelAdvisor store setup
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            scope.Resolve<IChannelAdvisorWizardPages>().GetWizardPages();

        /// <summary>
        /// Is the given store valid?
        /// </summary>
        public override bool IsValidStore(IStoreEntity store) => true;
    }
}
