using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShopifyOrderSearch' in code.<br/><br/>
    /// </summary>
    public interface IShopifyOrderSearchEntity
    {
        long ShopifyOrderSearchID {get;}
        long OrderID {get;}
        long ShopifyOrderID {get;}
        /// <summary>
        /// OriginalOrderID is separate from OrderID, so the two may hold different values for one
        /// row.
        /// </summary>
        long OriginalOrderID {get;}
        IShopifyOrderEntity ShopifyOrder { get; }

        IShopifyOrderSearchEntity AsReadOnly();

        IShopifyOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
