using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Shopperpress generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.Shopperpress)]
[StoreFeature(ProviderKind.GenericModule)]
public class ShopperpressStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ShopperpressStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.Shopperpress;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.Shopperpress;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 16);
}
