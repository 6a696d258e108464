using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Filters;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Shipping;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;

/// <summary>
/// Store type for ChannelAdvisor stores
/// </summary>
[StoreTypeAttribute(typeof(StoreTypeBase), StoreTypeCode.ChannelAdvisor)]
[StoreFeatureAttribute(ProviderKind.Marketplace)]
public class ChannelAdvisorStore : StoreTypeBase, IChannelAdvisorStore
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(ChannelAdvisorStore));

    private readonly string encodedKey;

    /// <summary>
    /// Type code for the store type
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.ChannelAdvisor;

    /// <summary>
    /// Constructor
    /// </summary>
    public ChannelAdvisorStore(StoreEntity store) : base(store)
    {
        encodedKey = System.Net.WebUtility.UrlEncode(@"[Seller]");
    }

    /// <summary>
    /// Gets the account prefix followed by the encoded key
    /// </summary>
    public string GetAccountPrefix => $@"[Seller]{encodedKey}";

    /// <summary>
    /// Gets the profile ID of the store as text
    /// </summary>
    protected override string GetProfileIdText => ((ChannelAdvisorStoreEntity) Store).ProfileID.ToString();

    /// <summary>
    /// Create store instance for the ChannelAdvisor store type.
    /// </summary>
    public override StoreEntity CreateDefaultStore()
    {
        ChannelAdvisorStoreEntity caStoreEntity = new ChannelAdvisorStoreEntity();
        InitializeEmptyStore(caStoreEntity);

        // setup defaults
        caStoreEntity.AccountKey = string.Empty;
        caStoreEntity.ProfileID = 0;
        caStoreEntity.AttributesToDownload = @"[Flag Description],[Flag Style]";
        caStoreEntity.ConsolidatorAsUsps = false;

        caStoreEntity.AmazonApiRegion = string.Empty;
        caStoreEntity.AmazonAuthToken = string.Empty;
        caStoreEntity.AmazonMerchantID = string.Empty;

        caStoreEntity.ExcludeFBA = true;

        return caStoreEntity;
    }

    /// <summary>
    /// Creates the order instance
    /// </summary>
    protected override OrderEntity CreateOrder() =>
        new ChannelAdvisorOrderEntity
        {
            CustomOrderIdentifier = string.Empty,
            ResellerID = string.Empty,
            OnlinePaymentStatus = 0,
            OnlineCheckoutStatus = 0,
            OnlineShippingStatus = 0,
            FlagStyle = string.Empty,
            FlagDescription = string.Empty,
            FlagType = 0,
            MarketplaceNames = String.Empty
        };

    /// <summary>
    /// Create an order item instance
    /// </summary>
    public override OrderItemEntity CreateOrderItem() =>
        new ChannelAdvisorOrderItemEntity
        {
            // Set marketplace properties to empty string since some are nullable and cause a sql exception because they're not
            MarketplaceName = string.Empty,
            MarketplaceStoreName = string.Empty,
            MarketplaceBuyerID = string.Empty,
            MarketplaceSalesID = string.Empty,
            Classification = string.Empty,
            DistributionCenter = string.Empty,
            IsFBA = false,
            DistributionCenterID = -1
        };

    /// <summary>
    /// Create a generic identifier for the given order
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order) =>
        new OrderIdentifier(order.OrderNumber);

    /// <summary>
    /// Get the shipment upload task for this store type
    /// </summary>
    public override IShipmentUploadTask GetShipmentUploadTask() =>
        new ShipmentUploadTaskType(typeof(ChannelAdvisorShipmentUploadTask));

    /// <summary>
    /// Return list of appropriate filter nodes
    /// </summary>
    public override List<FilterEntity> GetFilters()
    {
        List<FilterEntity> filters = new List<FilterEntity>()
        {
            CreateUnshippedFilter(),
            CreateShippedFilter()
        };

        if (ShipmentTypeCatalog.EnabledShipmentTypeTypes.Contains(ShipmentTypeCode.Amazon))
        {
            filters.Add(CreateAmazonPrimeOrdersFilter());
        }

        return filters;
    }

    /// <summary>
    /// Create a filter that determines if an Amazon Prime order is present
    /// </summary>
    private FilterEntity CreateAmazonPrimeOrdersFilter()
    {
        // Filter store type must match, and there must be an Amazon Prime order with no FBA items on it.
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);
        definition.RootContainer.JoinType = FilterJoinType.All;

        definition.RootContainer.FirstGroup.Conditions.Add(new StoreCondition
        {
            Operator = EqualityOperator.Equals, Value = Store.StoreID
        });

        definition.RootContainer.FirstGroup.Conditions.Add(new ChannelAdvisorIsPrimeCondition
        {
            Operator = EnumEqualityOperator.Equal,
            Value = ChannelAdvisorIsPrime.Prime
        });

        ForEveryItemCondition itemCondition = new ForEveryItemCondition();
        definition.RootContainer.FirstGroup.Conditions.Add(itemCondition);
        
        itemCondition.Container.FirstGroup.Conditions.Add(new ChannelAdvisorIsFBACondition
        {
            Operator = EqualityOperator.Equals,
            Value = false
        });

        return new FilterEntity
        {
            Name = "Amazon Prime Orders",
            Definition = definition.GetXml(),
            IsFolder = false,
            FilterTarget = (int) FilterTarget.Orders
        };
    }

    /// <summary>
    /// Create a filter that determines orders are shipped
    /// </summary>
    private FilterEntity CreateShippedFilter()
    {
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);
        definition.RootContainer.FirstGroup.JoinType = FilterGroupJoinType.All;

        definition.RootContainer.FirstGroup.Conditions.Add(new StoreCondition
        {
            Operator = EqualityOperator.Equals, Value = Store.StoreID
        });

        definition.RootContainer.JoinType = FilterJoinType.All;

        ConditionGroupContainer groupContainer = new ConditionGroupContainer();
        definition.RootContainer.SecondGroup = groupContainer;

        groupContainer.FirstGroup = new ConditionGroup
        {
            JoinType = FilterGroupJoinType.Any
        };

        groupContainer.FirstGroup.Conditions.Add(new ChannelAdvisorShippingStatusCondition
        {
            Operator = EnumEqualityOperator.Equal,
            Value = ChannelAdvisorShippingStatus.Shipped
        });

        ForEveryItemCondition itemCondition = new ForEveryItemCondition();
        groupContainer.FirstGroup.Conditions.Add(itemCondition);

        itemCondition.Container.FirstGroup.Conditions.Add(new ChannelAdvisorIsFBACondition
        {
            Operator = EqualityOperator.Equals,
            Value = true
        });

        groupContainer.JoinType = FilterJoinType.Any;
        groupContainer.SecondGroup = FilterSetFactory.ShippedTemplate.RootContainer;

        return new FilterEntity
        {
            Name = "Fulfilled by Amazon Orders",
            Definition = definition.GetXml(),
            IsFolder = false,
            FilterTarget = (int) FilterTarget.Orders
        };
    }

    /// <summary>
    /// Create a filter that determines orders are unshipped
    /// </summary>
    private FilterEntity CreateUnshippedFilter()
    {
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);
        definition.RootContainer.JoinType = FilterJoinType.All;
        definition.RootContainer.FirstGroup.JoinType = FilterGroupJoinType.All;

        definition.RootContainer.FirstGroup.Conditions.Add(new StoreCondition
        {
            Operator = EqualityOperator.Equals, Value = Store.StoreID
        });

        definition.RootContainer.FirstGroup.Conditions.Add(new ChannelAdvisorShippingStatusCondition
        {
            Operator = EnumEqualityOperator.Equal,
            Value = ChannelAdvisorShippingStatus.Unshipped
        });

        ForEveryItemCondition itemCondition = new ForEveryItemCondition();
        definition.RootContainer.FirstGroup.Conditions.Add(itemCondition);

        itemCondition.Container.FirstGroup.Conditions.Add(new ChannelAdvisorIsFBACondition
        {
            Operator = EqualityOperator.Equals,
            Value = false
        });

        definition.RootContainer.FirstGroup.Conditions.Add(new ChannelAdvisorPaymentStatusCondition
        {
            Operator = EnumEqualityOperator.Equal,
            Value = ChannelAdvisorPaymentStatus.Cleared
        });

        definition.RootContainer.SecondGroup = FilterSetFactory.UnshippedTemplate.RootContainer;

        return new FilterEntity
        {
            Name = "Unfulfilled Orders",
            Definition = definition.GetXml(),
            IsFolder = false,
            FilterTarget = (int) FilterTarget.Orders
        };
    }

    /// <summary>
    /// Create the wizard used to set up a store of this type
    /// </summary>
    public override IStoreSetupWizard CreateSetupWizard() => new StoreSetupWizard();

    /// <summary>
    /// Indicates if the given feature is supported by this store type
    /// </summary>
    public override bool IsFeatureSupported(StoreFeature feature)
    {
        if (feature == default(StoreFeature))
        {
            return true;
        }

        return base.IsFeatureSupported(feature);
    }

    /// <summary>
    /// Gets the default capabilities of the store type
    /// </summary>
    public override StoreCapabilities GetDefaultPolicy => new StoreCapabilities(ConnectionMode.Online);

    /// <summary>
    /// Binds the order fields that aren't a 1-to-1 mapping with the entity
    /// </summary>
    public override void BindOrderFields(DocumentGenerator generator, Func<OrderEntity> loadOrder)
    {
        Lazy<ChannelAdvisorOrderEntity> orderEntity = new Lazy<ChannelAdvisorOrderEntity>(() =>
            (ChannelAdvisorOrderEntity) loadOrder());

        DocumentGenerator orderDefinitionSet = generator.DefinitionSet(EntityUtility.GetEntityName(EntityType.OrderEntity));

        orderDefinitionSet.RegisterGetValue("ResellerID", () => orderEntity.Value.ResellerID);
        orderDefinitionSet.RegisterGetValue("CustomOrderIdentifier", () => orderEntity.Value.CustomOrderIdentifier);
        orderDefinitionSet.RegisterGetValue("FlagStyle", () => orderEntity.Value.FlagStyle);
        orderDefinitionSet.RegisterGetValue("FlagDescription", () => orderEntity.Value.FlagDescription);
        orderDefinitionSet.RegisterGetValue("IsPrime", () => EnumHelper.GetDescription((ChannelAdvisorIsPrime) orderEntity.Value.IsPrime));
    }

    /// <summary>
    /// Binds the order item fields that aren't a 1-to-1 mapping with the entity
    /// </summary>
    [NDependIgnoreLongMethod]
    public override void BindOrderItemFields(DocumentGenerator generator, Func<OrderItemEntity> loadOrderItem)
    {
        Lazy<ChannelAdvisorOrderItemEntity> orderItemEntity = new Lazy<ChannelAdvisorOrderItemEntity>(() =>
            (ChannelAdvisorOrderItemEntity) loadOrderItem());

        DocumentGenerator orderItemDefinitionSet = generator.DefinitionSet(EntityUtility.GetEntityName(EntityType.OrderItemEntity));

        orderItemDefinitionSet.RegisterGetValue("Classification", () => orderItemEntity.Value.Classification);
        orderItemDefinitionSet.RegisterGetValue("DistributionCenterID", () => orderItemEntity.Value.DistributionCenterID);
        orderItemDefinitionSet.RegisterGetValue("DistributionCenter", () => orderItemEntity.Value.DistributionCenter);
        orderItemDefinitionSet.RegisterGetValue("DistributionCenterName", () => orderItemEntity.Value.DistributionCenterName);

        orderItemDefinitionSet.RegisterGetValue("HarmonizedCode", () => orderItemEntity.Value.HarmonizedCode);
        orderItemDefinitionSet.RegisterGetValue("IsFBA", () => orderItemEntity.Value.IsFBA);

        DocumentGenerator marketplaceDefinitionSet = orderItemDefinitionSet.DefinitionSet("Marketplace");

        marketplaceDefinitionSet.RegisterGetValue("MarketplaceName", () => orderItemEntity.Value.MarketplaceName);
        marketplaceDefinitionSet.RegisterGetValue("MarketplaceStoreName", () => orderItemEntity.Value.MarketplaceStoreName);
        marketplaceDefinitionSet.RegisterGetValue("MarketplaceBuyerID", () => orderItemEntity.Value.MarketplaceBuyerID);
        marketplaceDefinitionSet.RegisterGetValue("MarketplaceSalesID", () => orderItemEntity.Value.MarketplaceSalesID);
        
        DocumentGenerator orderItemLookupDefinitionSet = generator.DefinitionSet("SecondaryMarketplace");
        orderItemLookupDefinitionSet.Reset();

        orderItemLookupDefinitionSet.RegisterGetValue("MarketplaceName", () => orderItemEntity.Value.MarketplaceName);
        orderItemLookupDefinitionSet.RegisterGetValue("MarketplaceStoreName", () => orderItemEntity.Value.MarketplaceStoreName);
        orderItemLookupDefinitionSet.RegisterGetValue("MarketplaceBuyerID", () => orderItemEntity.Value.MarketplaceBuyerID);
        orderItemLookupDefinitionSet.RegisterGetValue("MarketplaceSalesID", () => orderItemEntity.Value.MarketplaceSalesID);
    }

    /// <summary>
    /// Gets the shipping decision for the given order and shipment
    /// </summary>
    public override ShippingDecision GetShippingDecision(OrderEntity order, ShipmentEntity shipment)
    {
        ShippingDecision decision = base.GetShippingDecision(order, shipment);
        
        if (decision == ShippingDecision.Empty && shipment.ShipmentTypeCode == ShipmentTypeCode.Amazon)
        {
            // If it's an empty store template for amazon, it's fine.  Store's are not a requirement for Amazon shipping.
            return ShippingDecision.Unconfigured;
        }

        return decision;
    }

    /// <summary>
    /// Gets the setup tasks for the store type
    /// </summary>
    /// <param name="container"></param>
    public override List<IStoreModule> ResolveSetupTasks(ILifetimeScope container)
    {
        return container.Resolve<ChannelAdvisorSetupTaskProvider>().Build();
    }

    /// <summary>
    /// Any store is supported.
    /// </summary>
    public override bool SupportsStore(IStoreEntity store) => true;
}
