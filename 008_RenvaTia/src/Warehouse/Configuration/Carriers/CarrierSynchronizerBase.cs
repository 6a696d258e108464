using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Service responsible for configuring carrier accounts
    /// </summary>
    public interface CarrierSynchronizerBase
    {
        /// <summary>
        /// Send configuration to a warehouse
        /// </summary>
        Task SynchronizeAsync(IEnumerable<CarrierConfiguration> configuration);
    }
}
