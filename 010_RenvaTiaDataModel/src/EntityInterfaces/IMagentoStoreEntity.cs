using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMagentoStoreEntity
    {
        long MagentoTrackingEmails {get;}
        bool MagentoVersion {get;}
        int UpdateSplitOrderOnlineStatus {get;}

        IMagentoStoreEntity AsReadOnly();

        IMagentoStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
