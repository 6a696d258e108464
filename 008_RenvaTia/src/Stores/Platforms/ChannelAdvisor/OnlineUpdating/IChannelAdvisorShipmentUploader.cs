using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.ChannelAdvisor.DTO;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.OnlineUpdating
{
    /// <summary>
    /// Interface for uploading shipments to ChannelAdvisor
    /// </summary>
    public interface IChannelAdvisorShipmentUploader
    {
        /// <summary>
        /// Upload the given shipment of the given order to ChannelAdvisor
        /// </summary>
        Task UploadShipment(IChannelAdvisorStoreEntity channelAdvisorStore, ChannelAdvisorShipment shipment, IOrderEntity orderEntity);
    }
}
