using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for LoadedCommerce
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.LoadedCommerce)]
public class LoadedCommerceStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LoadedCommerceStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.LoadedCommerce;

    /// <summary>
    /// The reporting API log source for LoadedCommerce stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.LoadedCommerce;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Loaded Commerce";
}
