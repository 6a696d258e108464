using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for X-Cart stores
/// </summary>
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.XCart)]
[LoadOrder(LoadOrder.RunInstall)]
internal class XCartDownloader : StoreDownloaderBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public XCartDownloader(StoreEntity store, IMessageHelper messageHelper, DownloadContext updater) : base(store, messageHelper, updater)
    { }

    /// <summary>
    /// The type of store for which we make API calls
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.XCart;

    /// <summary>
    /// The API log source associated with this store type
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.XCart;

    /// <summary>
    /// The display name used by this downloader
    /// </summary>
    public override string GetDisplayName() => "XCartPost.txt";
}
