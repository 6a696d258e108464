using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// SellerVantage generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.SellerVantage)]
public class SellerVantageStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SellerVantageStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.SellerVantage;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.SellerVantage;

    /// <summary>
    /// Identifier of the store, based on its online store code
    /// </summary>
    protected override string GetModuleIdentifier => ((GenericModuleStoreEntity) Store).ModuleOnlineStoreCode;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 15);

    /// <summary>
    /// Create the store entity with the module url preset
    /// </summary>
    public override StoreEntity ConfigureStoreEntity()
    {
        GenericModuleStoreEntity store = base.ConfigureStoreEntity() as GenericModuleStoreEntity;
        if (store == null)
        {
            throw new InvalidOperationException(ResourceStrings.GetString("", 17));
        }

        store.ModuleUrl = ResourceStrings.GetString("", 17);
        return store;
    }

    /// <summary>
    /// Create the modules used when downloading
    /// </summary>
    public override List<IStoreModule> CreateDownloadTasks(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule> { new SellerVantageStoreModule() };
    }

    /// <summary>
    /// Create the online updater
    /// </summary>
    public override DownloadStrategy CreateOnlineUpdater()
    {
        return new SellerVantageDownloadStrategy();
    }

    /// <summary>
    /// Create the web client used to talk to the store
    /// </summary>
    public override GenericStoreWebClient CreateWebClient()
    {
        return new SellerVantageWebClient((GenericModuleStoreEntity) Store);
    }
}
