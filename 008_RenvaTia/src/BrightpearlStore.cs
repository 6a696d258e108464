using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Brightpearl generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Brightpearl)]
public class BrightpearlStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public BrightpearlStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.Brightpearl;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.Brightpearl;

    /// <summary>
    /// Create the online updater
    /// </summary>
    public override DownloadStrategy CreateOnlineUpdater()
    {
        return new BrightpearlDownloadStrategy();
    }

    /// <summary>
    /// Create the modules used when downloading
    /// </summary>
    public override List<IStoreModule> CreateDownloadTasks(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule> { new BrightpearlStoreModule() };
    }

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 13);
}
