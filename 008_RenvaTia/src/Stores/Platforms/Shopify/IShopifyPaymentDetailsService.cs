using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Service for the payment details of orders from Shopify
    /// </summary>
    public interface IShopifyPaymentDetailsService
    {
        /// <summary>
        /// Loads the online payment details of the given shopify order
        /// </summary>
        Task<IEnumerable<OrderPaymentDetailEntity>> LoadPaymentDetailsAsync(IShopifyWebClient client, long onlineOrderID);

        /// <summary>
        ///  Saves the given payment details to the given shopify order
        /// </summary>
        void SavePaymentDetails(ShopifyOrderEntity order, IEnumerable<OrderPaymentDetailEntity> payments);
    }
}
