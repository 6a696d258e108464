using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for PrestaShop
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.PrestaShop)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class PrestaShopStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public PrestaShopStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.PrestaShop;

    /// <summary>
    /// The reporting API log source for PrestaShop stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.PrestaShop;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Presta Shop";
}
