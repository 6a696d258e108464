using System.Threading.Tasks;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Produces the API key necessary for the DalvaVel API
    /// </summary>
    public interface ApiKeyProvider
    {
        /// <summary>
        /// Gets the API key
        /// </summary>
        string Value { get; }

        /// <summary>
        /// Deletes the API key
        /// </summary>
        Task DeleteAsync();

        /// <summary>
        /// Retrieves the API key
        /// </summary>
        Task<string> RetrieveAsync();
    }
}
