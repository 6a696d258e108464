/*
 * Extends IStoreEntity with shop naming, access credentials, notification and fulfillment-location
 * settings; AsReadOnly is inherited unchanged and returns IStoreEntity, so callers must cast to
 * reach these members.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShopifyStoreEntity : IStoreEntity
    {
        string ShopifyShopUrlName {get;}
        string ShopifyShopDisplayName {get;}
        string ShopifyAccessToken {get;}
        int ShopifyRequestedShippingOption {get;}
        string ApiKey {get;}
        string Password {get;}
        bool ShopifyNotifyCustomer {get;}
        long ShopifyFulfillmentLocation {get;}
    }
}
