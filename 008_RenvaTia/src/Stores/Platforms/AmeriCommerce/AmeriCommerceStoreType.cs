using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.AmeriCommerce.WizardPages;
using RenvaTia.UI.Wizard;
using log4net;

namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    /// <summary>
    /// Store type for AmeriCommerce
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.AmeriCommerce)]
    [ComponentRegistration(ComponentLifetime.Self)]
    public class AmeriCommerceStoreType : StoreRateResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceStoreType));
        AmeriCommerceConnection webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType(StoreEntity store, AmeriCommerceConnection webClient) : base(store)
        {
            this.webClient = webClient;
        }

        /// <summary>
        /// The type code of the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.AmeriCommerce;

        /// <summary>
        /// Summary of the account the store connects to
        /// </summary>
        protected override string AccountName
        {
            get
            {
                AmeriCommerceStoreEntity store = (AmeriCommerceStoreEntity) Store;
                return string.Format("{0}\r\n{1}", store.StoreUrl, store.StoreCode);
            }
        }

        /// <summary>
        /// The strategy used to download orders
        /// </summary>
        public override DownloadStrategy CreateDownloadStrategy => new DownloadStrategy(StoreRegistry.AmeriCommerce);

        /// <summary>
        /// Indicates whether the given requirement is supported
        /// </summary>
        public override bool SupportsRequirement(SupportRequirement type)
        {
            if (type == SupportRequirement.ShipmentsOnly || type == SupportRequirement.CompleteOnly)
            {
                return true;
            }

            return base.SupportsRequirement(type);
        }

        /// <summary>
        /// Create the store entity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            AmeriCommerceStoreEntity store = new AmeriCommerceStoreEntity();
            InitializeNullsToDefault(store);

            store.StoreCode = 0;
            store.StoreUrl = "";
            store.Username = "";
            store.Password = "";
            store.StatusCodes = "";

            return store;
        }

        /// <summary>
        /// Get the fields required by the store
        /// </summary>
        public override ICollection<string> GetStatusNames()
        {
            RequiredFieldsResolver client = new RequiredFieldsResolver((AmeriCommerceStoreEntity) Store);
            return client.Resolve();
        }

        /// <summary>
        /// Create the list of wizard pages that the installation wizard should show
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage>
            {
                new ConnectionSettingsPage(),
                new StatusCodesPage()
            };

        /// <summary>
        /// Create the setup task for the store
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction() =>
            new SetupTask();

        /// <summary>
        /// The content used to identify an order by its number
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order) => new OrderNumberContent(order.OrderNumber);

        /// <summary>
        /// Create the control used to download new orders
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() => new AmeriCommerceDownloader();
    }
}
