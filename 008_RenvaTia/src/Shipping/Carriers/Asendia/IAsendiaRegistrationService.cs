using Selteza.Shared.Utility;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// API for Asendia API operations
    /// </summary>
    public interface IAsendiaRegistrationService
    {
        /// <summary>
        /// Get the user credentials results
        /// </summary>
        Task<OperationResult> VerifyAccountAsync();
    }
}
