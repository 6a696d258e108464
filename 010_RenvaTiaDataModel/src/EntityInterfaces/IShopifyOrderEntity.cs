using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShopifyOrder' in code.<br/><br/>
    /// </summary>
    public interface IShopifyOrderEntity : IOrderEntity
    {
        long ShopifyOrderID {get;}
        /// <summary>
        /// Both statuses are int codes; this contract gives no names for their values.
        /// </summary>
        int FulfillmentStatusCode {get;}
        int PaymentStatusCode {get;}
        IEnumerable<IShopifyOrderSearchEntity> ShopifyOrderSearch { get; }

        IShopifyOrderEntity AsReadOnlyShopifyOrder();

        IShopifyOrderEntity AsReadOnlyShopifyOrder(IDictionary<object, object> objectMap);
    }
}
