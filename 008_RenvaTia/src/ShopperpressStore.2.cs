using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for shopperpress
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Shopperpress)]
public class ShopperpressStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ShopperpressStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Shopperpress;

    /// <summary>
    /// The reporting API log source for ShopperPress stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Shopperpress;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Shopper Press";
}
