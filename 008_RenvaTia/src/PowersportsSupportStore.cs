using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Powersports Support generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.PowersportsSupport)]
public class PowersportsSupportStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public PowersportsSupportStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.PowersportsSupport;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.PowersportsSupport;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 10);
}
