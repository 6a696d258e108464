using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for Zen Cart stores
/// </summary>
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.ZenCart)]
[LoadOrder(LoadOrder.RunInstall)]
public class ZenCartDownloader : StoreDownloaderBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ZenCartDownloader(StoreEntity store, IMessageHelper messageHelper, DownloadContext updater) : base(store, messageHelper, updater)
    { }

    /// <summary>
    /// The type of store for which we make API calls
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ZenCart;

    /// <summary>
    /// The API log source associated with this store type
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.ZenCart;

    /// <summary>
    /// The display name used by this downloader
    /// </summary>
    public override string GetDisplayName() => "ZenCartPost.txt";
}
