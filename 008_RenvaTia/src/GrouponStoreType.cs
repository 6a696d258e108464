using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Groupon.CoreExtensions.Actions;

/// <summary>
/// Class for managing the Groupon store type
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Groupon)]
[StoreFeature(ProviderKind.Online)]
public class GrouponStoreType : StoreTypeBase
{
    readonly ILog log;

    /// <summary>
    /// Constructor
    /// </summary>
    public GrouponStoreType(StoreEntity store, Func<Type, ILog> createLogger) : base(store)
    {
        log = createLogger(GetType());
    }

    /// <summary>
    /// Type code for the Groupon store
    /// </summary>
    public override StoreTypeCode TypeCode => StoreTypeCode.Groupon;

    /// <summary>
    /// Gets the store specific unique identifier for the store.
    /// </summary>
    protected override string AccountIdentifier => ((GrouponStoreEntity) Store).SupplierID;

    /// <summary>
    /// Create the type-specific upload task
    /// </summary>
    public override IShipmentUploadTask CreateUploadTask() => new ShipmentUploadTaskType(typeof(GrouponShipmentUploadTask));

    /// <summary>
    /// Create the order downloader for the Groupon store
    /// </summary>
    public override DownloadStrategy CreateUpdater() => new GrouponDownloader();

    /// <summary>
    /// Create the modules used by the Groupon store
    /// </summary>
    public override List<IStoreModule> CreateModules(ILifetimeScope lifetimeScope) =>
        new List<IStoreModule> { new GrouponStoreModule() };

    /// <summary>
    /// Indicates if the given feature is supported
    /// </summary>
    public override bool IsCapabilitySupported(StoreFeature feature)
    {
        if (feature == StoreFeature.OnlineStatusUpdate || feature == StoreFeature.ShipmentUpload)
        {
            return true;
        }

        return base.IsCapabilitySupported(feature);
    }

    /// <summary>
    /// Creates the store entity
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        GrouponStoreEntity store = new GrouponStoreEntity();
        InitializeStoreDefaults(store);

        store.SupplierID = "";
        store.Token = "";
        store.StoreName = "Groupon";

        return store;
    }

    /// <summary>
    /// Creates the entity instance corresponding to the order for the marketplace
    /// </summary>
    protected override OrderEntity CreateOrderEntity() => new GrouponOrderEntity
    {
        GrouponOrderID = string.Empty,
        ParentOrderID = string.Empty
    };

    /// <summary>
    /// Creates the order item instance.
    /// </summary>
    public override OrderItemEntity CreateOrderItemEntity() => new GrouponOrderItemEntity
    {
        Permalink = string.Empty,
        ChannelSKUProvided = string.Empty,
        FulfillmentLineItemID = string.Empty,
        BomSKU = string.Empty,
        GrouponLineItemID = string.Empty,
        PONumber = string.Empty
    };

    /// <summary>
    /// Configure an order search with Groupon-specific parameters
    /// </summary>
    public override void BindOrderFields(DocumentGenerator bucket, Func<OrderEntity> getOrderEntity)
    {
        var order = new Lazy<GrouponOrderEntity>(() => (GrouponOrderEntity) getOrderEntity());
        var grouponSearches = bucket.Configure(nameof(GrouponOrderEntity));

        grouponSearches.Register("GrouponOrderID", () => order.Value.GrouponOrderID );
        grouponSearches.Register("ParentOrderID", () => order.Value.ParentOrderID );
    }

    /// <summary>
    ///  Configure an order item search with Groupon-specific parameters
    /// </summary>
    public override void BindOrderItemFields(DocumentGenerator bucket, Func<OrderItemEntity> getOrderItemEntity)
    {
        var orderItem = new Lazy<GrouponOrderItemEntity>(() => (GrouponOrderItemEntity) getOrderItemEntity());
        var grouponSearches = bucket.Configure(nameof(GrouponOrderItemEntity));

        grouponSearches.Register("BomSKU", () => orderItem.Value.BomSKU);
        grouponSearches.Register("Permalink", () => orderItem.Value.Permalink);
        grouponSearches.Register("ChannelSKUProvided", () => orderItem.Value.ChannelSKUProvided);
        grouponSearches.Register("PONumber", () => orderItem.Value.PONumber);
    }

    /// <summary>
    /// Creates the order identifier for the given order
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order) =>
        new GrouponOrderIdentifier(((IGrouponOrderEntity) order).GrouponOrderID);

    /// <summary>
    /// The Groupon order ID of the order
    /// </summary>
    public override string GetOrderIdentifier(IOrderEntity order) => (order as IGrouponOrderEntity)?.GrouponOrderID ?? string.Empty;

    /// <summary>
    /// Indicates whether the given item field links to the item permalink
    /// </summary>
    public override bool CanEditItemField(IStoreEntity store, EntityBase2 entity, EntityField2 field) =>
        RenvaTia.Data.EntityCollectionHelper.AreFieldsEqual(field, OrderItemFields.Name);

    /// <summary>
    /// Opens the Groupon permalink of the item
    /// </summary>
    public override void ShowItemPermalink(IStoreEntity store, EntityField2 field, EntityBase2 entity, IWin32Window owner)
    {
        string url = ((GrouponOrderItemEntity) entity).Permalink;

        WebHelper.OpenUrl($"http://www.groupon.com/{url}", owner);
    }

    /// <summary>
    /// The display name of the store type
    /// </summary>
    public static string DisplayName => "Groupon";

    /// <summary>
    /// Gets the default filters.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Well see when we get to 13. This is a large initialization")]
    public override List<FilterEntity> CreateDefaultFilters() => new List<FilterEntity>
    {
        CreateStoreNodeFilter(),
        CreateOnlineStatusFilter()
    };

    /// <summary>
    /// Creates the online status filter
    /// </summary>
    FilterEntity CreateOnlineStatusFilter()
    {
        FilterDefinitionBuilder onlineStatusDefinition = new FilterDefinitionBuilder(FilterTarget.Orders);

        onlineStatusDefinition.RootContainer.FirstGroup.JoinType = FilterGroupJoinType.And;

        // Create the container for the Store condition
        StoreCondition storeCondition = new StoreCondition();
        storeCondition.Operator = EqualityOperator.Equals;
        storeCondition.Value = Store.StoreID;

        onlineStatusDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

        // Create the container for the online status condition
        onlineStatusDefinition.RootContainer.JoinType = FilterJoinType.And;

        ConditionGroupContainer statusContainer = new ConditionGroupContainer();
        onlineStatusDefinition.RootContainer.SecondGroup = statusContainer;

        statusContainer.FirstGroup = new ConditionGroup();
        statusContainer.FirstGroup.JoinType = FilterGroupJoinType.Or;
        
        OnlineStatusCondition cancelled = new OnlineStatusCondition();
        cancelled.Operator = StringOperator.Equals;
        cancelled.TargetValue = "Cancelled";

        statusContainer.FirstGroup.Conditions.Add(cancelled);

        // Select group to use under Or criteria
        statusContainer.JoinType = FilterJoinType.Or;
        statusContainer.SecondGroup = FilterSetFactory.CreateSelectedOrdersCondition().RootContainer;

        FilterEntity filter = new FilterEntity { Name = "Waiting for Instant Redemption", Definition = onlineStatusDefinition.GetXml(), IsFolder = false, FilterTarget = (int) FilterTarget.Orders };
        return filter;
    }

    /// <summary>
    /// Creates the Groupon node filter
    /// </summary>
    FilterEntity CreateStoreNodeFilter()
    {
        FilterDefinitionBuilder filterDefinition = new FilterDefinitionBuilder(FilterTarget.Orders);

        filterDefinition.RootContainer.JoinType = FilterJoinType.And;
        filterDefinition.RootContainer.FirstGroup.JoinType = FilterGroupJoinType.And;

        StoreCondition storeCondition = new StoreCondition();
        storeCondition.Operator = EqualityOperator.Equals;
        storeCondition.Value = Store.StoreID;

        filterDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);

        OnlineStatusCondition ic = new OnlineStatusCondition();
        ic.Operator = StringOperator.Equals;
        ic.TargetValue = "Waiting for Instant Redemption";

        filterDefinition.RootContainer.FirstGroup.Conditions.Add(ic);

        filterDefinition.RootContainer.SecondGroup = FilterSetFactory.CreateIsNotVoidedAndNotUnprocessedCondition().RootContainer;

        FilterEntity filter = new FilterEntity { Name = "Groupon", Definition = filterDefinition.GetXml(), IsFolder = false, FilterTarget = (int) FilterTarget.Orders };
        return filter;
    }
}
