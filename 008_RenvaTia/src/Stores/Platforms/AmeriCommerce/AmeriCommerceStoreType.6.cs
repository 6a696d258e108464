using System.Collections.Generic;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages;
using RenvaTia.Stores.Management;
using log4net;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Store type for AmeriCommerce stores
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.AmeriCommerce)]
    [Component(RegistrationType.Self)]
    public class AmeriCommerceStoreType : StoreType
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));
        readonly AmeriCommerceGateway gateway;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceGateway gateway) : base(store)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// Gets the type code.
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.AmeriCommerce;

        /// <summary>
        /// Gets the identifier that uniquely identifies this store
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            AmeriCommerceStoreEntity ameriCommerceStore = (AmeriCommerceStoreEntity) Store;
            return $"AC{ameriCommerceStore.StoreUrl}/{ameriCommerceStore.StoreCode}";
        }

        /// <summary>
        /// Create the connector used to talk to the store
        /// </summary>
        public override StoreConnector CreateStoreConnector() => new StoreConnector(AmeriCommerceConnectorSettings.Default);

        /// <summary>
        /// Returns true if this store supports the specified capability
        /// </summary>
        public override bool SupportsStoreCapability(WarehouseStoreCode retailStoreConnectionType)
        {
            if (retailStoreConnectionType == WarehouseStoreCode.None || retailStoreConnectionType == WarehouseStoreCode.RenvaTia)
            {
                return true;
            }

            return base.SupportsStoreCapability(retailStoreConnectionType);
        }

        /// <summary>
        /// Create a "blank" store instance
        /// </summary>
        public override StoreEntity CreateDefaultStore()
        {
            AmeriCommerceStoreEntity store = new AmeriCommerceStoreEntity();

            ApplyDefaults(store);

            store.StoreCode = 0;
            store.StoreUrl = "";
            store.Username = "";
            store.Password = "";
            store.StatusCodes = "";

            return store;
        }

        /// <summary>
        /// Gets the names of the store's order status codes
        /// </summary>
        public override ICollection<string> GetStatusCodeNames()
        {
            AmeriCommerceStatusCodeReader statusCodeReader = new AmeriCommerceStatusCodeReader((AmeriCommerceStoreEntity) Store);
            return statusCodeReader.GetCodeNames();
        }

        /// <summary>
        /// Create the wizard pages to be used for creating a new store of this type
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>()
            {
                new ConnectionWizardPage(),
                new OptionsWizardPage()
            };
        }

        /// <summary>
        /// Create the setup control for this store type
        /// </summary>
        public override StoreSettingsControlBase CreateSetupWizard()
        {
            return new AmeriCommerceSettingsControl();
        }

        /// <summary>
        /// Create an instance of the class used to get the individual order identifier of whatever the native "order number" is.
        /// </summary>
        public override OrderIdentifier CreateOrderContentLoader(IOrderEntity order) => new OrderNumberIdentifier(order.OrderNumber);

        /// <summary>
        /// Create the downloader for the store
        /// </summary>
        public override StoreDownloader CreateStoreDownloader()
        {
            return new AmeriCommerceStoreDownloader();
        }
    }
}
