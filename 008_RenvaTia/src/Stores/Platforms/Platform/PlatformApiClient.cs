using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.Stores.Platforms.Platform
{
    /// <summary>
    /// Posts a method and its values to the RenvaTia server
    /// </summary>
    public interface PlatformApiClient
    {
        /// <summary>
        /// Post the method with the given values; the server's response
        /// </summary>
        Task<string> PostService(string method, Dictionary<string, string> tokens);

        /// <summary>
        /// Post the method with the given values and the caller's data (such as a carrier's name); the server's response
        /// </summary>
        Task<string> PostServiceWithResponse(string method, string additionalData, Dictionary<string, string> tokens);
    }

    /// <summary>
    /// Posts through the program's client of the RenvaTia server (LicenseService2)
    /// </summary>
    [ComponentRegistration]
    public class PlatformServiceClient : PlatformApiClient
    {
        private readonly LicenseService2 licenseService;

        /// <summary>
        /// Constructor
        /// </summary>
        public PlatformServiceClient(LicenseService2 licenseService)
        {
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Post the method with the given values
        /// </summary>
        public Task<string> PostService(string method, Dictionary<string, string> tokens) =>
            Task.FromResult(Post(CreateRequest(method, tokens), method));

        /// <summary>
        /// Post the method with the given values and the caller's data
        /// </summary>
        public Task<string> PostServiceWithResponse(string method, string additionalData, Dictionary<string, string> tokens)
        {
            HttpRequest2 request = CreateRequest(method, tokens);
            request.Variables.Add(AccountVersion.DetailValue, additionalData);

            return Task.FromResult(Post(request, method));
        }

        /// <summary>
        /// The request of the method with its values
        /// </summary>
        private static HttpRequest2 CreateRequest(string method, Dictionary<string, string> tokens)
        {
            HttpRequest2 request = new HttpRequest2();
            request.Variables.Add(AccountVersion.RequestAction, method);

            foreach (KeyValuePair<string, string> token in tokens)
            {
                request.Variables.Add(token.Key, token.Value);
            }

            return request;
        }

        /// <summary>
        /// Send the request; the response text, or the failure thrown
        /// </summary>
        private string Post(HttpRequest2 request, string method) =>
            licenseService.Download(request, method, false).Match(r => r, ex => throw ex);
    }
}
