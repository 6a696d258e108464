using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;

/// <summary>
/// Zenventory module store type
/// </summary>
[KeyedComponent(typeof(StoreTypeAttribute), StoreTypeCode.Zenventory)]
[ImportType(ImportKind.Self)]
public class ZenventoryStoreType : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ZenventoryStoreType(StoreEntity store, IMessageHelper messageHelper, bpj requestResponseHelper) : base(store, messageHelper, requestResponseHelper)
    {
    }

    /// <summary>
    /// Storetype
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Zenventory;

    /// <summary>
    /// Module ApiLogSource
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.Zenventory;

    public override DownloadWorker CreateDownloadWorker() => new ZenventoryWorker();

    /// <summary>
    /// Define the available download strategies
    /// </summary>
    public override List<StoreModule> CreateModuleList(ILifetimeScope lifetimeScope) => new List<StoreModule>
        {
            new ZenventoryModule()
        };

    /// <summary>
    /// Used to identify the username on the request
    /// </summary>
    protected override string GetModuleUsername() => ((GenericModuleStoreEntity) Store).ModuleUsername;

    /// <summary>
    /// Display name of the store type
    /// </summary>
    public override string GetStoreDisplayName() => "";
}
