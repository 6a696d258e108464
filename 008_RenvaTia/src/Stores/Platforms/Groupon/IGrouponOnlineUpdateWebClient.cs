using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Groupon
{
    /// <summary>
    /// APIs that help us upload tracking to Groupon
    /// </summary>
    public interface IGrouponTrackingUploader
    {
        /// <summary>
        /// Get the orders with the given ids
        /// </summary>
        Task GetOrdersByIds(IGrouponStoreEntity grouponStore, IEnumerable<long> orderNumbers);

        /// <summary>
        /// Upload the tracking of the given shipment to Groupon
        /// </summary>
        Task UploadTracking(IGrouponStoreEntity grouponStore, IOrderEntity orderEntity, ShipmentEntity shipment);
    }

    /// <summary>
    /// Groupon client
    /// </summary>
    public interface IGrouponClient
    {
        /// <summary>
        /// Download orders from Groupon
        /// </summary>
        Task<Newtonsoft.Json.Linq.JToken> DownloadOrders(IGrouponStoreEntity store, DateTime startDateTime, int pageNumber);

        /// <summary>
        /// Upload tracking numbers to Groupon
        /// </summary>
        Task UploadTrackingList(IGrouponStoreEntity store, List<DTO.GrouponTracking> groupTrackingNumbers);
    }
}
