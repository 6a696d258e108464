using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    /// <summary>
    /// Interface that defines the ability to send a request to Newegg.
    /// </summary>
    public interface INeweggRequestSender
    {
        /// <summary>
        /// Send the given request for the given store
        /// </summary>
        Task<string> SendRequest(NeweggStore store, ApiRequest request);
    }
}
