/*
 * Get-only store view adding Etsy shop identity, shop name and URL, and OAuth and request token
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEtsyStoreEntity : IStoreEntity
    {
        long EtsyShopID {get;}
        string EtsyLoginName {get;}
        string EtsyStoreName {get;}
        /// <summary>
        /// Each token and its secret are separate strings, and the request token pair below follows
        /// the same pattern.
        /// </summary>
        string OAuthToken {get;}
        string OAuthTokenSecret {get;}
        string EtsyStoreId {get;}
        string ShopName {get;}
        string ShopUrl {get;}
        string RequestToken {get;}
        string RequestTokenSecret {get;}
    }
}
