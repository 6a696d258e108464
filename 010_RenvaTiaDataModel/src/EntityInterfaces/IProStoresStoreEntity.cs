/*
 * Store view with an int LoginMethod and two string groups: Api-prefixed entry point, token and
 * URLs, and Legacy-prefixed admin URL, path, prefix, password and upgrade value. Both AsReadOnly
 * overloads are narrowed with new.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IProStoresStoreEntity : IStoreEntity
    {
        string ShortName {get;}
        string Username {get;}
        int LoginMethod {get;}
        string ApiEntryPoint {get;}
        string ApiToken {get;}
        string ApiStorefrontUrl {get;}
        string ApiTokenLogonUrl {get;}
        string ApiXteUrl {get;}
        string ApiRestSecureUrl {get;}
        string ApiRestNonSecureUrl {get;}
        string ApiRestScriptSuffix {get;}
        string LegacyAdminUrl {get;}
        string LegacyXtePath {get;}
        string LegacyPrefix {get;}
        string LegacyPassword {get;}
        string LegacyCanUpgrade {get;}

        new IProStoresStoreEntity AsReadOnly();

        new IProStoresStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
