using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for CsCart
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.CsCart)]
public class CsCartStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public CsCartStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.CsCart;

    /// <summary>
    /// The reporting API log source for CsCart stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.CsCart;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "CsCart";
}
