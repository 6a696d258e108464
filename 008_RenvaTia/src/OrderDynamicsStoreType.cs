using System;
using System.Collections.Generic;
using System.Net;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;

/// <summary>
/// OrderDynamics module store type
/// </summary>
[ImportType(ImportKind.Self)]
[KeyedComponent(typeof(StoreTypeAttribute), StoreTypeCode.OrderDynamics)]
public class OrderDynamicsStoreType : StoreTypeBase
    {
    /// <summary>
    /// Constructor
    /// </summary>
    public OrderDynamicsStoreType(StoreEntity store, IMessageHelper messageHelper, bpj requestResponseHelper) : base(store, messageHelper, requestResponseHelper)
    {
    }

    /// <summary>
    /// Storetype
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OrderDynamics;

    /// <summary>
    /// Module ApiLogSource
    /// </summary>
    public override ApiLogSource GetApiLogSource() => ApiLogSource.OrderDynamics;

    /// <summary>
    /// This is the uniquie code that is displayed to the user so they can enter it in the store settings.
    /// </summary>
    protected override string GetModuleOnlineStoreCode() => ((GenericModuleStoreEntity) Store).ModuleOnlineStoreCode;

    /// <summary>
    /// Display name of the store type
    /// </summary>
    public override string GetStoreDisplayName() => "";

    /// <summary>
    /// Version of the module API
    /// </summary>
    public override System.Version GetMinimumVersion() => new System.Version("0.0.0");

    /// <summary>
    /// Makes the default universal online store (since it's the only one that uses the communication stuff we have here)
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        GenericModuleStoreEntity store = base.CreateStoreEntity() as GenericModuleStoreEntity;

        if (store == null)
        {
            throw new InvalidOperationException("Did not createDefaultStore a GenericStoreEntity");
        }

        // Default to the module's URL
        store.ModuleUrl = "";

        return store;
    }

    /// <summary>
    /// Define the available download strategies
    /// </summary>
    public override List<StoreModule> CreateModuleList(ILifetimeScope lifetimeScope) => new List<StoreModule>
        {
            new OrderDynamicsModule()
        };

    public override DownloadWorker CreateDownloadWorker() =>
        new OrderDynamicsWorker();

    public override StoreDownloader CreateDownloader()
    {
        Dictionary<string, ResponseHandler> customDictionary = new Dictionary<string, ResponseHandler>
            {
                {"SuccessResultCode", new DefaultResponseHandler()},
                {"ResultCode", new DefaultResponseHandler()},
                {"ErrorMessage", new DefaultResponseHandler()},
                {"WareHouseArray", new ResponseHandler("//WAREHOUSES")},
                {"Warehouses", new ErrorResponseHandler()}
            };
        RequestSettings ilookupKey = HttpRequestFactory.b();

        StoreHttpDownloader result = new StoreHttpDownloader((GenericModuleStoreEntity) Store, HttpClientFactory.c(), ilookupKey,
        customDictionary);
        result.a(HttpStatusCode.InternalServerError);
        return result;
    }
 }
