using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for VirtueMart stores
/// </summary>
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.VirtueMart)]
[LoadOrder(LoadOrder.RunInstall)]
class VirtueMartDownloader : StoreDownloaderBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public VirtueMartDownloader(StoreEntity store, IMessageHelper messageHelper, DownloadContext updater) : base(store, messageHelper, updater)
    { }

    /// <summary>
    /// The type of store for which we make API calls
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.VirtueMart;

    /// <summary>
    /// The API log source associated with this store type
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.VirtueMart;

    /// <summary>
    /// The display name used by this downloader
    /// </summary>
    public override string GetDisplayName() => "VirtueMartPost.txt";
}
