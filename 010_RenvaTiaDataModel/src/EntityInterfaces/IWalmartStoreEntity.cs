/*
 * Extends IStoreEntity with getter-only credential, token, expiry, seller and download-window
 * properties. Its new AsReadOnly overloads hide the base ones, so callers get an
 * IWalmartStoreEntity back.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IWalmartStoreEntity : IStoreEntity
    {
        string ConsumerID {get;}
        string PrivateKey {get;}
        int DownloadModifiedNumberOfDaysBack {get;}
        string ClientID {get;}
        string ClientSecret {get;}
        string AccessToken {get;}
        string RefreshToken {get;}
        DateTime TokenExpirationDate {get;}
        string WalmartSellerId {get;}

        new IWalmartStoreEntity AsReadOnly();

        new IWalmartStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
