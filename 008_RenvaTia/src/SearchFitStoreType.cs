using System;
using System.Collections.Generic;
using System.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for SearchFit
/// </summary>
public class SearchFitStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SearchFitStoreType(StoreEntity store) : base(store)
    {

    }

    /// <summary>
    /// Whether requests are made in debug mode
    /// </summary>
    public static bool IsDebugMode()
    {
        return AppSettingsStore.GetInstance().GetBoolean("", false);
    }

    /// <summary>
    /// Sets whether requests are made in debug mode
    /// </summary>
    public static void SetDebugMode(bool value)
    {
        AppSettingsStore.GetInstance().SetValue("", value);
    }

    /// <summary>
    /// The type of store this is
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SearchFit;

    /// <summary>
    /// The ApiLogSource for this instance
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.SearchFit;

    /// <summary>
    /// The version of the API the store uses
    /// </summary>
    public override Version GetApiVersion() => new Version("");

    /// <summary>
    /// Creates the downloader for the store
    /// </summary>
    public override StoreDownloader CreateDownloader()
    {
        Dictionary<string, DownloadParameter> requirements = new Dictionary<string, DownloadParameter>()
        {
            {"", new DownloadParameter("")}
        };

        DownloadPolicy2 policy = DownloadPolicyFactory.CreateDefault();

        StoreDownloadTask downloader = new StoreDownloadTask((GenericModuleStoreEntity) Store, DownloadSource.CreateForSearchFit(), policy, requirements);

        if (IsDebugMode())
        {
            downloader.GetAdditionalParameters().Add("", "");
        }

        downloader.SetModuleNotInstalledStatus(HttpStatusCode.ServiceUnavailable);
        return downloader;
    }

    /// <summary>
    /// The display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "";
}
