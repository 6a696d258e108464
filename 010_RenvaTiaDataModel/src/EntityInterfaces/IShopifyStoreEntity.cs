using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShopifyStoreEntity : IStoreEntity
    {
        string ShopifyShopUrlName {get;}
        string ShopifyShopDisplayName {get;}
        string ShopifyAccessToken {get;}
        string ShopifyRequestedShippingOption {get;}
        string ApiKey {get;}
        string Password {get;}
        string ShopifyNotifyCustomer {get;}
        string ShopifyFulfillmentLocation {get;}

        new IShopifyStoreEntity AsReadOnly();

        new IShopifyStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
