using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Lime Light CRM generic module store
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.LimeLightCRM)]
[StoreFeature(ProviderKind.GenericModule)]
public class LimeLightCrmStore : OnlineStoreBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public LimeLightCrmStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.LimeLightCRM;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.LimeLightCRM;

    /// <summary>
    /// Create the web client used to talk to the store
    /// </summary>
    public override GenericStoreWebClient CreateWebClient()
    {
        return new LimeLightCrmWebClient(Store as GenericModuleStoreEntity);
    }

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 7);
}
