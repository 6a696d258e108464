using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Channel Sale store
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.ChannelSale)]
public class ChannelSaleStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ChannelSaleStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.ChannelSale;

    /// <summary>
    /// The reporting API log source for ChannelSale stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.ChannelSale;

    /// <summary>
    /// Create the modules used by this store type
    /// </summary>
    public override List<ModuleBase> CreateModules(ILifetimeScope lifetimeScope) =>
        new List<ModuleBase> { new ModuleTaskRunner() };

    /// <summary>
    /// Create the setup wizard used to set up a new store
    /// </summary>
    public override SetupWizardBase CreateWizard() => new SetupWizardFactory();

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Cin7";

    /// <summary>
    /// Returns a value indicating the Store module username
    /// </summary>
    protected override string ModuleUsername =>
        ((GenericModuleStoreEntity)Store).ModuleUsername;
}
