/*
 * Extends IStoreEntity with connection, paging, timeout and OAuth settings; with no AsReadOnly of
 * its own, AsReadOnly here returns a plain IStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShopSiteStoreEntity : IStoreEntity
    {
        string Username {get;}
        string Password {get;}
        string ApiUrl {get;}
        bool RequireSSL {get;}
        int DownloadPageSize {get;}
        int RequestTimeout {get;}
        Selteza.Shared.Enums.ShopSiteAuthenticationType ShopSiteAuthentication {get;}
        string OauthClientID {get;}
        string OauthSecretKey {get;}
        string Identifier {get;}
        string OauthAuthorizationCode {get;}
    }
}
