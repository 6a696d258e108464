using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type implementation for Shop-Site
/// </summary>
internal class ShopSiteStoreType : StoreTypeBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShopSiteStoreType"/> class.
    /// </summary>
    public ShopSiteStoreType(StoreEntity store) : base(store)
    {
        if (store != null && !(store is ShopSiteStoreEntity))
        {
            throw new ArgumentException("Store entity was not of type ShopSiteStoreEntity.");
        }
    }

    /// <summary>
    /// Creates a store instance and fills it with the specific store data needed by Shop-Site stores.
    /// </summary>
    public override StoreEntity CreateNewStore()
    {
        ShopSiteStoreEntity store = new ShopSiteStoreEntity();
        InitializeNullColumns(store);

        store.CgiUrl = String.Empty;
        store.RequireSSL = true;
        store.RequestTimeout = 60;
        store.DownloadPageSize = 50;

        return store;
    }

    /// <summary>
    /// Gets a new OrderIdentifier that is capable of locating the specified order in Shop-Site.
    /// </summary>
    public override OrderIdentifier2 CreateOrderIdentifier(OrderEntity order)
    {
        return new OrderIdentifier3(order.OrderNumber);
    }

    /// <summary>
    /// Gets the key fields by which orders are uniquely identified in this store
    /// </summary>
    public override IEntityField2[] GetCustomerMatchFields(out bool indexMatch)
    {
        indexMatch = true;
        return new IEntityField2[] { OrderFields.OnlineCustomerID };
    }

    /// <summary>
    /// Creates the task that sets up the store
    /// </summary>
    public override DownloadStrategy CreateStoreSetupTask()
    {
        return new ShopSiteDownloadTask((ShopSiteStoreEntity) Store);
    }

    /// <summary>
    /// Gets the steps that run after a download
    /// </summary>
    public override List<IPlugin> GetPostDownloadSteps()
    {
        return new List<IPlugin>
        {
            new ShopSitePostDownloadStep()
        };
    }

    /// <summary>
    /// Creates the adapter for the store
    /// </summary>
    public override IStoreSettings CreateStoreAdapter()
    {
        return new ShopSiteStoreAdapter();
    }

    /// <summary>
    /// A unique code identifying the type of store.
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ShopSite;

    /// <summary>
    /// The host of the store, taken from its CGI url
    /// </summary>
    protected override string GetStoreHost()
    {
        return ((ShopSiteStoreEntity) Store).CgiUrl.ToLowerInvariant().Replace("", "");
    }

    /// <summary>
    /// Gets the download group of the store
    /// </summary>
    public override DownloadPolicy GetStoreGroup()
    {
        return new DownloadPolicy(DownloadFrequency.Limited);
    }
}
