using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Autofac;
using log4net;
using RenvaTia.Data.Model;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Store implementationf or AmeriCommerce
    /// </summary>
    [KeyedComponent(typeof(StoreTypeBase), StoreTypeCode.AmeriCommerce, ComponentLifetime.LifetimeScope)]
    public class AmeriCommerceStoreType : StoreTypeBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));

        private readonly AmeriCommerceSettingsProvider settingsProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceSettingsProvider settingsProvider)
            : base(store)
        {
            this.settingsProvider = settingsProvider;
        }

        /// <summary>
        /// Gets the type code that identifies the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.AmeriCommerce;

        /// <summary>
        /// Gets the identifier of the store, built from its url and store code
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            AmeriCommerceStoreEntity store = (AmeriCommerceStoreEntity) Store;
            return string.Format("http://{0}/{1}~2/Administrator/index.php?customer/edit/{2}",
                store.StoreUrl,
                store.StoreCode);
        }

        /// <summary>
        /// Gets the capabilities of the store
        /// </summary>
        public override StoreCapabilities CreateStoreCapabilities() => new StoreCapabilities(StandardCapabilities.Default);

        /// <summary>
        /// Whether the given feature is supported by this store type
        /// </summary>
        public override bool IsFeatureSupported(StoreFeature feature)
        {
            return feature == StoreFeature.ByOrderNumber ||
                   feature == StoreFeature.Unknown ||
                   base.IsFeatureSupported(feature);
        }

        /// <summary>
        /// Creates our new store entity type
        /// </summary>
        /// <returns></returns>
        public override StoreEntity CreateNewStore()
        {
            AmeriCommerceStoreEntity store = new AmeriCommerceStoreEntity();
            InitializeStoreDefaults(store);
            store.StoreCode = 0;
            store.StoreUrl = "";
            store.Username = "";
            store.Password = "";
            store.StatusCodes = "";
            return store;
        }

        /// <summary>
        /// Get the current statuses for the store
        /// </summary>
        public override ICollection<string> GetStatusCodeNames()
        {
            AmeriCommerceStoreValidator statusProvider = new AmeriCommerceStoreValidator((AmeriCommerceStoreEntity) Store);
            return statusProvider.GetOnlineStatusChoices();
        }

        /// <summary>
        /// Get the wizard pages for setting up a store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new AmeriCommerceAccountPage(),
                new AmeriCommerceStatusCodesPage()
            };
        }

        /// <summary>
        /// Creates the task used to manage this store type
        /// </summary>
        public override StoreTask CreateManagementTask()
        {
            return new AmeriCommerceSetupTask();
        }

        /// <summary>
        /// Creates the descriptor for the given order
        /// </summary>
        public override OrderDescriptorBase CreateOrderDescriptor(IOrderEntity order)
        {
            return new OrderNumberDescriptor(order.OrderNumber);
        }

        /// <summary>
        /// Create the store downloader
        /// </summary>
        public override StoreDownloaderBase CreateDownloader()
        {
            return new AmeriCommerceDownloader();
        }
    }
}
