using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Jigoshop
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Jigoshop)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class JigoshopStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public JigoshopStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Jigoshop;

    /// <summary>
    /// The reporting API log source for Jigoshop stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Jigoshop;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Jigoshop";
}
