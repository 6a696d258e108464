using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Common.Net
{
    /// <summary>
    /// Provides API clients
    /// </summary>
    public interface IApiClientProvider
    {
        /// <summary>
        /// Method to create an api client
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uri">URI to submit request</param>
        /// <param name="logSource">Source of logging</param>
        /// <param name="request">The http request</param>
        T CreateApiClient<T>(string uri, ApiLogSource logSource, HttpRequest request);
    }
}
