using System;
using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;

/// <summary>
/// StoreType implementation for LiveSite
/// </summary>
internal class LiveSiteStore : StoreTypeBase2
{
    /// <summary>
    /// Construct a new LiveSiteStore
    /// </summary>
    public LiveSiteStore(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// The TypeCode for LiveSite
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.LiveSite;
    }

    /// <summary>
    /// The LogSource for the API calls executed for LiveSite
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.LiveSite;
    }

    /// <summary>
    /// The web extension used when the user double clicks on the store name in the store list
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "RenvaTiaModule/RenvaTiaService.asmx";
    }
}
