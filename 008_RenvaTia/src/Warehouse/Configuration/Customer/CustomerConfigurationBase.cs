using RenvaTia.Warehouse.Configuration.DTO;

namespace RenvaTia.Warehouse.Configuration.Customer
{
    /// <summary>
    /// Sender responsible for configuring the hub customer accounts
    /// </summary>
    public interface CustomerConfigurationBase
    {
        /// <summary>
        /// Send configuration to a warehouse
        /// </summary>
        void ApplyHubConfiguration(HubConfiguration configuration);
    }
}
