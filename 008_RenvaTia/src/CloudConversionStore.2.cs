using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// StoreType implementation for CloudConversion
/// </summary>
public class CloudConversionStore : StoreTypeBase2
{
    /// <summary>
    /// Construct a new CloudConversionStore
    /// </summary>
    public CloudConversionStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Gets the store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.CloudConversion;
    }

    /// <summary>
    /// Gets the log source for this store
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.CloudConversion;
    }

    /// <summary>
    /// Get the web extension that should be used when RenvaTia launches the store's endpoint
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "renvatia.php";
    }
}
