using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for OpenCart
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.OpenCart)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class OpenCartStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OpenCartStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.OpenCart;

    /// <summary>
    /// The reporting API log source for OpenCart stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.OpenCart;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Open Cart";
}
