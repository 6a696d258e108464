using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// PrestaShop generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.PrestaShop)]
[StoreFeature(ProviderKind.GenericModule)]
public class PrestaShopStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public PrestaShopStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.PrestaShop;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.PrestaShop;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 3);
}
