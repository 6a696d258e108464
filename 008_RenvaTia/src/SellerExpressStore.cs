using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// SellerExpress generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.SellerExpress)]
[StoreFeature(ProviderKind.GenericModule)]
public class SellerExpressStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SellerExpressStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.SellerExpress;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.SellerExpress;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 17);

    /// <summary>
    /// Create the modules used when downloading
    /// </summary>
    public override List<IStoreModule> CreateDownloadTasks(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule> { new SellerExpressStoreModule() };
    }

    /// <summary>
    /// Create the online updater
    /// </summary>
    public override DownloadStrategy CreateOnlineUpdater()
    {
        return new SellerExpressDownloadStrategy();
    }

    /// <summary>
    /// Identifier of the store, based on the module user name
    /// </summary>
    protected override string GetModuleIdentifier => ((GenericModuleStoreEntity) Store).ModuleUsername;
}
