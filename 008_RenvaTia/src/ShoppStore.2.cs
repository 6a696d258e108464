using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for shopp
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Shopp)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class ShoppStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ShoppStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Shopp;

    /// <summary>
    /// The reporting API log source for Shopp stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Shopp;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Shopp";
}
