using System.Threading.Tasks;
using RenvaTia.Warehouse.Configuration.DTO;

namespace RenvaTia.Warehouse.Configuration
{
    /// <summary>
    /// Sender responsible for configuring the hub
    /// </summary>
    public interface IHubConfigurationUploader
    {
        /// <summary>
        /// Send configuration to a warehouse
        /// </summary>
        Task UploadHubConfiguration(HubConfiguration configuration);
    }
}
