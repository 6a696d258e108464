using Autofac;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages;
using RenvaTia.UI.Wizard;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Implementation for a AmeriCommerce store type.
    /// </summary>
    [ComponentRegistration(ComponentType = ComponentType.Subsystem)]
    [KeyedComponent(typeof(StoreType), StoreTypeCode.AmeriCommerce)]
    public class AmeriCommerceStoreType : StoreType
    {
        private static readonly ILog log;

        private readonly AmeriCommerceSettings settings;

        /// <summary>
        /// Static constructor
        /// </summary>
        static AmeriCommerceStoreType()
        {
            log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmeriCommerceStoreType"/> class.
        /// </summary>
        /// <param name="store"></param>
        /// <param name="settings"></param>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceSettings settings)
            : base(store)
        {
            this.settings = settings;
        }

        /// <summary>
        /// The type code of the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.AmeriCommerce;

        /// <summary>
        /// The description of the store
        /// </summary>
        protected override string GetStoreDescription() => $"AmeriCommerce_{((AmeriCommerceStoreEntity) Store).StoreUrl}_{((AmeriCommerceStoreEntity) Store).StoreCode}";

        /// <summary>
        /// Gets the downloader for stores of this type.
        /// </summary>
        public override StoreDownloader CreateDownloader()
        {
            return new StoreDownloader(DownloadStrategy.Default);
        }

        /// <summary>
        /// Whether the given feature is supported by this store type
        /// </summary>
        public override bool IsFeatureSupported(StoreFeature feature)
        {
            if (feature == StoreFeature.OnlineStatusUpdate || feature == StoreFeature.OnlineStatus)
            {
                return true;
            }

            return base.IsFeatureSupported(feature);
        }

        /// <summary>
        /// Create a new store with its fields set to default values
        /// </summary>
        public override StoreEntity CreateDefaultStore()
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
        /// Get the list of existing status codes for the Order Status menu
        /// </summary>
        public override ICollection<string> GetStatusCodes()
        {
            AmeriCommerceStatusCodeProvider statusCodeProvider = new AmeriCommerceStatusCodeProvider((AmeriCommerceStoreEntity) Store);

            return statusCodeProvider.GetCodes();
        }

        /// <summary>
        /// Called when an AmeriCommerce store is added to tell it to add its wizard pages to the list
        /// </summary>
        public override List<WizardPageBase> CreateWizardPages(ILifetimeScope lifetimeScope)
        {
            return new List<WizardPageBase> { new AmeriCommerceAccountPage(), new AmeriCommerceStorePage() };
        }

        /// <summary>
        /// Create the control for setting up the account
        /// </summary>
        public override AccountSetupBase CreateAccountSetup()
        {
            return new AmeriCommerceAccountSetup();
        }

        /// <summary>
        /// Create the identifier used to locate an order online
        /// </summary>
        public override OrderContentBase CreateOrderIdentifier(IOrderEntity order)
        {
            return new OrderNumberContent(order.OrderNumber);
        }

        /// <summary>
        /// Create the management task for the store
        /// </summary>
        public override ManagementTaskBase CreateManagementTask()
        {
            return new AmeriCommerceManagementTask();
        }
    }
}
