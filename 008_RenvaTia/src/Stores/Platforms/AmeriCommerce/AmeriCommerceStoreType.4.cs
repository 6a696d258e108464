using System.Collections.Generic;
using RenvaTia.Stores;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Platforms.AmeriCommerce;
using RenvaTia.Data.Model.EntityClasses;
using log4net;
using Selteza.Shared;
using RenvaTia.Stores.Content;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model;
using Autofac;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// StoreType for AmeriCommerce stores
    /// </summary>
    [KeyedComponent(typeof(StoreTypeBase), StoreTypeCode.AmeriCommerce)]
    [Component(RegistrationType.Self)]
    public class AmeriCommerceStoreType : StoreTypeBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));

        AmeriCommerceWebClient client;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceWebClient client) : base(store)
        {
            this.client = client;
        }

        /// <summary>
        /// The type code for the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.AmeriCommerce;

        /// <summary>
        /// The URL for the store to present in the UI
        /// </summary>
        protected override string GetAccountDescription() => $"{((AmeriCommerceStoreEntity) Store).StoreUrl}stores/{((AmeriCommerceStoreEntity) Store).StoreCode}/admin";

        /// <summary>
        /// Create the policy used for downloading orders
        /// </summary>
        public override DownloadPolicy CreateDownloadPolicy() => new DownloadPolicy(DownloadPolicyKind.Standard);

        /// <summary>
        /// Indicates whether the given feature is supported by the store
        /// </summary>
        public override bool SupportsFeature(StoreFeature feature)
        {
            if (feature == StoreFeature.SingleOrderShipmentProcessing ||
                feature == StoreFeature.OrderLookup)
            {
                return true;
            }

            return base.SupportsFeature(feature);
        }

        /// <summary>
        /// Create a store entity with our specific settings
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
        /// Get the names of the store's status codes
        /// </summary>
        public override ICollection<string> GetStatusCodeNames()
        {
            AmeriCommerceStatusCodeProvider statusCodes = new AmeriCommerceStatusCodeProvider((AmeriCommerceStoreEntity) Store);
            return statusCodes.GetCodeNames();
        }

        /// <summary>
        /// Create the wizard pages to use for adding a new store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages.AccountWizardPage(),
                new RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages.StatusCodesWizardPage()
            };
        }

        /// <summary>
        /// Create the wizard used to set up the store
        /// </summary>
        public override StoreSetupWizard CreateSetupWizard() => new RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages.SetupWizard();

        /// <summary>
        /// Create the content provider for the given order
        /// </summary>
        public override OrderContentProvider CreateOrderContent(IOrderEntity order) =>
            new OrderNumberContentProvider(order.OrderNumber);

        /// <summary>
        /// Create the verifier used to check the store connection
        /// </summary>
        public override StoreConnectionVerifier CreateConnectionVerifier() => new AmeriCommerceConnectionVerifier();
    }
}
