using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Actions;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Stores.Platforms.ChannelAdvisor;
using RenvaTia.Filters;
using RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters;
using RenvaTia.Shipping.Carriers.Amazon;
using log4net;

/// <summary>
/// Store type for opning up ChannelAdvisor stores in RenvaTia
/// </summary>
public class ChannelAdvisorStoreType : StoreTypeBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(ChannelAdvisorStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    public ChannelAdvisorStoreType(StoreEntity store)
        : base(store)
    {
        
    }

    /// <summary>
    /// Gets the type code for the store type
    /// </summary>
    public override StoreTypeCode TypeCode
    {
        get { return StoreTypeCode.ChannelAdvisor; }
    }

    /// <summary>
    /// Gets the key that identifies the ChannelAdvisor profile of the store
    /// </summary>
    protected override string GetProfileKey
    {
        get { return ((ChannelAdvisorStoreEntity) Store).ProfileID.ToString(); }
    }

    /// <summary>
    /// Create the ChannelAdvisor instance that implements the custom ChannelAdvisor logic for 
    /// store downloading.  
    /// </summary>
    public override Downloader CreateDownloader()
    {
        return new ChannelAdvisorDownloader();
    }

    /// <summary>
    /// Create the store with the default type-specific settings
    /// </summary>
    public override StoreEntity CreateDefaultStore()
    {
        ChannelAdvisorStoreEntity store = new ChannelAdvisorStoreEntity();
        InitializeNullsToDefault(store);

        store.AccountKey = string.Empty;
        store.ProfileID = 0;
        store.AttributesToDownload = "";
        store.ConsolidatorAsUsps = false;
        store.AmazonApiRegion = string.Empty;
        store.AmazonAuthToken = string.Empty;
        store.AmazonMerchantID = string.Empty;
        StoreTokenStore.SaveToken(store, new AmazonShippingToken()
        {
            ErrorDate = new DateTime(2001, 1, 1),
            ErrorReason = string.Empty
        });

        return store;
    }

    /// <summary>
    /// Get a newly CreatedChannelAdvisor specific order
    /// </summary>
    protected override OrderEntity CreateOrder()
    {
        return new ChannelAdvisorOrderEntity()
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
    }

    /// <summary>
    /// Get a newly CreatedChannelAdvisor specific order item
    /// </summary>
    public override OrderItemEntity CreateOrderItem()
    {
        return new ChannelAdvisorOrderItemEntity()
        {
            MarketplaceName = "",
            MarketplaceStoreName = "",
            MarketplaceBuyerID = "",
            MarketplaceSalesID = "",
            Classification = "",
            DistributionCenter = "",
            HarmonizedCode = "",
            IsFBA = false
        };
    }

    /// <summary>
    /// Create the identifier for the given order
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        return new OrderIdentifier3(order.OrderNumber);
    }

    /// <summary>
    /// Create the client used to communicate with ChannelAdvisor
    /// </summary>
    public override DownloadStrategy CreateStoreClient()
    {
        return new ChannelAdvisorStoreClient(Store);
    }

    /// <summary>
    /// Create the ChannelAdvisor specific plugins
    /// </summary>
    public override List<IPlugin> CreateSupplementalTasks()
    {
        return new List<IPlugin>() { new ChannelAdvisorPlugin() };
    }

    /// <summary>
    /// Create the task used for uploading shipment details to ChannelAdvisor
    /// </summary>
    public override IStoreDownloader CreateUploadTaskFactory()
    {
        return new ShipmentUploadTaskType(typeof(ChannelAdvisorShipmentUploadTask));
    }

    /// <summary>
    /// Get the filters for the store
    /// </summary>
    public override List<FilterEntity> GetFilters()
    {
        return new List<FilterEntity>()
        {
            CreateAwaitingShipmentCleared(),
            CreateAwaitingPaymentCleared(),
        };
    }

    /// <summary>
    /// Creates the filter for orders awaiting payment
    /// </summary>
    private FilterEntity CreateAwaitingPaymentCleared()
    {
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);
        definition.RootContainer.FirstGroup.JoinType = GroupJoinType.All;

        definition.RootContainer.FirstGroup.Conditions.Add(new StoreCondition()
        {
            Operator = EqualityOperator.Equals,
            Value = Store.StoreID
        });

        definition.RootContainer.JoinType = FilterJoinType.Any;
        ConditionGroupContainer shippingPayment = new ConditionGroupContainer();
        definition.RootContainer.SecondGroup = shippingPayment;

        shippingPayment.FirstGroup = new ConditionGroup();
        shippingPayment.FirstGroup.JoinType = GroupJoinType.Any;

        shippingPayment.FirstGroup.Conditions.Add(new ChannelAdvisorShippingStatusCondition()
        {
            Operator = EqualityOperator.Equals,
            Value = ShippingStatus.AwaitingShipment
        });

        ForEveryItemCondition forEveryItem = new ForEveryItemCondition();
        shippingPayment.FirstGroup.Conditions.Add(forEveryItem);

        forEveryItem.Container.FirstGroup.Conditions.Add(new ChannelAdvisorIsFBACondition()
        {
            Operator = EqualityOperator.Equals,
            Value = true
        });

        shippingPayment.JoinType = FilterJoinType.All;
        shippingPayment.SecondGroup = ConditionGroupProvider.PaymentFilterGroup().CreateGroup();

        return new FilterEntity()
        {
            Name = "Orders awaiting payment cleared",
            Definition = definition.GetXml(),
            IsFolder = false,
            FilterTarget = 0
        };
    }

    /// <summary>
    /// Creates the filter for orders awaiting shipment
    /// </summary>
    private FilterEntity CreateAwaitingShipmentCleared()
    {
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);
        definition.RootContainer.JoinType = FilterJoinType.Any;
        definition.RootContainer.FirstGroup.JoinType = GroupJoinType.All;

        definition.RootContainer.FirstGroup.Conditions.Add(new StoreCondition()
        {
            Operator = EqualityOperator.Equals,
            Value = Store.StoreID
        });

        definition.RootContainer.FirstGroup.Conditions.Add(new ChannelAdvisorShippingStatusCondition()
        {
            Operator = EqualityOperator.Equals,
            Value = ShippingStatus.Unshipped
        });

        ForEveryItemCondition forEveryItem = new ForEveryItemCondition();
        definition.RootContainer.FirstGroup.Conditions.Add(forEveryItem);

        forEveryItem.Container.FirstGroup.Conditions.Add(new ChannelAdvisorIsFBACondition()
        {
            Operator = EqualityOperator.Equals,
            Value = false
        });

        definition.RootContainer.FirstGroup.Conditions.Add(new ChannelAdvisorPaymentStatusCondition()
        {
            Operator = EqualityOperator.Equals,
            Value = PaymentStatus.Pending
        });

        definition.RootContainer.SecondGroup = ConditionGroupProvider.ShipmentFilterGroup().CreateGroup();

        return new FilterEntity()
        {
            Name = "Orders awaiting shipment cleared",
            Definition = definition.GetXml(),
            IsFolder = false,
            FilterTarget = 0
        };
    }

    /// <summary>
    /// Create the ChannelAdvisor store settings
    /// </summary>
    public override IStoreSettings CreateSettingsProvider()
    {
        return new ChannelAdvisorStoreSettings();
    }

    /// <summary>
    /// Create the condition group that matches orders by the given order number
    /// </summary>
    public override ConditionGroup CreateOrderIdConditionGroup(string orderNumber)
    {
        ConditionGroup group = new ConditionGroup();

        ChannelAdvisorOrderIDCondition condition = new ChannelAdvisorOrderIDCondition();
        condition.TargetValue = orderNumber;
        condition.Operator = StringOperator.BeginsWith;
        group.Conditions.Add(condition);

        return group;
    }

    /// <summary>
    /// Indicates if the given download option is supported by the store
    /// </summary>
    public override bool IsDownloadOptionSupported(StoreFeature feature)
    {
        if (feature == StoreFeature.OnDemandDownload)
        {
            return true;
        }

        return base.IsDownloadOptionSupported(feature);
    }

    /// <summary>
    /// Gets the download policy of the store
    /// </summary>
    public override DownloadPolicy GetDownloadScope
    {
        get { return new DownloadPolicy(DownloadFrequency.Periodic); }
    }

    /// <summary>
    /// Register the ChannelAdvisor specific order fields
    /// </summary>
    public override void BindOrderFields(OrderFieldRegistry registry, Func<OrderEntity> getOrder)
    {
        Lazy<ChannelAdvisorOrderEntity> order = new Lazy<ChannelAdvisorOrderEntity>(() => (ChannelAdvisorOrderEntity) getOrder());

        OrderFieldRegistry section = registry.AddSection("");
        section.AddValue("", () => order.Value.ResellerID);
        section.AddValue("", () => order.Value.CustomOrderIdentifier);
        section.AddValue("", () => order.Value.FlagStyle);
        section.AddValue("", () => order.Value.FlagDescription);
        section.AddValue("", () => EnumHelper.GetDescription((ChannelAdvisorIsAmazonPrime) order.Value.IsPrime));
    }

    /// <summary>
    /// Register the ChannelAdvisor specific order item fields
    /// </summary>
    [ObsoleteStep]
    public override void BindOrderItemFields(OrderFieldRegistry registry, Func<OrderItemEntity> getItem)
    {
        Lazy<ChannelAdvisorOrderItemEntity> item = new Lazy<ChannelAdvisorOrderItemEntity>(() => (ChannelAdvisorOrderItemEntity) getItem());

        OrderFieldRegistry itemSection = registry.AddSection("");
        itemSection.AddValue("", () => item.Value.Classification);
        itemSection.AddValue("", () => item.Value.DistributionCenter);
        itemSection.AddValue("", () => item.Value.HarmonizedCode);
        itemSection.AddValue("", () => item.Value.IsFBA);
        itemSection.AddValue("", () => item.Value.MPN);

        OrderFieldRegistry marketplaceSection = itemSection.AddSection("");
        marketplaceSection.AddValue("", () => item.Value.MarketplaceName);
        marketplaceSection.AddValue("", () => item.Value.MarketplaceStoreName);
        marketplaceSection.AddValue("", () => item.Value.MarketplaceBuyerID);
        marketplaceSection.AddValue("", () => item.Value.MarketplaceSalesID);

        OrderFieldRegistry collapsedSection = registry.AddSection("");
        collapsedSection.Collapse();
        collapsedSection.AddValue("", () => item.Value.MarketplaceName);
        collapsedSection.AddValue("", () => item.Value.MarketplaceStoreName);
        collapsedSection.AddValue("", () => item.Value.MarketplaceBuyerID);
        collapsedSection.AddValue("", () => item.Value.MarketplaceSalesID);
    }

    /// <summary>
    /// Get the actions that can be run for the store
    /// </summary>
    public override List<MenuItem> GetScheduledActions()
    {
        List<MenuItem> items = new List<MenuItem>();

        MenuItem uploadItem = new MenuItem("", new ActionHandler(UploadShipmentDetails));
        items.Add(uploadItem);

        return items;
    }

    /// <summary>
    /// Upload the tracking details of the shipments in the given context to ChannelAdvisor
    /// </summary>
    private void UploadShipmentDetails(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.GetEntityKeys(), "Uploading tracking to ChannelAdvisor...", "Preparing...", "Uploading...");

        progress.SetStartHandler((state, binding) => context.SetResult<long>(binding.GetKey(), ActionResult.Running));
        progress.Run(UploadShipment, context.GetState(), null);
    }

    /// <summary>
    /// Upload the tracking details of a single shipment to ChannelAdvisor
    /// </summary>
    private void UploadShipment(long shipmentID, object state, ActionCompletionCallback<long> callback)
    {
        // Load the shipment.
        ShipmentEntity shipment = ShipmentLoader.GetShipment(shipmentID);

        if (shipment == null)
        {
            log.InfoFormat("Skipping Shipment {0}, as it is no longer loadable.", shipmentID);
            return;
        }

        // Upload the shipment information.
        try
        {
            ChannelAdvisorShipmentUploader updater = new ChannelAdvisorShipmentUploader((ChannelAdvisorStoreEntity) Store);
            updater.UploadShippingDetails(shipment);
        }
        catch (ChannelAdvisorException ex)
        {
            log.ErrorFormat("Failed to update shipment {0}: {1}", shipmentID, ex.Message);

            callback.Report(shipmentID, ex);
        }
    }
}
