using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Shopp generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Shopp)]
public class ShoppStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ShoppStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.Shopp;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.Shopp;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 19);
}
