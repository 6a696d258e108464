using System;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Identifies a Shopify order by its Shopify order id
    /// </summary>
    public class ShopifyCustomerIdentifier : ContentSource
    {
        private readonly long shopifyOrderID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyCustomerIdentifier(long shopifyOrderID)
        {
            this.shopifyOrderID = shopifyOrderID;
        }

        /// <summary>
        /// Applies the Shopify order id to the order
        /// </summary>
        public override void ApplyToOrder(OrderEntity order)
        {
            ShopifyOrderEntity shopifyOrder = order as ShopifyOrderEntity;
            if (shopifyOrder == null)
            {
                throw new InvalidOperationException("Order must be a ShopifyOrderEntity");
            }

            shopifyOrder.ShopifyOrderID = shopifyOrderID;
        }

        /// <summary>
        /// Applies the Shopify order id to the download
        /// </summary>
        public override void ApplyToDownload(DownloadDetailEntity download)
        {
            download.ExtraBigIntData1 = shopifyOrderID;
        }

        /// <summary>
        /// The query that finds the order by its Shopify order id
        /// </summary>
        public override QuerySpec BuildOrderSearchQuery(QueryFactory factory) =>
            ExecuteQuery<ShopifyOrderSearchEntity>(factory,
                factory.ShopifyOrderSearch,
                ShopifyOrderSearchFields.OriginalOrderID,
                ShopifyOrderSearchFields.ShopifyOrderID == shopifyOrderID);

        /// <summary>
        /// Describes the order
        /// </summary>
        public override string ToString() => "Shopify order " + shopifyOrderID;
    }
}
