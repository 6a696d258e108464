using System.Threading;
using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Abstraction for retrieving rates from carriers
    /// </summary>
    public interface IRateRetriever
    {
        /// <summary>
        /// Retrieve rates for the given carrier
        /// </summary>
        Task<RateShipmentResponse> GetRatesAsync(string carrierCode,
            RateShipmentRequest baseRequest,
            ApiLogSource apiLogSource,
            CancellationToken cancellationToken);
    }
}
