using RestSharp;

namespace Selteza.Shared.Net.RestSharp
{
    /// <summary>
    /// Creates RestSharp requests and clients
    /// </summary>
    public class RestSharpClient : IRestRequestFactory, IRestClientFactory
    {
        /// <summary>
        /// Creates a RestClient with a default base URL
        /// </summary>
        public IRestClient CreateClient() => new RestClient();

        /// <summary>
        /// Creates a RestClient with the supplied base URL
        /// </summary>
        public IRestClient CreateClientForBaseUrl(string baseUrl) => new RestClient(baseUrl);

        /// <summary>
        /// Creates a RestRequest for the API resource and HTTP method
        /// </summary>
        public IRestRequest CreateRequest(string apiRequestResource, Method method) => new RestRequest(apiRequestResource, method);
    }
}
