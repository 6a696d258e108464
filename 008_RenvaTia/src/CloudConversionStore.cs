using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for CloudConversion
/// </summary>
[StoreType(typeof(StoreTypeHandler), StoreTypeCode.CloudConversion)]
[FeatureFlag(FeatureFlag.GenericModuleStores)]
public class CloudConversionStore : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public CloudConversionStore(StoreEntity store, IMessageHelper messageHelper, StoreContext storeContext)
        : base(store, messageHelper, storeContext)
    { }

    /// <summary>
    /// The StoreTypeCode enumeration value for this store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.CloudConversion;

    /// <summary>
    /// The reporting API log source for CloudConversion stores
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.CloudConversion;

    /// <summary>
    /// Get the name for the API used for this store
    /// </summary>
    public override string DisplayName => "Cloud Conversion";
}
