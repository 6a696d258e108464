using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Rates shipments
    /// </summary>
    public interface IShipmentRateService
    {
        /// <summary>
        /// Get the rates for the shipment
        /// </summary>
        Task<ServiceResult<ShipmentContext2>> GetRatesAsync(ShipmentEntity shipment);

        /// <summary>
        /// Clear the rates of the shipment
        /// </summary>
        void ClearRates(ShipmentEntity shipment);
    }
}
