using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Cart66Pro
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.Cart66Pro)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class Cart66ProStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public Cart66ProStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.Cart66Pro;

    /// <summary>
    /// The reporting API log source for Cart66Pro stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.Cart66Pro;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Cart 66 Pro";
}
