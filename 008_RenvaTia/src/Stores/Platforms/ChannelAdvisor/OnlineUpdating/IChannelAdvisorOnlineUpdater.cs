using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.OnlineUpdating
{
    /// <summary>
    /// Interface for updating online status
    /// </summary>
    public interface IChannelAdvisorOnlineUpdater
    {
        /// <summary>
        /// Uploads shipment details to ChannelAdvisor after a shipment is processed
        /// </summary>
        Task UploadShipmentDetails(IChannelAdvisorStoreEntity caStore, ShipmentEntity shipment);

        /// <summary>
        /// Update the online status of the given order
        /// </summary>
        Task UpdateOrderStatus(IChannelAdvisorStoreEntity caStore, long orderNumber);
    }
}
