/*
 * Store view whose added settings are all strings: a user token, store URL, API endpoint, store
 * ID, login email and password, plus DownloadOrderStatuses and StatusCodes text. Both AsReadOnly
 * overloads return INetworkSolutionsStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INetworkSolutionsStoreEntity : IStoreEntity
    {
        string UserToken {get;}
        string DownloadOrderStatuses {get;}
        string StatusCodes {get;}
        string StoreUrl {get;}
        string NetworkSolutionsStoreID {get;}
        string LoginEmailAddress {get;}
        string Password {get;}
        string APIEndpoint {get;}

        new INetworkSolutionsStoreEntity AsReadOnly();

        new INetworkSolutionsStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
