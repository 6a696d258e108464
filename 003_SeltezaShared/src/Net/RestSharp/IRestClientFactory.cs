using RestSharp;

namespace Selteza.Shared.Net.RestSharp
{
    /// <summary>
    /// Factory for creating rest clients
    /// </summary>
    public interface IRestClientFactory
    {
        /// <summary>
        /// Creates a RestClient with a default base URL
        /// </summary>
        IRestClient CreateClient();

        /// <summary>
        /// Creates a RestClient with the supplied base URL
        /// </summary>
        IRestClient CreateClientForBaseUrl(string baseUrl);
    }
}
