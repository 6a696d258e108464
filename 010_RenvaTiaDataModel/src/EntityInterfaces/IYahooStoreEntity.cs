/*
 * Extends IStoreEntity with getter-only email account ID, tracking password, store ID, access
 * token and backup order number. AsReadOnly is narrowed to return IYahooStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IYahooStoreEntity : IStoreEntity
    {
        long YahooEmailAccountID {get;}
        string TrackingUpdatePassword {get;}
        string YahooStoreID {get;}
        string AccessToken {get;}
        string BackupOrderNumber {get;}

        new IYahooStoreEntity AsReadOnly();

        new IYahooStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
