using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Cart66Lite
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Cart66Lite)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class Cart66LiteStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Cart66LiteStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Cart66Lite;

    /// <summary>
    /// The reporting API log source for Cart66Lite stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Cart66Lite;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Cart 66 Pro";
}
