using RestSharp;

namespace Selteza.Shared.Net.RestSharp
{
    /// <summary>
    /// Factory for creating rest requests
    /// </summary>
    public interface IRestRequestFactory
    {
        /// <summary>
        /// Creates a RestRequest for the API resource and HTTP method
        /// </summary>
        IRestRequest CreateRequest(string apiRequestResource, Method method);
    }
}
