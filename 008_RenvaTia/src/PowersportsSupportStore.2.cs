using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for powersportssupport
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.PowersportsSupport)]
public class PowersportsSupportStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public PowersportsSupportStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.PowersportsSupport;

    /// <summary>
    /// The reporting API log source for PowersportsSupport stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.PowersportsSupport;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Powersports Support";
}
