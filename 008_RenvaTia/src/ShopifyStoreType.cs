using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Shopify;
using RenvaTia.Stores.Platforms.Shopify.CoreExtensions.Actions;

/// <summary>
/// Store type for Shopify Stores
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Shopify)]
[StoreFeature(ProviderKind.Self)]
public class ShopifyStoreType : StoreTypeBase
{
    private static readonly ILog log = LogManager.GetLogger(typeof(ShopifyStoreType));

    /// <summary>
    /// Constructor
    /// </summary>
    public ShopifyStoreType(StoreEntity store)
        : base(store)
    {
        if (store != null && !(store is ShopifyStoreEntity))
        {
            throw new ArgumentException($"Can not assign {store.GetType()} store to a ShopifyOnlineStore");
        }
    }

    /// <summary>
    /// Type of store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Shopify;

    /// <summary>
    /// The shop url name
    /// </summary>
    protected override string GetSourceDescription => ((ShopifyStoreEntity) Store).ShopifyShopUrlName.ToLowerInvariant();

    /// <summary>
    /// Capabilities of the store
    /// </summary>
    public override StoreCapabilities GetStoreCapabilities => new StoreCapabilities(ConnectionMode.Online);

    /// <summary>
    /// Creates a new StoreEntity of the appropriate type for each StoreType
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        ShopifyStoreEntity store = new ShopifyStoreEntity();
        InitializeStoreDefaults(store);

        store.ShopifyAccessToken = string.Empty;
        store.ShopifyShopUrlName = string.Empty;
        store.ShopifyShopDisplayName = string.Empty;
        store.ShopifyRequestedShippingOption = 1;

        // This fields will not be used for Shopify stores, but they can not be null,
        // and this dowsnt hurt. Although it would be nice to dream that we didn't have to worry
        // about these fiels for the actual platform anymore
        store.ApiKey = string.Empty;
        store.Password = string.Empty;

        store.ShopifyNotifyCustomer = true;

        return store;
    }

    /// <summary>
    /// Create the identifier used to locate the order online
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order)
    {
        ArgumentValidator.EnsureArgumentIsNotNull(order, nameof(order));

        return new ShopifyOrderIdentifier(((IShopifyOrderEntity) order).ShopifyOrderID);
    }

    /// <summary>
    /// Create the concrete entity type for orders created for this store type
    /// </summary>
    protected override OrderEntity CreateOrderEntity() => new ShopifyOrderEntity();

    /// <summary>
    /// Create the concrete entity type for order items created for this store type
    /// </summary>
    public override OrderItemEntity CreateOrderItemEntity() => new ShopifyOrderItemEntity();

    /// <summary>
    /// Names of the fields that can be searched
    /// </summary>
    public override ICollection<string> GetSearchFieldNames() =>
        EnumHelper.GetEnumList<ShopifyFieldSource>().Select(c => c.GetKey()).ToList();

    /// <summary>
    /// Just OnlineCustomerID is included since different shops may have different names.
    /// </summary>
    public override IEntityField2[] GetCustomerMatchFields(out bool anyFields)
    {
        anyFields = true;

        return new IEntityField2[] { OrderFields.OnlineCustomerID };
    }

    /// <summary>
    /// Create the modules of the store
    /// </summary>
    public override List<IStoreModule> CreateStoreModules(ILifetimeScope lifetimeScope) =>
        new List<IStoreModule> { new ShopifyStoreModule() };

    /// <summary>
    /// Get the appropriate task for uploading shipments to Shopify
    /// </summary>
    public override IShipmentUploadTask CreateShipmentUploadTask() =>
        new ShipmentUploadTaskType(typeof(ShopifyShipmentUploadTask));

    /// <summary>
    /// Create the downloader for this store
    /// </summary>
    public override DownloadStrategy CreateDownloader() => new ShopifyDownloader();

    /// <summary>
    /// Features that are supported for this store.
    /// </summary>
    public override bool SupportsFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.OrderImport || feature == StoreFeature.ShipmentUpload)
        {
            return true;
        }

        return base.SupportsFeature(feature);
    }

    /// <summary>
    /// Configure the order mapping for the Shopify plugin.
    /// </summary>
    public override void ConfigureOrderMapping(DocumentGenerator rest, Func<OrderEntity> orderFactory)
    {
        ArgumentValidator.EnsureArgumentIsNotNull(rest, nameof(rest));

        var lazyOrderFactory = new Lazy<ShopifyOrderEntity>(() => (ShopifyOrderEntity) orderFactory());

        DocumentGenerator section = rest.AddSection("Shopify");
        section.AddValue(nameof(IShopifyOrderEntity.ShopifyOrderID), () => lazyOrderFactory.Value.ShopifyOrderID);
        section.AddValue(nameof(IShopifyOrderEntity.FulfillmentStatusCode), () => EnumHelper.GetDescription((ShopifyFulfillmentStatus) lazyOrderFactory.Value.FulfillmentStatusCode));
        section.AddValue(nameof(IShopifyOrderEntity.PaymentStatusCode), () => EnumHelper.GetDescription((ShopifyPaymentStatus) lazyOrderFactory.Value.PaymentStatusCode));
    }

    /// <summary>
    /// Configure the order item mapping for the Shopify plugin.
    /// </summary>
    public override void ConfigureOrderItemMapping(DocumentGenerator rest, Func<OrderItemEntity> orderItemFactory)
    {
        ArgumentValidator.EnsureArgumentIsNotNull(rest, nameof(rest));

        var lazyOrderItemFactory = new Lazy<ShopifyOrderItemEntity>(() => (ShopifyOrderItemEntity) orderItemFactory());

        DocumentGenerator section = rest.AddSection("Shopify");
        section.AddValue(nameof(IShopifyOrderItemEntity.ShopifyOrderItemID), () => lazyOrderItemFactory.Value.ShopifyOrderItemID);
        section.AddValue(nameof(IShopifyOrderItemEntity.ShopifyProductID), () => lazyOrderItemFactory.Value.ShopifyProductID);
    }

    /// <summary>
    /// Create the setup wizard for the store
    /// </summary>
    public override IStoreSetupWizard CreateStoreSetup() => new ShopifySetup();

    /// <summary>
    /// Check whether the shop needs to be authorized again.
    /// </summary>
    public override IEnumerable<StoreValidationResult> ValidateAuthorization()
    {
        ShopifyStoreEntity store = (ShopifyStoreEntity) Store;

        try
        {
            using (ILifetimeScope lifetimeScope = LifetimeScopeProvider.BeginLifetimeScope())
            {
                lifetimeScope.Resolve<ShopifyConnector>(TypedParameter.From(store),
                    TypedParameter.From<ConnectionContext>(null)).GetShopDetails();
            }
        }
        catch (ShopifyAuthorizationException)
        {
            // Token must have been revoked by the shop
            return new StoreValidationResult[] { new ShopifyAuthFailure(store) };
        }
        catch (Exception)
        {
            // Some other error occurred connecting to Shopify to check whether reauthetication is required
            // Ignore it and move on
        }

        return null;
    }

    /// <summary>
    /// Every store is accepted.
    /// </summary>
    public override bool AcceptsStore(IStoreEntity store)
        => true;
}
