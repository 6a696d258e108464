using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// AmeriCommerce store type
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.AmeriCommerce)]
    [Component(RegistrationType.Self)]
    public class AmeriCommerceStoreType : StoreType
    {
        private readonly static ILog log;
        private readonly AmeriCommerceStoreFactory storeFactory;

        /// <summary>
        /// Static constructor
        /// </summary>
        static AmeriCommerceStoreType()
        {
            log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceStoreFactory storeFactory)
            : base(store)
        {
            this.storeFactory = storeFactory;
        }

        /// <summary>
        /// Gets the identifier code for the store type.
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.AmeriCommerce;
        }

        /// <summary>
        /// Name to use when representing the store
        /// </summary>
        protected override string GetStoreDescription()
        {
            AmeriCommerceStoreEntity store = (AmeriCommerceStoreEntity) Store;

            return string.Format("{0}\n({1})", store.StoreUrl, store.StoreCode);
        }

        /// <summary>
        /// Settings used when downloading from this store
        /// </summary>
        public override DownloadSettings CreateDownloadSettings()
        {
            return new DownloadSettings(OrderDateSelection.LastModified);
        }

        /// <summary>
        /// Indicates if the given feature is supported by this store.
        /// </summary>
        public override bool SupportsFeature(StoreFeature feature)
        {
            if (feature == StoreFeature.DownloadOnlineCustomers || feature == StoreFeature.PaymentDetails)
            {
                return true;
            }

            return base.SupportsFeature(feature);
        }

        /// <summary>
        /// Create the entity used to store store-type specific settings
        /// </summary>
        public override StoreEntity CreateStoreEntity()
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
        /// Return the names of the online status codes of the store
        /// </summary>
        public override ICollection<string> GetStatusCodeNames()
        {
            AmeriCommerceStatusCodeProvider statusCodeProvider = new AmeriCommerceStatusCodeProvider((AmeriCommerceStoreEntity) Store);
            return statusCodeProvider.GetCodeNames();
        }

        /// <summary>
        /// Gets the wizard pages.
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new AmeriCommerceWizardPage(),
                new AmeriCommerceSyncModeWizardPage()
            };
        }

        /// <summary>
        /// Create the wizard that is used to setup the AmeriCommerceStore
        /// </summary>
        public override AddStoreWizard CreateAccountSetupWizard()
        {
            return new AmeriCommerceAddStoreWizard();
        }

        /// <summary>
        /// Creates the identifier of the given order in AmeriCommerce
        /// </summary>
        public override OrderIdentifier CreateOnlineUpdater(IOrderEntity order)
        {
            return new OrderNumberIdentifier(order.OrderNumber);
        }

        /// <summary>
        /// Create the downloader for AmeriCommerce
        /// </summary>
        public override StoreDownloader CreateDownloader()
        {
            return new AmeriCommerceDownloader();
        }
    }
}
