using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// Store type implementation for Cart66Pro
/// </summary>
public class Cart66ProStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public Cart66ProStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.Cart66Pro;
    }

    /// <summary>
    /// The API source code that is used for logging
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.Cart66Pro;
    }

    /// <summary>
    /// The ending portion of the URL in a valid Cart66Pro store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "/renvatia";
    }
}
