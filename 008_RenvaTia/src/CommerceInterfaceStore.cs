using System;
using System.Collections.Generic;
using System.Net;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

/// <summary>
/// CommerceInterface generic module store
/// </summary>
[StoreFeature(ProviderKind.GenericModule)]
[StoreType(typeof(StoreTypeBase), StoreTypeCode.CommerceInterface)]
public class CommerceInterfaceStore : OnlineStoreBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(CommerceInterfaceStore));

    /// <summary>
    /// Type code of the store
    /// </summary>
    public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.CommerceInterface;

    /// <summary>
    /// Log source used for api calls
    /// </summary>
    public override ApiLogSource GetApiLogSource => ApiLogSource.CommerceInterface;

    /// <summary>
    /// Constructor
    /// </summary>
    public CommerceInterfaceStore(StoreEntity store, IMessageHelper messageHelper, StoreServices storeServices)
        : base(store, messageHelper, storeServices)
    {
    }

    /// <summary>
    /// Create a new, empty order of the store's type
    /// </summary>
    protected override OrderEntity CreateOrderEntity()
    {
        return new CommerceInterfaceOrderEntity { CommerceInterfaceOrderNumber = "" };
    }

    /// <summary>
    /// Version of the store module
    /// </summary>
    public override Version GetStoreVersion()
    {
        return new Version(ResourceStrings.GetString("", 4));
    }

    /// <summary>
    /// Identifier of the store, based on the module user name
    /// </summary>
    protected override string GetModuleIdentifier => ((GenericModuleStoreEntity) Store).ModuleUsername.Trim().ToLowerInvariant();

    /// <summary>
    /// Settings to use for requests to the store
    /// </summary>
    protected override GenericModuleRequestSettings CreateRequestSettings(GenericModuleRequest request)
    {
        GenericModuleRequestSettings settings = GenericModuleRequestSettingsFactory.CreateDefault();
        settings.SetUseUnicode(false);
        settings.SetResponseFormat(ModuleResponseFormat.Standard);
        settings.SetValidateResponse(false);
        return settings;
    }

    /// <summary>
    /// Create the task that uploads shipment details
    /// </summary>
    public override IShipmentUploadTask CreateStoreConnector()
    {
        return new CommerceInterfaceShipmentUploadTask();
    }

    /// <summary>
    /// Create the web client used to talk to the store
    /// </summary>
    public override GenericStoreWebClient CreateWebClient()
    {
        Dictionary<string, RequestVariable> variables = new Dictionary<string, RequestVariable>
        {
            { ResourceStrings.GetString("", 4), new RequestVariable(ResourceStrings.GetString("", 4)) },
            { ResourceStrings.GetString("", 4), new DynamicRequestVariable() },
        };

        GenericModuleRequestSettings settings = GenericModuleRequestSettingsFactory.CreateDefault();
        settings.SetUseUnicode(true);
        settings.SetResponseFormat(ModuleResponseFormat.Standard);

        CommerceInterfaceWebClient webClient = new CommerceInterfaceWebClient((GenericModuleStoreEntity) Store, GenericModuleHttpFactory.Create(), settings, variables);
        webClient.SetRedirectStatusCode(HttpStatusCode.MovedPermanently);
        webClient.SetHttpVerb(HttpVerb.Get);
        return webClient;
    }

    /// <summary>
    /// Register the store specific order values for templates
    /// </summary>
    public override void RegisterOrderHandlers(DocumentGenerator container, Func<OrderEntity> orderSource)
    {
        Lazy<CommerceInterfaceOrderEntity> order = new Lazy<CommerceInterfaceOrderEntity>(() => (CommerceInterfaceOrderEntity) orderSource());

        DocumentGenerator outline = container.AddElement(ResourceStrings.GetString("", 12));
        outline.AddElement(ResourceStrings.GetString("", 12), () => order.Value.CommerceInterfaceOrderNumber);
        outline.AddElement(ResourceStrings.GetString("", 12), () => order.Value.CommerceInterfaceOrderNumber);
    }

    /// <summary>
    /// Display name of the store
    /// </summary>
    public override string GetStoreName => ResourceStrings.GetString("", 9);
}
