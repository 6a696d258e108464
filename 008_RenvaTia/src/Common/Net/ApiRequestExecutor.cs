using System;
using System.Net;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Common.Net
{
    /// <summary>
    /// REST request delegate that always uses an http content-type of application/json
    /// and automatically serializes requests and deserializes responses.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class ApiRequestExecutor : RestRequestDelegateBase
    {
        private readonly ApiLogFactory logFactory;
        private readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore,
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public ApiRequestExecutor(ApiLogFactory logFactory)
        {
            this.logFactory = logFactory;
        }

        /// <summary>
        /// Process the request, and return the response data
        /// </summary>
        public TDataType ExecuteRequest<TDataType>(string label, ApiLogSource logSource, HttpRequest submitter)
        {
            ApiLogEntry logEntry = logFactory.Create(logSource, label, ApiLogAction.Translation);
            logEntry.LogRequest(submitter);

            try
            {
                string response = submitter.GetResponse().ReadResult();
                logEntry.LogResponse(response, "json");

                // Since all error handling has performed in the base let's just parse the response.
                return JsonConvert.DeserializeObject<TDataType>(response, jsonSettings);
            }
            catch (Exception ex)
            {
                logEntry.LogResponse(ex);

                // Nothing RenvaTia specific about the passed up exception
                throw new WebException(ex.Message);
            }
        }
    }
}
