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
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using RenvaTia.Stores.Platforms.CommerceInterface.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Stores.Platforms.CommerceInterface
{
    /// <summary>
    /// Store for CommerceInterface
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.CommerceInterface)]
    public class CommerceInterfaceStoreModule : GenericStoreModule
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CommerceInterfaceStoreModule));

        /// <summary>
        /// Constructor
        /// </summary>
        public CommerceInterfaceStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator)
            : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// The type of store this module works for.  CommerceInterface
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.CommerceInterface;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.CommerceInterface;

        /// <summary>
        /// Create the order instance for the store the module supports
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new CommerceInterfaceOrderEntity
        {
            CommerceInterfaceOrderNumber = string.Empty
        };

        /// <summary>
        /// The minimum version of the ModuleOnline code that must be installed in order for the module
        /// to work correctly.
        /// </summary>
        public override Version GetVersion() => new Version("5.0");

        /// <summary>
        /// The username the module represents
        /// </summary>
        protected override string GetNormalizedUsername() => ((GenericModuleStoreEntity) Store).ModuleUsername.Trim().ToLowerInvariant();

        /// <summary>
        /// Get the default online update information for the store
        /// </summary>
        protected override FieldTransformer CreateLegacyAdapter(GenericModuleContext context)
        {
            FieldTransformer legacyAdapter = StoreSettingsFactory.CreateDefaultSettings();
            legacyAdapter.UseLegacyGet = false;
            legacyAdapter.DuplicateStrategy = DuplicateStrategy.Json;
            legacyAdapter.ParseResultFromStatusCode = false;

            return legacyAdapter;
        }

        /// <summary>
        /// Gets the module-specific setup page
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() => new CommerceInterfaceWizardPage();

        /// <summary>
        /// Create the proxy submitter used to send request to the legacy adapter
        /// </summary>
        public override GenericModuleClient CreateDownloader()
        {
            Dictionary<string, LegacyAdapter2> responses = new Dictionary<string, LegacyAdapter2>
            {
                { "get_orders_result.asp", new LegacyAdapter2("get_orders_result.asp") },
                { "test_connection.asp",   new UnixTimestampTransformer() }
            };

            FieldTransformer legacySubmitter = StoreSettingsFactory.CreateDefaultSettings();
            legacySubmitter.UseLegacyGet = true;
            legacySubmitter.DuplicateStrategy = DuplicateStrategy.Json;

            CommerceInterfaceStoreDownloadInitiator proxySubmitter = new CommerceInterfaceStoreDownloadInitiator(
                (GenericModuleStoreEntity) Store,
                LegacyAdapterSettings.Create(),
                legacySubmitter,
                responses);
            proxySubmitter.RedirectStatusCode = HttpStatusCode.MovedPermanently;
            proxySubmitter.RequestVerb = HttpVerb.Get;

            return proxySubmitter;
        }

        /// <summary>
        /// Apply module-specific mappings for the template processing
        /// </summary>
        public override void BindOrderNumberOutlines(ElementOutline elementMap, Func<OrderEntity> lazyCreateLoadOrder)
        {
            // This will get called once and never again
            Lazy<CommerceInterfaceOrderEntity> ciOrder = new Lazy<CommerceInterfaceOrderEntity>(() => (CommerceInterfaceOrderEntity) lazyCreateLoadOrder());

            ElementOutline ciOrderElement = elementMap.AddChild("CommerceInterfaceOrder");
            ciOrderElement.AddProperty("CommerceInterfaceOrderNumber", () => ciOrder.Value.CommerceInterfaceOrderNumber);
            ciOrderElement.AddProperty("OrderNumber", () => ciOrder.Value.CommerceInterfaceOrderNumber);
        }

        /// <summary>
        /// Module key
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
