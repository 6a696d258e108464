using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.ThreeDCart;

/// <summary>
/// Store type for 3dcart
/// </summary>
public class ThreeDCartStoreType : StoreTypeBase
{
    static readonly ILog logger = LogManager.GetLogger(typeof(ThreeDCartStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    public ThreeDCartStoreType(StoreEntity store)
        : base(store)
    { }

    /// <summary>
    /// Indicates if we are a REST user or not
    /// </summary>
    private bool IsRestUser => ((ThreeDCartStoreEntity)Store).RestUser;

    /// <summary>
    /// Gets the url suffix, depending on whether we are a REST user
    /// </summary>
    public string GetUrlSuffix() => !IsRestUser ? "StoreUrl" : "StoreUrl";

    /// <summary>
    /// What code do we represent
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ThreeDCart;

    /// <summary>
    /// Gets the key that is used to lookup the online status options for the store
    /// </summary>
    protected override string DetermineOnlineStatusKey()
    {
        ThreeDCartStoreEntity store = (ThreeDCartStoreEntity)Store;
        string key = store.StoreUrl.ToLowerInvariant();

        key = Regex.Replace(key, @"^http(s)?://", "", RegexOptions.IgnoreCase);

        // If a scheme delimiter is left at the end, use the whole url
        if (key.EndsWith(Uri.SchemeDelimiter, StringComparison.OrdinalIgnoreCase))
        {
            key = store.StoreUrl.ToLowerInvariant();
        }

        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ThreeDCartException("RenvaTia could not determine which online status list to use.");
        }

        return key;
    }

    /// <summary>
    /// Get the policy used when downloading orders
    /// </summary>
    public override DownloadPolicy GetDownloadPolicy() =>
        new DownloadPolicy(DownloadFrequency.DaysBack);

    /// <summary>
    /// Create the StoreEntity to be used when no store of our type has yet been created
    /// </summary>
    public override StoreEntity CreateStore()
    {
        ThreeDCartStoreEntity store = new ThreeDCartStoreEntity();
        InitializeNullStore(store);

        store.StoreUrl = string.Empty;
        store.ApiUserKey = string.Empty;
        store.StoreName = EnumHelper.GetDescription(GetStoreTypeCode());
        store.DownloadModifiedNumberOfDaysBack = 7;
        store.TimeZoneID = TimeZoneInfo.FindSystemTimeZoneById("UTC").Id;
        store.RestUser = true;

        return store;
    }

    /// <summary>
    /// Get the ThreeDCartOrderIdentifier for the order passed
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        string orderNumberComplete = order.OrderNumberComplete;
        string orderNumber = order.OrderNumber.ToString(CultureInfo.InvariantCulture);

        // Prefix is everything before the order number - if it starts there
        string prefix = orderNumberComplete.Substring(0, orderNumberComplete.IndexOf(orderNumber, StringComparison.OrdinalIgnoreCase));

        // Postfix is everything after the order number - if it ends there
        string postfix = string.Empty;
        if (orderNumberComplete.Length > orderNumberComplete.IndexOf(orderNumber, StringComparison.OrdinalIgnoreCase) + orderNumber.Length + 1)
        {
            postfix = orderNumberComplete.Substring(orderNumberComplete.IndexOf(orderNumber, StringComparison.OrdinalIgnoreCase) + orderNumber.Length + 1);
        }

        return new ThreeDCartOrderIdentifier(order.OrderNumber, prefix, postfix);
    }

    /// <summary>
    /// Create the OrderItemEntity to be used when an order needs to be downloaded and saved
    /// but no order item of our particular type exists yet
    /// </summary>
    public override OrderItemEntity CreateOrderItem() =>
        new ThreeDCartOrderItemEntity();

    /// <summary>
    /// Create the OrderEntity to be used when an order needs to be downloaded and saved
    /// but no order of our particular type exists yet
    /// </summary>
    protected override OrderEntity CreateOrder() =>
        new ThreeDCartOrderEntity();

    /// <summary>
    /// Gets a collection of status labels that are supported by the online store.
    /// </summary>
    public override ICollection<string> GetStatusLabels() =>
        IsRestUser
            ? EnumHelper.GetEnumList<RestOrderStatus>().Select(x => x.GetDescription()).ToList()
            : new ThreeDCartOrderSource((ThreeDCartStoreEntity) Store).GetStatusNames();

    /// <summary>
    /// Get's the different fields that are used for sorting within a single-page order download.
    /// </summary>
    public override IEntityField2[] GetRequiredFields(out bool isManual)
    {
        isManual = true;
        return new IEntityField2[1] { OrderFields.OnlineCustomerID };
    }

    /// <summary>
    /// Create the downloader to use
    /// </summary>
    public override DownloadStrategy CreateDownloader() =>
        IsRestUser
           ? (DownloadStrategy) new ThreeDCartDownloader((ThreeDCartStoreEntity)Store)
           : new ThreeDCartOrderDownloader((ThreeDCartStoreEntity)Store);

    /// <summary>
    /// Get the steps used to set up the store
    /// </summary>
    public override List<IPlugin> GetSetupSteps()
    {
        return new List<IPlugin>
        {
            new ThreeDCartSetupStep(),
            new ThreeDCartSetupStepTwo(),
            new ThreeDCartSetupStepThree()
        };
    }

    /// <summary>
    /// Create the task type that uploads shipments
    /// </summary>
    public override IStoreDownloader CreateUploadTaskType() =>
        new ThreeDCartUploadTaskType();

    /// <summary>
    /// Create the capabilities of the store
    /// </summary>
    public override IStoreSettings CreateCapabilities() =>
        new ThreeDCartCapabilities();

    /// <summary>
    /// Indicates whether the given feature is supported
    /// </summary>
    public override bool SupportsFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.LastModified || feature == StoreFeature.OnlineStatus)
        {
            return true;
        }

        return base.SupportsFeature(feature);
    }

    /// <summary>
    /// Register the fields of ThreeDCart order items
    /// </summary>
    public override void RegisterOrderItemFields(OrderFieldRegistry orderItemOptionSearchProvider, Func<OrderItemEntity> orderItemFactory)
    {
        // lazy value to make sure it is only converted once
        Lazy<ThreeDCartOrderItemEntity> threeDcartItem = new Lazy<ThreeDCartOrderItemEntity>(() => { return (ThreeDCartOrderItemEntity) orderItemFactory(); });

        orderItemOptionSearchProvider.GetGroup("ThreeDCartOrderItemEntity").Register("ShipmentID", new Func<object>(() => threeDcartItem.Value.ThreeDCartShipmentID));
    }

    /// <summary>
    /// Get the menu items for setting the online status and uploading shipment details
    /// </summary>
    public override List<MenuItem> GetInstanceMenuItems()
    {
        List<MenuItem> menuItems = new List<MenuItem>();
        bool hasStatusItems = false;

        if (IsRestUser)
        {
            foreach (string status in GetStatusLabels())
            {
                hasStatusItems = true;

                MenuItem menuItem = new MenuItem(status, new ActionHandler(OnSetOnlineStatus));
                menuItem.Tag = EnumHelper.GetEnumByDescription<RestOrderStatus>(status);
                menuItems.Add(menuItem);
            }
        }
        else
        {
            ThreeDCartOrderSource orderSource = new ThreeDCartOrderSource((ThreeDCartStoreEntity) Store);
            foreach (int statusCode in orderSource.GetStatusCodes())
            {
                hasStatusItems = true;

                MenuItem menuItem = new MenuItem(orderSource.GetStatusName(statusCode), new ActionHandler(OnSetOnlineStatus));
                menuItem.Tag = statusCode;
                menuItems.Add(menuItem);
            }
        }

        MenuItem uploadItem = new MenuItem("Upload Shipment Details", new ActionHandler(OnUploadShipmentDetails));
        uploadItem.BreakBefore = hasStatusItems;
        menuItems.Add(uploadItem);

        return menuItems;
    }

    /// <summary>
    /// Upload the shipment details of the selected orders
    /// </summary>
    private void OnUploadShipmentDetails(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.GetSelectedKeys(), "Upload Shipment Details", "Uploading shipment details.", "Uploading {0} of {1}...");

        progress.SetStartingHandler(new ActionStartHandler<long>((sender, binding) => context.Complete<long>(binding.GetKeys(), ActionResult.Completed)));
        progress.Start(new ActionRunner<long>(UploadShipmentDetailsCallback), context.GetCompletionCallback(), null);
    }

    /// <summary>
    /// Upload the shipment details of a single order
    /// </summary>
    private void UploadShipmentDetailsCallback(long orderID, object userState, ActionCompletionCallback<long> callback)
    {
        try
        {
            OrderEntity order = (OrderEntity) OrderLoader.GetEntity(orderID, true);
            if (order == null)
            {
                logger.WarnFormat("Unable to upload shipment details for order {0}; it has been deleted.", orderID);
                return;
            }

            if (IsRestUser)
            {
                ThreeDCartShipmentUploader uploader = new ThreeDCartShipmentUploader((ThreeDCartStoreEntity) Store);
                uploader.UploadShipmentDetails(order);
            }
            else
            {
                ThreeDCartOrderUploader uploader = new ThreeDCartOrderUploader((ThreeDCartStoreEntity) Store);
                uploader.UploadShipmentDetails(order);
            }
        }
        catch (ThreeDCartException ex)
        {
            logger.ErrorFormat("Error uploading shipment details: {0}", ex.Message);
            callback.ReportError(orderID, ex);
        }
    }

    /// <summary>
    /// Set the online status of the selected orders
    /// </summary>
    private void OnSetOnlineStatus(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.GetSelectedKeys(), "Set Status", "Updating the online status of orders.", "Updating order {0} of {1}...");

        int statusCode = (int) context.GetMenuItem().Tag;

        progress.SetStartingHandler(new ActionStartHandler<long>((sender, binding) => context.Complete<long>(binding.GetKeys(), ActionResult.Completed)));
        progress.Start(new ActionRunner<long>(SetOnlineStatusCallback), context.GetCompletionCallback(), statusCode);
    }

    /// <summary>
    /// Set the online status of a single order
    /// </summary>
    private void SetOnlineStatusCallback(long orderID, object userState, ActionCompletionCallback<long> callback)
    {
        logger.Debug(Store.StoreName);

        int statusCode = (int) userState;

        try
        {
            if (IsRestUser)
            {
                ThreeDCartShipmentUploader uploader = new ThreeDCartShipmentUploader((ThreeDCartStoreEntity) Store);
                uploader.UpdateOrderStatus(orderID, statusCode);
            }
            else
            {
                ThreeDCartOrderUploader uploader = new ThreeDCartOrderUploader((ThreeDCartStoreEntity) Store);
                uploader.UpdateOrderStatus(orderID, statusCode);
            }
        }
        catch (ThreeDCartException ex)
        {
            logger.ErrorFormat("Error updating the online status of order {0}: {1}", orderID, ex.Message);
            callback.ReportError(orderID, ex);
        }
    }

    /// <summary>
    /// Create the source of online statuses
    /// </summary>
    public override Downloader CreateStatusSource() =>
        new ThreeDCartStatusSource();
}
