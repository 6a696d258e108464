using System.Collections.Generic;
using Autofac;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;

/// <summary>
/// Class used to work with Volusion stores
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Volusion)]
[StoreFeature(ProviderKind.Store)]
public class VolusionStoreType : StoreTypeBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(VolusionStoreType));

    readonly IEditionService settingsProvider;

    /// <summary>
    /// Constructor
    /// </summary>
    public VolusionStoreType(StoreEntity store, IEditionService settingsProvider)
        : base(store)
    {
        this.settingsProvider = settingsProvider;
    }

    /// <summary>
    /// The type code of this store
    /// </summary>
    public override StoreTypeCode TypeCode => StoreTypeCode.Volusion;

    /// <summary>
    /// The URL the store uses, without a trailing separator
    /// </summary>
    protected override string GetNormalizedStoreUrl()
    {
        string url = ((VolusionStoreEntity) Store).StoreUrl;

        if (url.EndsWith(ResourceStrings.b("", 15)))
        {
            url = url.Substring(0, url.Length - 1);
        }

        return url;
    }

    /// <summary>
    /// Creates a Volusion store entity with all fields initialized to default values
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        VolusionStoreEntity store = new VolusionStoreEntity();
        InitializeStoreDefaults(store);

        store.StoreUrl = "";
        store.WebUserName = "";
        store.WebPassword = "";
        store.ApiPassword = "";
        store.ShipmentMethods = "";
        store.PaymentMethods = "";
        store.DownloadOrderStatuses = ResourceStrings.b("", 8);

        return store;
    }

    /// <summary>
    /// Gets the order identifier for the order
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order) => new OrderIdentifier(order.OrderNumber);

    /// <summary>
    /// Creates the services used by the store
    /// </summary>
    public override List<IStoreModule> CreateServices(ILifetimeScope lifetimeScope) => new List<IStoreModule>
    {
        new DownloadService(),
        new UploadService(),
        new ShipmentService()
    };

    /// <summary>
    /// Provides the capabilities for Volusion
    /// </summary>
    public override IShipmentUploadTask CreateStoreCapabilities() => new StoreCapabilitiesProvider();

    /// <summary>
    /// Creates the download strategy
    /// </summary>
    public override DownloadStrategy CreateDownloadStrategy() => new VolusionDownloadStrategy();

    /// <summary>
    /// Creates the upload strategy
    /// </summary>
    public override IStoreSetupWizard CreateUploadStrategy() => new VolusionUploadStrategy();

    /// <summary>
    /// Gets the selectable values for the store
    /// </summary>
    public override ICollection<string> GetRequiredFieldNames()
    {
        return new List<string>
        {
            ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0),
            ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0),
            ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0),
            ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0), ResourceStrings.b("", 0)
        };
    }

    /// <summary>
    /// Indicates whether the given feature is supported
    /// </summary>
    public override bool IsSupportedFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.OnlineStatus)
        {
            return true;
        }

        return base.IsSupportedFeature(feature);
    }

    /// <summary>
    /// Check if the store is valid
    /// </summary>
    public override bool IsStoreValid(IStoreEntity store)
    {
        return true;
    }

    /// <summary>
    /// Indicates whether downloading is allowed
    /// </summary>
    public override bool HasDownloadPermission()
    {
        return settingsProvider.bkp();
    }
}
