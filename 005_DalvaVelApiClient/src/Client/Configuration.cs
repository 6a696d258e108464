using System;
using System.Collections.Generic;
using RestSharp;

namespace DalvaVel.ApiClient.Client
{
    /// <summary>
    /// Settings of the DalvaVel clients: the service's base address, default headers and API keys.
    /// </summary>
    public class Configuration
    {
        private ApiClient _apiClient;

        /// <summary>
        /// Base address of the service (a setting; on this machine it points at the loopback stand-in).
        /// </summary>
        public string BasePath { get; set; } = "http://127.0.0.1";

        /// <summary>Request timeout in milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        public Dictionary<string, string> DefaultHeader { get; set; } = new Dictionary<string, string>();

        public Dictionary<string, string> ApiKey { get; set; } = new Dictionary<string, string>();

        public Dictionary<string, string> ApiKeyPrefix { get; set; } = new Dictionary<string, string>();

        public ApiClient ApiClient => _apiClient ?? (_apiClient = new ApiClient(this));

        /// <summary>
        /// The configured key for the given header, with its prefix (e.g. "Bearer") when one is set.
        /// </summary>
        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            ApiKey.TryGetValue(apiKeyIdentifier, out var apiKeyValue);
            return ApiKeyPrefix.TryGetValue(apiKeyIdentifier, out var prefix) ? prefix + " " + apiKeyValue : apiKeyValue;
        }

        /// <summary>
        /// Turns a failed response into an ApiException: a status of 400 or above, or no response at all.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            int status = (int) response.StatusCode;
            if (status >= 400)
                return new ApiException(status, $"Error calling {methodName}: {response.Content}", response.Content);
            if (status == 0)
                return new ApiException(status, $"Error calling {methodName}: {response.ErrorMessage}", response.ErrorMessage);
            return null;
        };
    }

    /// <summary>
    /// Builds the exception (or null) for a response of the named operation.
    /// </summary>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response);
}
