using Selteza.Shared.ComponentRegistration;
using Autofac;
using RenvaTia.ApplicationCore;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Shopify.Enums;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// StoreType for Shopify.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Shopify)]
    [ComponentRegistrationAttribute(ComponentLifetime.ExternallyOwned)]
    public partial class ShopifyStoreType : StoreRateResolver
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(ShopifyStoreType));

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyStoreType(StoreEntity store) : base(store)
        {
            if (store != null && !(store is ShopifyStoreEntity))
            {
                throw new ArgumentException("Argument 'store' is not of type ShopifyStoreEntity");
            }
        }

        /// <summary>
        /// The type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Shopify;

        /// <summary>
        /// The account name of the store
        /// </summary>
        protected override string AccountName => ((ShopifyStoreEntity) Store).ShopifyShopUrlName.ToLowerInvariant();

        /// <summary>
        /// Create the blank entity to represent this store
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            ShopifyStoreEntity shopifyStore = new ShopifyStoreEntity();
            InitializeStoreDefaults(shopifyStore);

            shopifyStore.ShopifyAccessToken = string.Empty;
            shopifyStore.ShopifyShopUrlName = string.Empty;
            shopifyStore.ShopifyShopDisplayName = string.Empty;
            shopifyStore.ShopifyRequestedShippingOption = 1;
            shopifyStore.ApiKey = string.Empty;
            shopifyStore.Password = string.Empty;
            shopifyStore.ShopifyNotifyCustomer = true;

            return shopifyStore;
        }

        /// <summary>
        /// Create the identifier to use for the given order
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, nameof(order));

            IShopifyOrderEntity shopifyOrder = (IShopifyOrderEntity) order;
            return new ShopifyCustomerIdentifier(shopifyOrder.ShopifyOrderID);
        }

        /// <summary>
        /// Create the type specific order instance.
        /// </summary>
        public override OrderEntity CreateOrderEntity() => new ShopifyOrderEntity();

        /// <summary>
        /// Create the type specific OrderItem instance.
        /// </summary>
        public override OrderItemEntity CreateOrderItemEntity() => new ShopifyOrderItemEntity();

        /// <summary>
        /// Gets the status names for the store
        /// </summary>
        public override ICollection<string> GetStatusNames() => EnumDescriptions.GetEnumList<OrderStatus>().Select(x => x.Description).ToList();

        /// <summary>
        /// The fields used to identify an online customer
        /// </summary>
        public override IEntityField2[] GetCustomerMatchFields(out bool repeatLast)
        {
            repeatLast = true;

            return new[] { OrderFields.OnlineCustomerID };
        }

        /// <summary>
        /// Determine if the given capability is supported
        /// </summary>
        public override bool IsCapabilitySupported(StoreUpdateMode mode)
        {
            if (mode == StoreUpdateMode.Download || mode == StoreUpdateMode.Both)
            {
                return true;
            }

            return base.IsCapabilitySupported(mode);
        }

        /// <summary>
        /// Creates the template XML for the store specific order element
        /// </summary>
        public override void AddOrderElements(ElementOutline order, Func<OrderEntity> orderSelector)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, nameof(order));

            Lazy<ShopifyOrderEntity> shopifyOrderSelector = new Lazy<ShopifyOrderEntity>(() => (ShopifyOrderEntity) orderSelector());

            ElementOutline shopifyElement = order.AddChild("Shopify");
            shopifyElement.AddProperty("ShopifyOrderNumber", () => shopifyOrderSelector.Value.ShopifyOrderID);
            shopifyElement.AddProperty("FullfilmentStatus", () => EnumDescriptions.GetDescription((FulfillmentStatus) shopifyOrderSelector.Value.FulfillmentStatusCode));
            shopifyElement.AddProperty("PaymentStatus", () => EnumDescriptions.GetDescription((PaymentStatus2) shopifyOrderSelector.Value.PaymentStatusCode));
        }

        /// <summary>
        /// Creates the template XML for the store specific order item element
        /// </summary>
        public override void AddOrderItemElements(ElementOutline orderItem, Func<OrderItemEntity> orderItemSelector)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(orderItem, nameof(orderItem));

            Lazy<ShopifyOrderItemEntity> shopifyOrderItemSelector = new Lazy<ShopifyOrderItemEntity>(() => (ShopifyOrderItemEntity) orderItemSelector());

            ElementOutline shopifyElement = orderItem.AddChild("Shopify");
            shopifyElement.AddProperty("ShopifyOrderItemID", () => shopifyOrderItemSelector.Value.ShopifyOrderItemID);
            shopifyElement.AddProperty("ShopifyProductID", () => shopifyOrderItemSelector.Value.ShopifyProductID);
        }

        /// <summary>
        /// Whether the given store is valid for this store type
        /// </summary>
        public override bool IsValidStore(IStoreEntity store) => true;
    }
}
