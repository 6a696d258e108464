using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Keeps the payment details of Shopify orders
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class ShopifyPaymentDetailsService : IShopifyPaymentDetailsService
    {
        /// <summary>
        /// Loading the online payment details needs Shopify's web client, which stands in no part
        /// </summary>
        public Task<IEnumerable<OrderPaymentDetailEntity>> LoadPaymentDetailsAsync(IShopifyWebClient client, long onlineOrderID) =>
            throw new NotSupportedException("Shopify's web client stands in no part.");

        /// <summary>
        /// Saves the given payment details to the order, each in place of the order's detail of the same label
        /// </summary>
        public void SavePaymentDetails(ShopifyOrderEntity order, IEnumerable<OrderPaymentDetailEntity> payments)
        {
            foreach (OrderPaymentDetailEntity payment in payments)
            {
                OrderPaymentDetailEntity existing = order.OrderPaymentDetails.FirstOrDefault(x => x.Label == payment.Label);
                if (existing != null)
                {
                    existing.Value = payment.Value;
                }
                else
                {
                    order.OrderPaymentDetails.Add(payment);
                }
            }
        }
    }
}
