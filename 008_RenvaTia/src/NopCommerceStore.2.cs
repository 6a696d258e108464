using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for nopCommerce
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.nopCommerce)]
public class NopCommerceStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public NopCommerceStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.nopCommerce;

    /// <summary>
    /// The reporting API log source for nopCommerce stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.nopCommerce;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "nopCommerce";
}
