using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IChannelAdvisorStoreEntity : IStoreEntity
    {
        long AccountKey {get;}
        string ProfileID {get;}
        int AttributesToDownload {get;}
        bool ConsolidatorAsUsps {get;}
        bool AmazonMerchantID {get;}
        string AmazonAuthToken {get;}
        string AmazonApiRegion {get;}
        string RefreshToken {get;}
        string DownloadDaysBack {get;}
        bool ExcludeFBA {get;}

        new IChannelAdvisorStoreEntity AsReadOnly();

        new IChannelAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
