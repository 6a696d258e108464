using System;
using System.Collections.Generic;
using System.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type definition for WebShopManager based stores
/// </summary>
public class WebShopManagerStoreType : StoreTypeBase2
{
    /// <summary>
    /// Initializes a new instance of the <see cref="WebShopManagerStoreType"/> class.
    /// </summary>
    public WebShopManagerStoreType(StoreEntity store) : base(store)
    {

    }

    /// <summary>
    /// The type of store this is
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.WebShopManager;

    /// <summary>
    /// The ApiLogSource for this instance
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.WebShopManager;

    /// <summary>
    /// The minimum the store must be at in order to support RenvaTia
    /// </summary>
    public override Version GetApiVersion() => new Version("4.3.7.0");

    /// <summary>
    /// The display name of the store
    /// </summary>
    public override string GetStoreDisplayName() => "";

    /// <summary>
    /// Creates the downloader for the store
    /// </summary>
    public override StoreDownloader CreateDownloader()
    {
        Dictionary<string, DownloadParameter> requirements = new Dictionary<string, DownloadParameter>()
        {
            {"ShopModuleVersion", new DownloadParameter("ShopModuleVersion")},
            {"FTPModule", new DownloadParameterAlternate()}
        };

        DownloadPolicy2 policy = DownloadPolicyFactory.CreateAlternate();
        policy.SetEnabled(true);

        StoreDownloadTask downloader = new StoreDownloadTask((GenericModuleStoreEntity) Store, DownloadSource.CreateForWebShopManager(), policy, requirements);
        downloader.SetModuleNotInstalledStatus(HttpStatusCode.NotFound);
        return downloader;
    }
}
