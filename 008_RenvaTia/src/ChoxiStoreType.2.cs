using System.Collections.Generic;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Choxi stores
/// </summary>
public class ChoxiStoreType : StoreTypeBase2
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ChoxiStoreType(StoreEntity store)
        : base(store)
    {

    }

    /// <summary>
    /// Gets the type code for the store type
    /// </summary>
    public override StoreTypeCode TypeCode
    {
        get { return StoreTypeCode.Choxi; }
    }

    /// <summary>
    /// Gets the API log source
    /// </summary>
    public override ApiLogSource LogSource
    {
        get { return ApiLogSource.Choxi; }
    }

    /// <summary>
    /// Create the Choxi store settings
    /// </summary>
    public override IStoreSettings CreateSettings()
    {
        return new ChoxiStoreSettings();
    }

    /// <summary>
    /// Create the Choxi specific plugins
    /// </summary>
    public override List<IPlugin> CreateTasks()
    {
        return new List<IPlugin>() { new ChoxiPlugin() };
    }

    /// <summary>
    /// Gets the module url of the store
    /// </summary>
    protected override string GetModuleUrl
    {
        get { return ((GenericModuleStoreEntity) Store).ModuleUrl.Replace("{0}", "{1}"); }
    }

    /// <summary>
    /// Gets the default url of the store
    /// </summary>
    public override string GetDefaultUrl
    {
        get { return ""; }
    }
}
