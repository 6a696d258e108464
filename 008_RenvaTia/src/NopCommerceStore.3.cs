using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// StoreType implementation for nopCommerce
/// </summary>
public class NopCommerceStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor that takes the base entity class
    /// </summary>
    public NopCommerceStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Store type code
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.nopCommerce;
    }

    /// <summary>
    /// The API source code that is used for logging
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.nopCommerce;
    }

    /// <summary>
    /// The ending portion of the URL in a valid nopCommerce store
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "/nopCommerceService.asmx";
    }
}
