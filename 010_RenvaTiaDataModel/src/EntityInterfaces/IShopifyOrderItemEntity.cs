using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShopifyOrderItem' in code.<br/><br/>
    /// </summary>
    public interface IShopifyOrderItemEntity : IOrderItemEntity
    {
        long ShopifyOrderItemID {get;}
        long ShopifyProductID {get;}
        /// <summary>
        /// InventoryItemID is nullable; check HasValue before reading Value, which throws when
        /// empty.
        /// </summary>
        System.Nullable<long> InventoryItemID {get;}

        IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem();

        IShopifyOrderItemEntity AsReadOnlyShopifyOrderItem(IDictionary<object, object> objectMap);
    }
}
