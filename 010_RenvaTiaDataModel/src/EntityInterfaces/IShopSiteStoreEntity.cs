using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShopSiteStoreEntity : IStoreEntity
    {
        string Username {get;}
        string Password {get;}
        string ApiUrl {get;}
        string RequireSSL {get;}
        string DownloadPageSize {get;}
        string RequestTimeout {get;}
        string ShopSiteAuthentication {get;}
        string OauthClientID {get;}
        string OauthSecretKey {get;}
        string Identifier {get;}
        string OauthAuthorizationCode {get;}

        new IShopSiteStoreEntity AsReadOnly();

        new IShopSiteStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
