using RestSharp;

namespace Selteza.Shared.Net.RestSharp
{
    /// <summary>
    /// Creates RestSharp requests
    /// </summary>
    public class RestSharpClient : IRestRequestFactory
    {
        /// <summary>
        /// Creates a RestRequest for the API resource and HTTP method
        /// </summary>
        public IRestRequest CreateRequest(string apiRequestResource, Method method) => new RestRequest(apiRequestResource, method);
    }
}
