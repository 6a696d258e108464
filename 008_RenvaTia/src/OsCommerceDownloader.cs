using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for osCommerce stores
/// </summary>
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.OSCommerce)]
[LoadOrder(LoadOrder.RunInstall)]
public class OsCommerceDownloader : StoreDownloaderBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public OsCommerceDownloader(StoreEntity store, IMessageHelper messageHelper, DownloadContext updater) : base(store, messageHelper, updater)
    { }

    /// <summary>
    /// The type of store for which we make API calls
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OSCommerce;

    /// <summary>
    /// The API log source associated with this store type
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.OSCommerce;

    /// <summary>
    /// The display name used by this downloader
    /// </summary>
    public override string GetDisplayName() => "OSCommercePost.txt";
}
