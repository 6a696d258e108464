using System.Threading.Tasks;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// Client of Asendia's web site
    /// </summary>
    public interface IAsendiaApiClient
    {
        /// <summary>
        /// Whether Asendia's web page can be reached
        /// </summary>
        Task<OperationResult> GetAccessiblePage();
    }
}
