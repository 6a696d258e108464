using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Order Desk cart generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.OrderDeskCart)]
[StoreFeature(ProviderKind.GenericModule)]
public class OrderDeskCartStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OrderDeskCartStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.OrderDeskCart;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.OrderDeskCart;

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 17);
}
