using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for LimeLight CRM
/// </summary>
[FeatureFlag(FeatureFlag.GenericModuleStores)]
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.LimeLightCRM)]
public class LimeLightCrmStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LimeLightCrmStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.LimeLightCRM;

    /// <summary>
    /// The reporting API log source for LimeLightCRM stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.LimeLightCRM;

    /// <summary>
    /// Create the data source used to download orders for this store
    /// </summary>
    public override DataSource CreateDataSource() =>
        new DownloadSource(Store as GenericModuleStoreEntity);

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "LimeLight CRM";
}
