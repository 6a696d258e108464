using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for seller express
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.SellerExpress)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class SellerExpressStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SellerExpressStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.SellerExpress;

    /// <summary>
    /// The reporting API log source for SellerExpress stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.SellerExpress;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Seller Express";

    /// <summary>
    /// Create the modules used by this store type
    /// </summary>
    public override List<ModuleBase> CreateModules(ILifetimeScope lifetimeScope) =>
        new List<ModuleBase> { new ModuleTask() };

    /// <summary>
    /// Create the setup wizard used to set up a new store
    /// </summary>
    public override SetupWizardBase CreateWizard() => new SetupWizardPage();

    /// <summary>
    /// Returns a value indicating the seller express username
    /// </summary>
    protected override string ModuleUsername =>
        ((GenericModuleStoreEntity)Store).ModuleUsername;
}
