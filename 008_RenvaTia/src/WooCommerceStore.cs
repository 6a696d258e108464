using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// WooCommerce generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.WooCommerce)]
[StoreFeature(ProviderKind.GenericModule)]
public class WooCommerceStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public WooCommerceStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.WooCommerce;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.WooCommerce;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 1);
}
