using System;
using System.Collections.Generic;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Sears;
using RenvaTia.Stores.Platforms.Sears.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Sears.CoreExtensions.Filters;

/// <summary>
/// StoreType for Sears
/// </summary>
public class SearsStoreType : StoreTypeBase
{
    protected static readonly ILog logger = LogManager.GetLogger(typeof(SearsStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    public SearsStoreType(StoreEntity store) : base(store)
    {
    }

    /// <summary>
    /// What code do we represent
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Sears;

    /// <summary>
    /// Create the StoreEntity to be used when no store of our type has yet been created
    /// </summary>
    public override StoreEntity CreateStore()
    {
        SearsStoreEntity store = new SearsStoreEntity();
        InitializeNullStore(store);

        store.StoreName = EnumHelper.GetDescription(GetStoreTypeCode());
        store.SearsEmail = "";
        store.Password = "";

        return store;
    }

    /// <summary>
    /// Create the OrderEntity to be used when an order needs to be downloaded and saved
    /// but no order of our particular type exists yet
    /// </summary>
    protected override OrderEntity CreateOrder() =>
        new SearsOrderEntity();

    /// <summary>
    /// Return a (insert/new) OrderItemEntity
    /// </summary>
    public override OrderItemEntity CreateOrderItem() =>
        new SearsOrderItemEntity();

    /// <summary>
    /// Create the local instance of the order identifier
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        SearsOrderEntity searsOrder = order as SearsOrderEntity;
        if (searsOrder == null)
        {
            throw new InvalidOperationException("Invalid order entity passed.");
        }

        return new SearsOrderIdentifier(searsOrder.OrderNumber, searsOrder.PoNumber);
    }

    /// <summary>
    /// Create the downloader to use
    /// </summary>
    public override DownloadStrategy CreateDownloader() =>
        new SearsDownloader((SearsStoreEntity) Store);

    /// <summary>
    /// Get the steps used to set up the store
    /// </summary>
    public override List<IPlugin> GetSetupSteps()
    {
        return new List<IPlugin>
               {
                   new SearsSetupStep()
               };
    }

    /// <summary>
    /// Create the capabilities of the store
    /// </summary>
    public override IStoreSettings CreateCapabilities()
    {
        return new SearsCapabilities();
    }

    /// <summary>
    /// Create the task type that uploads shipments
    /// </summary>
    public override IStoreDownloader CreateUploadTaskType()
    {
        return new ShipmentUploadTaskType(typeof(SearsShipmentUploadTask));
    }

    /// <summary>
    /// Get the policy used when downloading orders
    /// </summary>
    public override DownloadPolicy GetDownloadPolicy()
    {
        DownloadPolicy policy = new DownloadPolicy(DownloadFrequency.DaysBack);
        policy.DefaultDaysBack = 90;

        return policy;
    }

    /// <summary>
    /// Indicates whether the given feature is supported
    /// </summary>
    public override bool SupportsFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.LastModified)
        {
            return true;
        }

        return base.SupportsFeature(feature);
    }

    /// <summary>
    /// Get a key unique to the store type that we can use as a key to the online status options to use for the store
    /// </summary>
    protected override string DetermineOnlineStatusKey() => ((SearsStoreEntity) Store).SearsEmail;

    /// <summary>
    /// Get the ConditionGroup that matches orders for this online store by the given value
    /// </summary>
    public override ConditionGroup CreatePoNumberFilter(string storeValue)
    {
        ConditionGroup searsCondition = new ConditionGroup();

        SearsPoNumberCondition condition = new SearsPoNumberCondition();
        condition.TargetValue = storeValue;
        condition.Operator = StringOperator.BeginsWith;

        searsCondition.Conditions.Add(condition);

        return searsCondition;
    }

    /// <summary>
    /// Register the fields of Sears orders
    /// </summary>
    public override void RegisterOrderFields(OrderFieldRegistry orderOptionSearchProvider, Func<OrderEntity> orderFactory)
    {
        // lazy value to make sure it is only converted once
        Lazy<SearsOrderEntity> searsOrder = new Lazy<SearsOrderEntity>(() => {return (SearsOrderEntity) orderFactory();});

        OrderFieldRegistry definitions = orderOptionSearchProvider.GetGroup("SearsOrderEntity");

        definitions.Register("PoNumber", new Func<object>(() => searsOrder.Value.PoNumber));
        definitions.Register("PoNumberWithDate", new Func<object>(() => searsOrder.Value.PoNumberWithDate));
        definitions.Register("LocationID", new Func<object>(() => searsOrder.Value.LocationID));
        definitions.Register("Commission", new Func<object>(() => searsOrder.Value.Commission));
        definitions.Register("CustomerPickup", new Func<object>(() => searsOrder.Value.CustomerPickup));
    }

    /// <summary>
    /// Register the fields of Sears order items
    /// </summary>
    public override void RegisterOrderItemFields(OrderFieldRegistry orderItemOptionSearchProvider, Func<OrderItemEntity> orderItemFactory)
    {
        // lazy value to make sure it is only converted once
        Lazy<SearsOrderItemEntity> searsOrderItem = new Lazy<SearsOrderItemEntity>(() => { return (SearsOrderItemEntity) orderItemFactory(); });

        OrderFieldRegistry definitions = orderItemOptionSearchProvider.GetGroup("SearsOrderItemEntity");

        definitions.Register("OnlineStatus", new Func<object>(() => searsOrderItem.Value.OnlineStatus));
        definitions.Register("Shipping", new Func<object>(() => searsOrderItem.Value.Shipping));
        definitions.Register("Commission", new Func<object>(() => searsOrderItem.Value.Commission));
    }

    /// <summary>
    /// Get the menu items for updating the store online
    /// </summary>
    public override List<MenuItem> GetMenuItems()
    {
        List<MenuItem> menuItems = new List<MenuItem>();

        MenuItem uploadItem = new MenuItem("Upload Shipment Details", new ActionHandler(OnUploadShipmentDetails));
        menuItems.Add(uploadItem);

        return menuItems;
    }

    /// <summary>
    /// Upload the shipment details of the selected shipments
    /// </summary>
    private void OnUploadShipmentDetails(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.GetSelectedKeys(), "Upload Shipment Details", "Uploading shipment details.", "Uploading {0} of {1}...");

        progress.SetStartingHandler(new ActionStartHandler<long>((sender, binding) => context.Complete<long>(binding.GetKeys(), ActionResult.Completed)));
        progress.Start(new ActionRunner<long>(UploadShipmentDetailsCallback), context.GetCompletionCallback(), null);
    }

    /// <summary>
    /// Upload the shipment details of a single shipment
    /// </summary>
    private void UploadShipmentDetailsCallback(long shipmentID, object userState, ActionCompletionCallback<long> callback)
    {
        ShipmentEntity shipment = ShipmentLoader.GetShipment(shipmentID);
        if (shipment == null)
        {
            logger.InfoFormat("Not uploading shipment details for shipment {0}; it has been deleted.", shipmentID);
            return;
        }

        try
        {
            ShipmentUploader uploader = new ShipmentUploader();
            uploader.UploadShipmentDetails(shipment);
        }
        catch (SearsException ex)
        {
            logger.ErrorFormat("Error uploading shipment details for shipment {0}: {1}", shipmentID, ex.Message);
            callback.ReportError(shipmentID, ex);
        }
    }

    /// <summary>
    /// Get the online status labels
    /// </summary>
    public override ICollection<string> GetStatusLabels()
    {
        return new string[] { "Status 1", "Status 2", "Status 3", "Status 4" };
    }
}
