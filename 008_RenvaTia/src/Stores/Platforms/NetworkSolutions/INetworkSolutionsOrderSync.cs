using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Syncs orders with the NetworkSolutions web service
    /// </summary>
    public interface INetworkSolutionsOrderSync
    {
        /// <summary>
        /// Uploads the tracking details.
        /// </summary>
        void UploadTracking(NetworkSolutionsStoreEntity store, long onlineShipmentID, long onlineOrderID, long onlineStatusID, string trackingNumber);

        /// <summary>
        /// Uploads the shipment.
        /// </summary>
        void UploadShipment(INetworkSolutionsStoreEntity store, long orderNumber, ShipmentEntity shipment);
    }
}
