using System.Threading.Tasks;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Gets the tokens the licence server hands out for the warehouse API
    /// </summary>
    public interface ITangoTokenAuthenticator
    {
        /// <summary>
        /// Asks the licence server for an API token for the warehouse
        /// </summary>
        Task<Result2<TokenResponse>> GetApiTokenForWarehouse();
    }
}
