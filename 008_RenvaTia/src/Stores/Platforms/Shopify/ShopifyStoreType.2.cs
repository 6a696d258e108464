using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Shopify.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Shopify.Enums;
using RenvaTia.Stores.Platforms.Shopify.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Store type implementation for Shopify stores
    /// </summary>
    [KeyedComponent(typeof(StoreTypeBase), StoreTypeCode.Shopify, ComponentLifetime.LifetimeScope)]
    public class ShopifyStoreType : StoreTypeBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ShopifyStoreType));

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyStoreType(StoreEntity store)
            : base(store)
        {
            if (store != null && !(store is ShopifyStoreEntity))
            {
                throw new ArgumentException("The object passed in is not a ShopifyStoreEntity");
            }
        }

        /// <summary>
        /// Gets the type code that identifies the store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Shopify;

        /// <summary>
        /// Gets the identifier of the store, which is its lower case shop url name
        /// </summary>
        protected override string GetStoreIdentifier() => ((ShopifyStoreEntity) Store).ShopifyShopUrlName.ToLowerInvariant();

        /// <summary>
        /// Gets the capabilities of the store
        /// </summary>
        public override StoreCapabilities CreateStoreCapabilities() => new StoreCapabilities(StandardCapabilities.Default);

        /// <summary>
        /// Create a ShopifyStore entity, initialized with the default values
        /// </summary>
        public override StoreEntity CreateNewStore()
        {
            ShopifyStoreEntity store = new ShopifyStoreEntity();
            InitializeStoreDefaults(store);

            store.ShopifyAccessToken = string.Empty;
            store.ShopifyShopUrlName = string.Empty;
            store.ShopifyShopDisplayName = string.Empty;
            store.ShopifyRequestedShippingOption = 1;
            store.ApiKey = string.Empty;
            store.Password = string.Empty;
            store.ShopifyNotifyCustomer = true;

            return store;
        }

        /// <summary>
        /// Caller must provide a valid ShopifyOrder entity, the descriptor is constructed from the ShopifyOrderID
        /// </summary>
        public override OrderDescriptorBase CreateOrderDescriptor(IOrderEntity order)
        {
            MethodConditions.EnsureArgumentIsNotNull(order, nameof(order));

            return new ShopifyOrderDescriptor(((IShopifyOrderEntity) order).ShopifyOrderID);
        }

        /// <summary>
        /// Create an order entity to be filled in from downloads
        /// </summary>
        protected override OrderEntity CreateOrderEntity() =>
            new ShopifyOrderEntity();

        /// <summary>
        /// Create an order item entity to be filled in from downloads
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() =>
            new ShopifyOrderItemEntity();

        /// <summary>
        /// The possible status values for a Shopify store
        /// </summary>
        public override ICollection<string> GetStatusCodeNames() =>
            EnumHelper
                .GetEnumList<ShopifyStatusCode>()
                .Select(e => e.Description)
                .ToList();

        /// <summary>
        /// Used when getting ready to delete the customer, this allows us to take into account other other columns
        /// involved in the relationship.  The return boolean should be true if a delete is safe and false if it would break
        /// a relationship.  If this returns false, then the fields specified should be able to give the user an idea
        /// about what other entities are tied to the customer being deleted
        /// </summary>
        public override IEntityField2[] GetCustomerMatchFields(out bool isField)
        {
            isField = true;
            return new IEntityField2[] { OrderFields.OnlineCustomerID };
        }

        /// <summary>
        /// Create all of the wizard pages to use when creating a new store of this type
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope) =>
            new List<WizardPage>
            {
                new ShopifyAccountPage()
            };

        /// <summary>
        /// Creates the task used to manage this store type
        /// </summary>
        public override StoreTask CreateManagementTask() =>
            new StoreTaskByType(typeof(ShopifyShipmentUploadTask));

        /// <summary>
        /// Create the store downloader
        /// </summary>
        public override StoreDownloaderBase CreateDownloader() =>
            new ShopifyDownloader();

        /// <summary>
        /// Whether the given feature is supported by this store type
        /// </summary>
        public override bool IsFeatureSupported(StoreFeature feature) =>
            feature == StoreFeature.ByOrderNumber ||
            feature == StoreFeature.Unknown ||
            base.IsFeatureSupported(feature);

        /// <summary>
        /// Apply the order header xml
        /// </summary>
        /// <param name="outline"></param>
        /// <param name="orderFunc">Func that gets the order entity to do the mapping from</param>
        public override void BindOrderElements(GenericModuleOrderElementOutline outline, Func<OrderEntity> orderFunc)
        {
            MethodConditions.EnsureArgumentIsNotNull(outline, nameof(outline));

            Lazy<ShopifyOrderEntity> order = new Lazy<ShopifyOrderEntity>(() => (ShopifyOrderEntity) orderFunc());

            var transformed = outline.AddElement("Shopify");
            transformed.AddElement("OrderID", () => order.Value.ShopifyOrderID);
            transformed.AddElement("FulfillmentStatus", () => EnumDescriptions.GetDescription((ShopifyFulfillmentStatus) order.Value.FulfillmentStatusCode));
            transformed.AddElement("PaymentStatus", () => EnumDescriptions.GetDescription((ShopifyPaymentStatus) order.Value.PaymentStatusCode));
        }

        /// <summary>
        /// Apply the order item xml
        /// </summary>
        /// <param name="outline"></param>
        /// <param name="orderItemFunc">Func that gets the order item entity to do the mapping from</param>
        public override void BindOrderItemElements(GenericModuleOrderElementOutline outline,
            Func<OrderItemEntity> orderItemFunc)
        {
            MethodConditions.EnsureArgumentIsNotNull(outline, nameof(outline));

            Lazy<ShopifyOrderItemEntity> orderItem = new Lazy<ShopifyOrderItemEntity>(() => (ShopifyOrderItemEntity) orderItemFunc());

            var transformed = outline.AddElement("Shopify");
            transformed.AddElement("ItemLineID", () => orderItem.Value.ShopifyOrderItemID);
            transformed.AddElement("ProductID", () => orderItem.Value.ShopifyProductID);
        }

        /// <summary>
        /// Create the cleanup task for Shopify stores
        /// </summary>
        public override StoreTaskDescriptor CreateStoreCleanupTask() =>
            new ShopifyCleanupTask();

        /// <summary>
        /// Gets the dashboard content
        /// </summary>
        public override IEnumerable<DashboardWidget> GetDashboardWidgets()
        {
            ShopifyStoreEntity shopifyStore = (ShopifyStoreEntity) Store;
            try
            {
                using (ILifetimeScope scope = ApplicationLifetime.BeginLifetimeScope())
                {
                    scope.Resolve<ShopifyWebClient>(
                        new TypedParameter(typeof(ShopifyStoreEntity), shopifyStore),
                        new TypedParameter(typeof(IProgressReporter), null)).GetWebhooks();
                }
            }
            catch (ShopifyAuthorizationException)
            {
                return new DashboardWidget[]
                {
                    new ShopifyAuthorizationWidget(shopifyStore)
                };
            }
            catch (Exception)
            {
                // ignore the error and just do not show the content
            }

            // Nothing to show, so there's no dashboard content
            return null;
        }

        /// <summary>
        /// Whether orders can be downloaded for the given store
        /// </summary>
        public override bool CanDownloadOrders(IStoreEntity store) => true;
    }
}
