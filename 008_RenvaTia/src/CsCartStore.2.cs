using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// StoreType implementation for CsCart
/// </summary>
public class CsCartStore : StoreTypeBase2
{
    /// <summary>
    /// Construct a new CsCartStore
    /// </summary>
    public CsCartStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Gets the store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.CsCart;
    }

    /// <summary>
    /// Gets the log source for this store
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.CsCart;
    }

    /// <summary>
    /// Get the web extension that should be used when RenvaTia launches the store's endpoint
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "RenvaTia/renvatia_api.php";
    }
}
