/*
 * Store view extending IStoreEntity with seller ID, secret key, channel and authorization strings;
 * only ExcludeFulfilledByNewegg is typed bool, while IsMasquerading and ManualDownloadDays are
 * strings. Both AsReadOnly overloads are narrowed with new.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggStoreEntity : IStoreEntity
    {
        string SellerID {get;}
        string SecretKey {get;}
        bool ExcludeFulfilledByNewegg {get;}
        string Channel {get;}
        string NeweggStoreID {get;}
        string Authorization {get;}
        string IsMasquerading {get;}
        string ManualDownloadDays {get;}

        new INeweggStoreEntity AsReadOnly();

        new INeweggStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
