using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// LiveSite generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.LiveSite)]
[StoreFeature(ProviderKind.GenericModule)]
internal class LiveSiteStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LiveSiteStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.LiveSite;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.LiveSite;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 14);
}
