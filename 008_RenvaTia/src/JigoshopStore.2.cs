using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// Store type implementation for Jigoshop
/// </summary>
public class JigoshopStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public JigoshopStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.Jigoshop;
    }

    /// <summary>
    /// The API source code that is used for logging
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.Jigoshop;
    }

    /// <summary>
    /// The ending portion of the URL in a valid Jigoshop store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "";
    }
}
