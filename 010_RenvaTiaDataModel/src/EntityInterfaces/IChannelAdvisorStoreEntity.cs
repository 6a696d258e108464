/*
 * Adds account, profile, token and download settings to IStoreEntity, and hides its AsReadOnly
 * with a typed version.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IChannelAdvisorStoreEntity : IStoreEntity
    {
        string AccountKey {get;}
        int ProfileID {get;}
        string AttributesToDownload {get;}
        bool ConsolidatorAsUsps {get;}
        string AmazonMerchantID {get;}
        string AmazonAuthToken {get;}
        string AmazonApiRegion {get;}
        string RefreshToken {get;}
        /// <summary>
        /// A byte, so the days-back window is limited to 0 through 255.
        /// </summary>
        byte DownloadDaysBack {get;}
        bool ExcludeFBA {get;}

        new IChannelAdvisorStoreEntity AsReadOnly();

        new IChannelAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
