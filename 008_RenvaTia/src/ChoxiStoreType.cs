using Autofac;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using System.Collections.Generic;
using Selteza.Shared.UI;

/// <summary>
/// Class for managing Choxi stores
/// </summary>
[StoreFeature(ProviderKind.Online)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Choxi)]
public class ChoxiStoreType : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ChoxiStoreType(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices) : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Gets the enumeration representation of the store type
    /// </summary>
    public override StoreTypeCode TypeCode => StoreTypeCode.Choxi;

    /// <summary>
    /// Gets the log source for the Choxi store
    /// </summary>
    public override ApiLogSource LogSource => ApiLogSource.Choxi;

    /// <summary>
    /// Creates the downloader for the Choxi platform
    /// </summary>
    public override DownloadStrategy CreateUpdater() => new ChoxiDownloader();

    /// <summary>
    /// Create the modules used by the Choxi store
    /// </summary>
    public override List<IStoreModule> CreateModules(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule>
        {
            new ChoxiStoreModule()
        };
    }

    /// <summary>
    /// Gets the unique identifier of the Choxi store from its module URL
    /// </summary>
    protected override string AccountIdentifier => ((GenericModuleStoreEntity) Store).ModuleUrl.Replace("http://", "");

    /// <summary>
    /// The module name of the Choxi store
    /// </summary>
    public override string ModuleName => "Choxi";
}
