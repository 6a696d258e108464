using System;
using System.Collections.Generic;
using RenvaTia.Stores;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// StoreTypeImplementation for ChannelSale
/// </summary>
public class ChannelSaleStore : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ChannelSaleStore(StoreEntity store)
        : base(store)
    {
        
    }

    /// <summary>
    /// The identifying TypeCode of this store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode()
    {
        return StoreTypeCode.ChannelSale;
    }

    /// <summary>
    /// The logging source of this store
    /// </summary>
    public override ApiLogSource GetLogSource()
    {
        return ApiLogSource.ChannelSale;
    }

    /// <summary>
    /// Create the modules used by ChannelSale
    /// </summary>
    public override List<IPlugin> CreateModules()
    {
        return new List<IPlugin> { new ChannelSaleModule() };
    }

    /// <summary>
    /// Create the class that is responsible for uploading data
    /// </summary>
    public override IStoreSettings CreateUploader()
    {
        return new ChannelSaleDownloader();
    }

    /// <summary>
    /// Gets the store URL ending
    /// </summary>
    public override string GetDefaultEndpointSuffix()
    {
        return "";
    }

    /// <summary>
    /// The module username identifies the store
    /// </summary>
    protected override string GetUsername()
    {
        return ((GenericModuleStoreEntity)Store).ModuleUsername;
    }
}
