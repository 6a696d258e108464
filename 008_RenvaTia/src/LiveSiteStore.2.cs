using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for LiveSite
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.LiveSite)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
internal class LiveSiteStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LiveSiteStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.LiveSite;

    /// <summary>
    /// The reporting API log source for LiveSite stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.LiveSite;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "LiveSite";
}
