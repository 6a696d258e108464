using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Sends USPS carrier account configuration
    /// </summary>
    public interface ICarrierAccountProvisioner
    {
        /// <summary>
        /// Send configuration to a warehouse
        /// </summary>
        Task SetupAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account);
    }
}
