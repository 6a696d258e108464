using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Loaded Commerce generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.LoadedCommerce)]
[StoreFeature(ProviderKind.GenericModule)]
public class LoadedCommerceStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LoadedCommerceStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.LoadedCommerce;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.LoadedCommerce;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 17);
}
