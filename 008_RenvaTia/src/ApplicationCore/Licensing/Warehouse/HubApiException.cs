using System;
using System.Linq;
using System.Net;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RestSharp.Extensions;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// An exception thrown when a Hub API error occurs
    /// </summary>
    public class HubApiException : Exception
    {
        private readonly HubErrorCode hubErrorCode;
        private readonly HttpStatusCode statusCode;

        /// <summary>
        /// Constructor used when following a hub exception, used when cloning a hub exception
        /// such as when adding more context to a response
        /// </summary>
        public HubApiException(string message, HubApiException innerException)
            : base(message, innerException)
        {
            hubErrorCode = innerException.ErrorCode;
            statusCode = innerException.StatusCode;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HubApiException(string message, HubErrorCode errorCode, HttpStatusCode statusCode)
            : base(message)
        {
            hubErrorCode = errorCode;
            this.statusCode = statusCode;
        }

        /// <summary>
        /// The hub error code if available, otherwise HubErrorCode.Unknown
        /// </summary>
        public HubErrorCode ErrorCode => hubErrorCode;

        /// <summary>
        /// HTTP status code returned from the hub request
        /// </summary>
        public HttpStatusCode StatusCode => statusCode;

        /// <summary>
        /// Parses the content of an API response and creates a new exception to thrown
        /// </summary>
        /// <returns>A new instance of HubApiException</returns>
        public static HubApiException FromResponse(IRestResponse response)
        {
            try
            {
                string parsableContent = response.Content;
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                {
                    ContractResolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy
                        {
                            OverrideSpecifiedNames = false
                        }
                    }
                };

                HubApiError hubError = JsonConvert.DeserializeObject<HubApiError>(parsableContent, jsonSerializerSettings);

                string message = EnumDescriptions.GetDescription(HubErrorCode.Exception);
                HubErrorCode errorCode = HubErrorCode.Unknown;

                if (hubError != null)
                {
                    errorCode = (HubErrorCode) hubError.Code;

                    if (hubError.Reason.HasValue())
                    {
                        hubError.Errors.Add(hubError.Reason);
                    }

                    if (hubError.Error.HasValue())
                    {
                        hubError.Errors.Add(hubError.Error);
                    }

                    if (hubError.Message.HasValue())
                    {
                        hubError.Errors.Add(hubError.Message);
                    }

                    if (hubError.Errors.Any())
                    {
                        message = string.Join(Environment.NewLine, hubError.Errors);
                    }
                }

                return new HubApiException(message, errorCode, response.StatusCode);
            }
            catch (Exception)
            {
                return new HubApiException(string.Format(EnumDescriptions.GetDescription(HubErrorCode.Exception), response.StatusCode), HubErrorCode.Unknown, response.StatusCode);
            }
        }
    }
}
