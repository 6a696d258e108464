/*
 * Adds store-level settings to IStoreEntity as get-only values, including login and token strings,
 * a cookie with two timestamps, and a certificate held as raw bytes.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAmazonStoreEntity : IStoreEntity
    {
        long AmazonApi {get;}
        string AmazonApiRegion {get;}
        string SellerCentralUsername {get;}
        string SellerCentralPassword {get;}
        string MerchantName {get;}
        string MerchantToken {get;}
        string AccessKeyID {get;}
        string AuthToken {get;}
        string Cookie {get;}
        /// <summary>
        /// Both cookie timestamps are non-nullable DateTime, so an unset time must still read as
        /// some date value, never null.
        /// </summary>
        DateTime CookieExpires {get;}
        DateTime CookieWaitUntil {get;}
        byte[] Certificate {get;}
        string WeightDownloads {get;}
        string MerchantID {get;}
        string MarketplaceID {get;}
        bool ExcludeFBA {get;}
        string DomainName {get;}
        bool AmazonVATS {get;}

        new IAmazonStoreEntity AsReadOnly();

        new IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
