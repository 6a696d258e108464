using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Fortune3
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Fortune3)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class Fortune3Store : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Fortune3Store(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Fortune3;

    /// <summary>
    /// The reporting API log source for Fortune3 stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Fortune3;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "3dCart";
}
