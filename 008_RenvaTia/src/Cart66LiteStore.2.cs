using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// Store type implementation for Cart66Lite
/// </summary>
public class Cart66LiteStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public Cart66LiteStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.Cart66Lite;
    }

    /// <summary>
    /// The API source code that is used for logging
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.Cart66Lite;
    }

    /// <summary>
    /// The ending portion of the URL in a valid Cart66Lite store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "/?";
    }
}
