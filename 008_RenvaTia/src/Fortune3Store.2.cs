using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// Store type implementation for Fortune3
/// </summary>
public class Fortune3Store : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public Fortune3Store(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.Fortune3;
    }

    /// <summary>
    /// The API source code that is used for logging
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.Fortune3;
    }

    /// <summary>
    /// The ending portion of the URL in a valid Fortune3 store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "";
    }
}
