using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// Store type implementation for LoadedCommerce
/// </summary>
public class LoadedCommerceStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public LoadedCommerceStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// The store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.LoadedCommerce;
    }

    /// <summary>
    /// The logging source used for store API actions
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.LoadedCommerce;
    }

    /// <summary>
    /// The web suffix that is used when RenvaTia navigates a user to this particular store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "";
    }
}
