using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autofac;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.ThreeDCart;

/// <summary>
/// Class used to work with 3D Cart stores
/// </summary>
[StoreFeature(ProviderKind.Store)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.ThreeDCart)]
public class ThreeDCartStoreType : StoreTypeBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(ThreeDCartStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="store"></param>
    public ThreeDCartStoreType(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// The type code of this store
    /// </summary>
    public override StoreTypeCode TypeCode => StoreTypeCode.ThreeDCart;

    /// <summary>
    /// Is REST
    /// </summary>
    private bool isRest() => ((ThreeDCartStoreEntity) Store).RestUser;

    /// <summary>
    /// Gets a string indicating the API the user is using
    /// </summary>
    public string GetUserLabel()
    {
        if (isRest())
        {
            return "User Private Key";
        }

        return "API User Key";
    }
        
    /// <summary>
    /// The URL the store uses
    /// </summary>
    /// <exception cref="ThreeDCartException">The Store URL is missing.</exception>
    protected override string GetNormalizedStoreUrl()
    {
        ThreeDCartStoreEntity store = (ThreeDCartStoreEntity) Store;
        string url = store.StoreUrl.ToLowerInvariant();
        url = System.Text.RegularExpressions.Regex.Replace(url, "^(http(s)?://)?(www.)?", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        // Have to check for scheme by itself (when creating the store sometimes the http:// is just there
        if (url.EndsWith(Uri.SchemeDelimiter, StringComparison.OrdinalIgnoreCase))
        {
            url = store.StoreUrl.ToLowerInvariant();
        }

        if (string.IsNullOrWhiteSpace(url))
        {
            throw new ThreeDCartException("The store url is missing from the 3dCart store.");
        }

        return url;
    }

    /// <summary>
    /// Gets the connection settings of the store
    /// </summary>
    public override StoreCapabilities GetConnectionSettings() => new StoreCapabilities(ConnectionMode.Online);

    /// <summary>
    /// Creates a ThreeDCartStore entity with all fields initialized to default values
    /// </summary>
    /// <returns></returns>
    public override StoreEntity CreateStoreEntity()
    {
        var store = new ThreeDCartStoreEntity();
        InitializeStoreDefaults(store);

        store.StoreUrl = string.Empty;
        store.ApiUserKey = string.Empty;
        store.StoreName = "Untitled Store";
        store.DownloadModifiedNumberOfDaysBack = 7;
        store.TimeZoneID = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time").Id;
        store.RestUser = true;

        return store;
    }
        
    /// <summary>
    /// Parses the order number to find the prefix and postfix used by the 3dcart store
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order)
    {
        string orderNumberComplete = order.OrderNumberComplete;
        string orderId = order.OrderNumber.ToString(CultureInfo.InvariantCulture);

        string before = orderNumberComplete.Substring(0, orderNumberComplete.IndexOf(orderId, StringComparison.OrdinalIgnoreCase));
        string after = string.Empty;
        if (orderNumberComplete.Length > orderNumberComplete.IndexOf(orderId, StringComparison.OrdinalIgnoreCase) + orderId.Length + 1)
        {
            after = orderNumberComplete.Substring(orderNumberComplete.IndexOf(orderId, StringComparison.OrdinalIgnoreCase) + orderId.Length + 1);
        }

        return new ThreeDCartOrderIdentifier(order.OrderNumber, before, after);
    }

    /// <summary>
    /// Creates 3DCart OrderItemEntity
    /// </summary>
    public override OrderItemEntity CreateOrderItem() => new ThreeDCartOrderItemEntity();

    /// <summary>
    /// Creates 3DCart OrderEntity
    /// </summary>
    protected override OrderEntity CreateOrder() => new ThreeDCartOrderEntity();

    /// <summary>
    /// Get the 3DCart values for the store
    /// </summary>
    public override ICollection<string> GetRequiredFieldNames()
    {
        if (isRest())
        {
            return EnumHelper.b<ThreeDCartOrderRecord>().Select(x => x.a()).ToList();
        }

        ThreeDCartOrderLoader loader = new ThreeDCartOrderLoader((ThreeDCartStoreEntity) Store);
        return loader.bn();
    }

    /// <summary>
    /// Get the fields that identify the online customer
    /// </summary>
    public override IEntityField2[] GetRequiredEntityFields(out bool prefetchPath)
    {
        prefetchPath = true;
        return new IEntityField2[] { OrderFields.OnlineCustomerID };
    }

    /// <summary>
    /// Creates the services used by the store
    /// </summary>
    public override List<IStoreModule> CreateServices(ILifetimeScope lifetimeScope) => new List<IStoreModule>
    {
        new ThreeDCartDownloadService(),
        new ThreeDCartUploadService(),
        new ThreeDCartShipmentService()
    };

    /// <summary>
    /// Provides the capabilities for 3dCart
    /// </summary>
    public override IShipmentUploadTask CreateStoreCapabilities() => new ThreeDCartCapabilities();

    /// <summary>
    /// Creates the download strategy
    /// </summary>
    public override DownloadStrategy CreateDownloadStrategy() => new ThreeDCartDownloadStrategy();

    /// <summary>
    /// Indicates whether the given feature is supported
    /// </summary>
    public override bool IsSupportedFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.OnlineStatus || feature == StoreFeature.LastModified)
        {
            return true;
        }

        return base.IsSupportedFeature(feature);
    }

    /// <summary>
    /// Associates the OrderItemEntity with the shipment id value
    /// </summary>
    public override void BindOrderItemFactory(DocumentGenerator generator, Func<OrderItemEntity> orderItem)
    {
        Lazy<ThreeDCartOrderItemEntity> threeDCartOrderItem = new Lazy<ThreeDCartOrderItemEntity>(() => (ThreeDCartOrderItemEntity) orderItem());

        generator.e(ResourceStrings.b("", 0)).b("ThreeDCartShipmentID", () => threeDCartOrderItem.Value.ThreeDCartShipmentID);
    }

    /// <summary>
    /// Creates the upload strategy
    /// </summary>
    public override IStoreSetupWizard CreateUploadStrategy() => new ThreeDCartUploadStrategy();

    /// <summary>
    /// Check if the store is valid
    /// </summary>
    public override bool IsStoreValid(IStoreEntity store)
    {
        return true;
    }
}
