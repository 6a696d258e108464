using System;
using System.Collections.Generic;
using System.Net;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.CommerceInterface.WizardPages;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Stores.Platforms.CommerceInterface
{
    /// <summary>
    /// StoreType for CommerceInterface
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), Platforms.StoreTypeCode.CommerceInterface)]
    public class CommerceInterfaceModule : GenericStoreModule
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(CommerceInterfaceModule));

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.CommerceInterface;

        /// <summary>
        /// The API Log source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.CommerceInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommerceInterfaceModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider) :
            base(store, messageHelper, contentProvider)
        {

        }

        /// <summary>
        /// Create an order entity for this store type
        /// </summary>
        public override OrderEntity CreateOrderEntity()
        {
            return new CommerceInterfaceOrderEntity
            {
                CommerceInterfaceOrderNumber = ""
            };
        }

        /// <summary>
        /// Returns the version of the store module required to communicate
        /// </summary>
        public override Version GetVersion() => new Version("1.0.0");

        /// <summary>
        /// Build the value that is used to guarantee store uniqueness
        /// </summary>
        protected override string GetUsername => ((GenericModuleStoreEntity) Store).ModuleUsername.Trim().ToLowerInvariant();

        /// <summary>
        /// Configure the online status capabilities of the store
        /// </summary>
        protected override OnlineStatusCapabilities ConfigureOnlineStatus(StoreModuleSettings source)
        {
            OnlineStatusCapabilities settings = LegacyAdapterFactory.CreateOnlineStatusCapabilities();
            settings.ModuleShippingDetails = false;
            settings.ModuleOnlineStatusSupport = GenericOnlineStatusSupport.StatusOnly;
            settings.ModuleOnlineCustomerSupport = false;

            return settings;
        }

        /// <summary>
        /// Create the wizard provider used when setting up a store of this type
        /// </summary>
        public override StoreWizardProvider CreateWizardPages()
        {
            return new CommerceInterfaceWizardProvider();
        }

        /// <summary>
        /// Create the client used to communicate with the store
        /// </summary>
        public override OnlineUpdater CreateStoreClient()
        {
            Dictionary<string, LegacyAdapterBase> adapters = new Dictionary<string, LegacyAdapterBase>
            {
                { "statuscodes", new LegacyAdapterBase("getstatuscodes") },
                { "updatestatus", new LegacyAdapterDefault() }
            };

            OnlineStatusCapabilities capabilities = LegacyAdapterFactory.CreateOnlineStatusCapabilities();
            capabilities.ModuleShippingDetails = true;
            capabilities.ModuleOnlineStatusSupport = GenericOnlineStatusSupport.StatusOnly;

            CommerceInterfaceWebClient client = new CommerceInterfaceWebClient((GenericModuleStoreEntity) Store, LegacyAdapterSource.Create(), capabilities, adapters);
            client.RedirectStatusCode = HttpStatusCode.MovedPermanently;
            client.RequestVerb = HttpVerb.Get;

            return client;
        }

        /// <summary>
        /// Updates the template XML for building dynamic templates
        /// </summary>
        public override void AddOrderNumberElements(ElementOutline container, Func<OrderEntity> orderSource)
        {
            Lazy<CommerceInterfaceOrderEntity> order = new Lazy<CommerceInterfaceOrderEntity>(() => (CommerceInterfaceOrderEntity) orderSource());

            ElementOutline outline = container.AddElement("CommerceInterface");
            outline.AddDynamicText("OrderNumber", () => order.Value.CommerceInterfaceOrderNumber);
            outline.AddDynamicText("OrderNumberText", () => order.Value.CommerceInterfaceOrderNumber);
        }

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "CommerceInterface";
    }
}
