/*
 * Extends IStoreEntity with URL, API user, time zone, status-code and download-window settings,
 * and hides both AsReadOnly overloads with new so they return this type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IThreeDCartStoreEntity : IStoreEntity
    {
        string StoreUrl {get;}
        string ApiUserKey {get;}
        string TimeZoneID {get;}
        string StatusCodes {get;}
        string DownloadModifiedNumberOfDaysBack {get;}
        string RestUser {get;}
        string OrderIDUpgradeFixDate {get;}

        new IThreeDCartStoreEntity AsReadOnly();

        new IThreeDCartStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
