using System;
using System.Collections.Generic;
using System.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for Web Shop Manager stores
/// </summary>
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.WebShopManager)]
[LoadOrder(LoadOrder.RunInstall)]
public class WebShopManagerDownloader : StoreDownloaderBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public WebShopManagerDownloader(StoreEntity store, IMessageHelper messageHelper, DownloadContext updater) : base(store, messageHelper, updater)
    { }

    /// <summary>
    /// The type of store for which we make API calls
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.WebShopManager;

    /// <summary>
    /// The API log source associated with this store type
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.WebShopManager;

    /// <summary>
    /// Version for current web shop manager module
    /// </summary>
    public override Version GetApiVersion() => new Version(WebShopManagerStoreDownloader.MinimumModuleVersion);

    /// <summary>
    /// The display name used by this downloader
    /// </summary>
    public override string GetDisplayName() => "WebShopManagerPost.txt";

    /// <summary>
    /// Creates the web client with the HTTP settings and headers for web shop managers
    /// </summary>
    public override WebClient CreateWebClient()
    {
        Dictionary<string, IHttpResponseHandler> responseHandlers = new Dictionary<string, IHttpResponseHandler>
        {
            { "Content-MD5", new IHttpResponseHandler("") },
            { "md5", new DefaultResponseHandler() }
        };

        HttpRequestOptions clientSettings = HttpRequestOptionsFactory.CreateETagAwareSettings();
        clientSettings.BuildsContentLengthHeader = true;

        GenericModuleRequest request = new GenericModuleRequest((GenericModuleStoreEntity) Store, HttpRequestFactory.Create(), clientSettings, responseHandlers);
        request.ModuleUnavailableStatusCode = HttpStatusCode.NotFound;

        return request;
    }
}
