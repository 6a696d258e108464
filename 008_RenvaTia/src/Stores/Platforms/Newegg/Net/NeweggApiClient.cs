/*
 * Sends one ApiRequest on behalf of a store and returns the raw response text. SendRequest builds
 * an HttpRequestSubmission from the request and the store, logs it, and awaits the response. It
 * then reads the response text, logs that, and returns it. A WebException raised anywhere on that
 * path is rethrown as NeweggException with the original kept as the inner exception. The two
 * logging methods are virtual, so a subclass can change or silence logging without touching the
 * send path.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Platforms.Newegg.Enums;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    public class NeweggApiClient : INeweggRequestSender
    {
        /// <summary>
        /// Execute an asynchronous request given the passed in store and API request.
        /// </summary>
        public async Task<string> SendRequest(NeweggStore request, ApiRequest apiRequest)
        {
            try
            {
                HttpRequestSubmission requestSubmission = GetHttpRequestSubmission(request, apiRequest);

                // The request is logged before it is sent, so it appears in the log even when
                // sending then fails.
                LogRequest(requestSubmission, apiRequest);

                // The response is disposed once its text has been read. ConfigureAwait(false)
                // keeps the continuation off the caller's synchronization context.
                using (var response = await requestSubmission.GetResponseAsync().ConfigureAwait(false))
                {
                    var responseText = response.ReadResult();

                    LogResponse(responseText, apiRequest);

                    return responseText;
                }
            }
            catch (WebException ex)
            {
                // Callers only need to handle NeweggException for transport failures; the
                // WebException stays available as the inner exception.
                throw new NeweggException(EnumDescriptions.GetDescription(NeweggException.NeweggException1.NeweggError), ex);
            }
        }

        /// <summary>
        /// Get the HttpRequestSubmission for the given API request.
        /// </summary>
        private static HttpRequestSubmission GetHttpRequestSubmission(NeweggStore request, ApiRequest apiRequest)
        {
            var requestSubmission = new HttpRequestSubmission();
            requestSubmission.Uri = new Uri(apiRequest.GetUrl());
            // The seconds argument may exceed 59 and is normalized by TimeSpan, so 90 gives 1
            // minute 30 seconds and the default 30 gives 30 seconds.
            requestSubmission.Timeout = new TimeSpan(0, 0, apiRequest.GetTimeoutSeconds());
            requestSubmission.UseNagling = false;
            requestSubmission.Verb = apiRequest.GetMethod();
            requestSubmission.Headers.Add(string.Empty, apiRequest.GetBody());
            requestSubmission.ExpectedHttpStatusCodes = new System.Net.HttpStatusCode[] { System.Net.HttpStatusCode.BadRequest, System.Net.HttpStatusCode.Forbidden };
            requestSubmission.Variables.Clear();
            requestSubmission.Variables.Add(EnumDescriptions.GetDescription(NeweggStringVars.NeweggStringVars1), request.GetSecretKey());
            requestSubmission.Variables.Add(EnumDescriptions.GetDescription(NeweggStringVars.NeweggStringVars1), request.CurrentEndpoint());
            return requestSubmission;
        }

        /// <summary>
        /// Logs the request.
        /// </summary>
        protected virtual void LogRequest(HttpRequestSubmission request, ApiRequest apiRequest)
        {
            // Each call creates its own log entry tagged with the Newegg source and the request's
            // Description, so the request and its response are recorded as separate entries.
            ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.Newegg, apiRequest.Description);
            apiLogEntry.LogRequest(request);
        }

        /// <summary>
        /// Logs the response.
        /// </summary>
        protected virtual void LogResponse(string response, ApiRequest apiRequest)
        {
            ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.Newegg, apiRequest.Description);
            apiLogEntry.LogResponse(response);
        }
    }
}
