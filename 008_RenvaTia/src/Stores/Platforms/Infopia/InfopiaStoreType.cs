using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using Autofac;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Infopia.WizardPages;
using RenvaTia.Stores.Management;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Implementation of the Infopia store
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.InstancePerLifetimeScope)]
    [SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5", Justification = "This is what Infopia currently uses")]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Infopia)]
    public class InfopiaStoreType : StoreRateResolver
    {
        static readonly ILog log = LogManager.GetLogger(typeof(InfopiaStoreType));

        /// <summary>
        /// Constructor
        /// </summary>
        public InfopiaStoreType(StoreEntity store)
            : base(store)
        {

        }

        /// <summary>
        /// Creates a new store instances for this store.
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            InfopiaStoreEntity storeInstance = new InfopiaStoreEntity();
            InitializeNewStoreInstance(storeInstance);
            storeInstance.ApiToken = "";

            return storeInstance;
        }

        /// <summary>
        /// Create the content source for the given order, based on its order number
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity orderEntity)
        {
            return new OrderNumberContent(orderEntity.OrderNumber);
        }

        /// <summary>
        /// Create an order item for this store type
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity()
        {
            return new InfopiaOrderItemEntity();
        }

        /// <summary>
        /// Create the wizard pages used to set up the store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage> { new InfopiaCredentialsPage() };
        }

        /// <summary>
        /// Create the page used when adding the store
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction()
        {
            return new InfopiaSettingsControl();
        }

        /// <summary>
        /// Downloader implementation for Infopia
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl() =>
            new InfopiaDownloader();

        /// <summary>
        /// The specific StoreType as an enumeration
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() =>
            StoreTypeCode.Infopia;

        /// <summary>
        /// Hash of the store's api token
        /// </summary>
        protected override string AccountName
        {
            get
            {
                InfopiaStoreEntity infopiaStore = (InfopiaStoreEntity)Store;

                // MD5 hash the user's private key from Infopia so it's not exposed directly
                byte[] apiKeyBytes = UTF8Encoding.UTF8.GetBytes(infopiaStore.ApiToken);

                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                return Convert.ToBase64String(md5.ComputeHash(apiKeyBytes));
            }
        }

        /// <summary>
        /// The fields required by this store type
        /// </summary>
        public override ICollection<string> GetRequiredFields() => InfopiaPanelPageMetas.PanelPageIdentifiers;

        /// <summary>
        /// Indicates whether the given feature is supported
        /// </summary>
        public override bool SupportsFeature(StoreFeature feature)
        {
            if (feature == StoreFeature.OnlineStatus || feature == StoreFeature.None)
            {
                return true;
            }

            return base.SupportsFeature(feature);
        }

        /// <summary>
        /// Capabilities of the store
        /// </summary>
        public override AddressControlCapabilities Capabilities =>
            new AddressControlCapabilities(StoreRegistry.UsaOnly);

        /// <summary>
        /// Add the Infopia specific order item fields to the template outline
        /// </summary>
        /// <param name="section">The outline to add the fields to</param>
        /// <param name="orderItemLoader">The method to load the item</param>
        public override void AddOrderItemElements(ElementOutline section, Func<OrderItemEntity> orderItemLoader)
        {
            Lazy<InfopiaOrderItemEntity> cachedItem = new Lazy<InfopiaOrderItemEntity>(() => (InfopiaOrderItemEntity) orderItemLoader());

            ElementOutline row = section.AddChild("Row");
            row.EnableLegacyOutput();

            row.AddProperty("Marketplace", () => cachedItem.Value.Marketplace);
            row.AddProperty("BuyerId", () => cachedItem.Value.BuyerID);
            row.AddProperty("MarketplaceItemId", () => cachedItem.Value.MarketplaceItemID);
        }
    }
}
