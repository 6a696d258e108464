using System.Threading.Tasks;
using RenvaTia.Warehouse.Configuration.DTO;

namespace RenvaTia.Warehouse.Configuration
{
    /// <summary>
    /// Service for working with hub configuration
    /// </summary>
    public interface IHubConfigurationProvider
    {
        /// <summary>
        /// Get the configuration for a warehouse
        /// </summary>
        Task<HubConfiguration> DownloadHubConfiguration(string warehouseID);

        /// <summary>
        /// Get the phone number used for SMS verification
        /// </summary>
        Task<SmsVerificationPhoneNumber> GetSmsVerificationPhoneNumber();
    }
}
