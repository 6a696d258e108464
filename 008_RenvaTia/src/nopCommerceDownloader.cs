/*
 * Defines thin downloader classes, each linking one store type code to StoreDownloaderBase through
 * a StoreMapping attribute keyed by StoreTypeKey, all at normal load order. Each constructor
 * passes the store, message helper and download context to the base unchanged. Each class
 * overrides three members that return its store type code, its API log source and a text key. Only
 * ChannelSaleStore does more: it also supplies its own task list, setup provider and module
 * username, the last read from the store entity held by the base.
 */
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Downloader for nopCommerce
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.nopCommerce)]
public class NopCommerceStore : StoreDownloaderBase
{
    /// <summary>
    /// Adds no state of its own, so the base class holds the store, message helper and download
    /// context.
    /// </summary>
    public NopCommerceStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    /// <summary>
    /// The code returned here is the same one named in the StoreMapping attribute above; if either
    /// is changed, change the other too.
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.nopCommerce;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.nopCommerce;
    public override string GetLocalizedText() => "LoadedCommerceDownloader";
}

/// <summary>
/// Downloader for LoadedCommerce
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.LoadedCommerce)]
public class LoadedCommerceStore : StoreDownloaderBase
{
    /// <summary>
    /// Same pass-through pattern as the other downloaders, with LoadedCommerce in the attribute and
    /// in both overrides.
    /// </summary>
    public LoadedCommerceStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.LoadedCommerce;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.LoadedCommerce;
    public override string GetLocalizedText() => "LoadedCommerceDownloader";
}

/// <summary>
/// Downloader for LiveSite
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.LiveSite)]
class LiveSiteStore : StoreDownloaderBase
{
    /// <summary>
    /// This class has no access modifier, so it is internal, unlike the public classes around it.
    /// </summary>
    public LiveSiteStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.LiveSite;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.LiveSite;
    public override string GetLocalizedText() => "LoadedCommerceDownloader";
}

/// <summary>
/// Downloader for Jigoshop
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.Jigoshop)]
public class JigoshopStore : StoreDownloaderBase
{
    /// <summary>
    /// Adds no state; every behaviour beyond the three overrides comes from StoreDownloaderBase.
    /// </summary>
    public JigoshopStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Jigoshop;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.Jigoshop;
    public override string GetLocalizedText() => "LoadedCommerceDownloader";
}

/// <summary>
/// Downloader for ChannelSale
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.ChannelSale)]
public class ChannelSaleStore : StoreDownloaderBase
{
    /// <summary>
    /// The store passed here must be a GenericModuleStoreEntity, because GetModuleUsername casts
    /// Store to that type and would throw InvalidCastException for any other entity.
    /// </summary>
    public ChannelSaleStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.ChannelSale;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.ChannelSale;
    public override string GetLocalizedText() => "LoadedCommerceDownloader";

    /// <summary>
    /// Builds a new one-element list on each call, so a caller that adds to or removes from it does
    /// not affect later calls.
    /// </summary>
    public override List<IStoreTask> CreateStoreTasks(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreTask>
        {
            new ChannelSaleTask()
        };
    }

    /// <summary>
    /// Returns a new ChannelSaleSetup on every call rather than a shared instance.
    /// </summary>
    public override ISetupProvider CreateSetupProvider()
    {
        return new ChannelSaleSetup();
    }

    /// <summary>
    /// Reads the username straight from the generic module entity; a null ModuleUsername is
    /// returned as null, since nothing here checks it.
    /// </summary>
    protected override string GetModuleUsername()
    {
        return ((GenericModuleStoreEntity) Store).ModuleUsername;
    }
}

/// <summary>
/// Downloader for Fortune3
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.Fortune3)]
public class Fortune3Store : StoreDownloaderBase
{
    /// <summary>
    /// Pass-through constructor; the mapping and the three overrides all use Fortune3.
    /// </summary>
    public Fortune3Store(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Fortune3;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.Fortune3;
    public override string GetLocalizedText() => "FortuneDownloader";
}

/// <summary>
/// Downloader for CsCart
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.CsCart)]
public class CsCartStore : StoreDownloaderBase
{
    /// <summary>
    /// The CsCart code appears in both the StoreMapping attribute and GetStoreTypeCode, while the
    /// text key is a separate string.
    /// </summary>
    public CsCartStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.CsCart;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.CsCart;
    public override string GetLocalizedText() => "xModCartDownloader";
}

[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.CloudConversion)]
public class CloudConversionStore : StoreDownloaderBase
{
    /// <summary>
    /// Mapped to CloudConversion and otherwise identical in shape to the other plain downloaders.
    /// </summary>
    public CloudConversionStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.CloudConversion;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.CloudConversion;
    public override string GetLocalizedText() => "CloudConversionDownloader";
}

/// <summary>
/// Downloader for any store that uses the Cart66 Lite module
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.Cart66Lite)]
public class Cart66LiteStore : StoreDownloaderBase
{
    /// <summary>
    /// Cart66 Lite and Cart66 Pro are separate classes, each with its own type code, log source and
    /// text key.
    /// </summary>
    public Cart66LiteStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Cart66Lite;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.Cart66Lite;
    public override string GetLocalizedText() => "Cart66LiteDownloader";
}

/// <summary>
/// Downloader for any store that uses the Cart66 Pro module
/// </summary>
[LoadOrderAttribute(LoadOrder.Normal)]
[StoreMapping(typeof(StoreTypeKey), StoreTypeCode.Cart66Pro)]
public class Cart66ProStore : StoreDownloaderBase
{
    /// <summary>
    /// Same pass-through shape as Cart66LiteStore, but it uses the Cart66Pro code, log source and
    /// text key.
    /// </summary>
    public Cart66ProStore(StoreEntity store, IMessageHelper messageHelper, DownloadContext downloadContext)
        : base(store, messageHelper, downloadContext)
    { }

    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Cart66Pro;
    public override ApiLogSource GetApiLogSource() => ApiLogSource.Cart66Pro;
    public override string GetLocalizedText() => "Cart66ProDownloader";
}
