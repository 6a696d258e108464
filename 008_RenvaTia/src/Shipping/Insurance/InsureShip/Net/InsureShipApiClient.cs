/*
 * Sends every InsureShip call as a signed text POST and turns the outcome into a Result2.
 * SendRequest first checks that the configured API endpoint verifies, then appends the action to
 * the base URI. It builds the request with CreateRequest, copies the caller's form fields, logs
 * request and response through an API log entry, and deserializes the JSON body into the requested
 * type. New-policy responses also emit metrics. Web, null-argument and JSON failures become error
 * results, while the authorization failure from ValidateConfiguration is thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Insurance.InsureShip.Net.Insure;
// ApiLogEntry and JsonException stand in two namespaces each: the log factory hands out the shared entry and
// the deserializer throws Newtonsoft's
using ApiLogEntry = Selteza.Shared.Net.ApiLogEntry;
using JsonException = Newtonsoft.Json.JsonException;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// InsureShip HttpClient
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class InsureShipApiClient : InsureShipClient
    {
        private readonly ILog log;
        private readonly InsureShipSettingsBase insureShipSettings;
        private readonly ApiLogFactory logEntryFactory;
        /// <summary>
        /// Supplies a fresh text POST request for each call; requests are not reused between calls.
        /// </summary>
        private readonly HttpRequestClient httpRequestSubmitterFactory;
        private readonly IInsureShipRequestSignatureBuilderFactory signatureBuilderFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsureShipApiClient(InsureShipSettingsBase settings,
            HttpRequestClient httpRequestSubmitterFactory,
            IInsureShipRequestSignatureBuilderFactory signatureBuilderFactory,
            ApiLogFactory logEntryFactory,
            Func<Type, ILog> createLogger)
        {
            this.signatureBuilderFactory = signatureBuilderFactory;
            this.httpRequestSubmitterFactory = httpRequestSubmitterFactory;
            this.insureShipSettings = settings;
            this.logEntryFactory = logEntryFactory;
            log = createLogger(GetType());
        }

        /// <summary>
        /// Performs the HTTP POST
        /// </summary>
        public Result2<TResponse> SendRequest<TResponse>(string action, IStoreEntity store, Dictionary<string, string> postData)
        {
            // This runs outside the try block, so an unauthorized account surfaces as a thrown
            // InsureShipException, not as an error Result2, and nothing is logged to the API log.
            ValidateConfiguration();

            // The action is appended as plain text to AbsoluteUri with no separator inserted, so
            // the base URI and the action must fit together as written.
            Uri actionUri = new Uri(insureShipSettings.GetApiUri().AbsoluteUri + action);

            HttpRequest2 request = CreateRequest(store, actionUri);

            // Caller fields are added after the user agent, user token and version variables that
            // CreateRequest already set.
            foreach (string key in postData.Keys)
            {
                request.AddVariable(key, postData[key]);
            }

            // The log entry is created before the try so the WebException handler can still record
            // the error response against it.
            ApiLogEntry logEntry = logEntryFactory.CreateApiLogger(ApiLogSource.InsureShip, action, ApiLogAction.Other);
            try
            {
                logEntry.LogRequest(request);

                ApiResponse response = request.GetResponse();

                string responseBody = response.ReadResult();
                LogResponse(logEntry, response.HttpWebResponse, responseBody);

                TResponse responseContainer = JsonConvert.DeserializeObject<TResponse>(responseBody);

                // TResponse is generic, so it is cast through object before the as-cast; a direct
                // conversion from an unconstrained type parameter would not compile.
                if (typeof(TResponse) == typeof(InsureShipNewPolicyResponse))
                {
                    TrackMetrics(response.HttpWebResponse, (object)responseContainer as InsureShipNewPolicyResponse);
                }

                return Result2<TResponse>.FromSuccess(responseContainer);
            }
            catch (WebException webEx)
            {
                log.Error(webEx);

                // A WebException without a response (for example a connection failure) yields null
                // here; ReadResponseBody then returns an empty string and LogResponse writes
                // nothing.
                HttpWebResponse webResponse = webEx.Response as HttpWebResponse;
                string responseBody = ReadResponseBody(webResponse);
                LogResponse(logEntry, webResponse, responseBody);
                return Result2<TResponse>.FromError(webEx);
            }
            catch (ArgumentNullException argumentException)
            {
                // Only these three exception types are turned into error results; any other
                // exception propagates to the caller.
                return Result2<TResponse>.FromError(argumentException);
            }
            catch (JsonException jsonException)
            {
                return Result2<TResponse>.FromError(jsonException);
            }
        }

        /// <summary>
        /// Prepare an HttpRequest to the InsureShip servers
        /// </summary>
        protected HttpRequest2 CreateRequest(IStoreEntity store, Uri actionUri)
        {
            // Each call gets its own request, so the URI, accepted codes and variables set below
            // never leak between requests.
            HttpRequest2 request = httpRequestSubmitterFactory.GetHttpTextPostRequestSubmitter();
            request.Uri = actionUri;
            request.AllowHttpStatusCodes(InsureShipErrorCodes());

            // The signature builder is created per store, so the user agent and token vary with
            // the store passed in.
            var signatureBuilder = signatureBuilderFactory.Create(store);

            // One header and three signing variables are set here; the caller's form fields are
            // added later by SendRequest.
            return request.AddHeader(InsureShipConstants.ApiKey, "")
                .AddVariable(InsureShipConstants.UserAgent, signatureBuilder.Ua())
                .AddVariable(InsureShipConstants.UserToken, signatureBuilder.UserToken())
                .AddVariable(InsureShipConstants.ApiVersion, InsurancePolicyProvider.GetVersionString());
        }

        /// <summary>
        /// Validates that the InsureShip account is authorized
        /// </summary>
        protected virtual void ValidateConfiguration()
        {
            // Verification runs on every request, before any data is posted.
            if (!IsAccountAuthorized())
            {
                log.Error(InsureShipConstants.InsureShipAccountNotAuthorized);
                throw new InsureShipException(InsureShipConstants.InsureShipAccountNotAuthorized);
            }
        }

        /// <summary>
        /// Checks if InsureShip account is authorized
        /// </summary>
        private bool IsAccountAuthorized()
        {
            IWebClient webClient = new BestRateWebClient(CarrierFactoryProvider.AuthorizeCarrierSchedule().Description);
            EndpointVerifier checker = new EndpointVerifier(insureShipSettings.BuildApiUri(), webClient);

            // Only the Trusted outcome counts as authorized; every other verification result makes
            // ValidateConfiguration throw.
            return checker.Verify(false) == EndpointVerification.Trusted;
        }

        /// <summary>
        /// Retrieves the HTTP status codes InsureShip responds with
        /// </summary>
        private static HttpStatusCode[] InsureShipErrorCodes()
        {
            // Each member's API value text is parsed with int.Parse and cast to HttpStatusCode,
            // e.g. "400" becomes HttpStatusCode.BadRequest; a non-numeric API value throws
            // FormatException.
            return Enum.GetValues(typeof(InsureShipNetResponseCode)).OfType<Enum>().Select(x => EnumDescriptions.GetApiValue(x)).Select(int.Parse)
                .Cast<HttpStatusCode>().ToArray();
        }

        /// <summary>
        /// Read the body of the response
        /// </summary>
        protected string ReadResponseBody(HttpWebResponse response)
        {
            // A using block accepts a null resource, so a missing response or stream simply skips
            // the read.
            using (Stream responseStream = response?.GetResponseStream())
            {
                if (responseStream != null && responseStream.CanRead)
                {
                    using (StreamReader streamReader = new StreamReader(responseStream))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
            }

            // An empty string is returned when there is no response or the stream cannot be read.
            return string.Empty;
        }

        /// <summary>
        /// Log the API interaction
        /// </summary>
        protected void LogResponse(ApiLogEntry logEntry, HttpWebResponse response, string responseBody)
        {
            // With no HTTP response there is nothing to log, so the entry gets no response text.
            if (response != null)
            {
                StringBuilder log = new StringBuilder();

                // The first line shows the numeric status and its enum name, followed by the
                // headers and then the body.
                log.AppendLine(string.Format(InsureShipConstants.StatusLogFormatString, (int) response.StatusCode, response.StatusCode.ToString()));
                log.AppendLine(response.Headers.ToString());
                log.AppendLine(responseBody);

                logEntry.LogResponse(log.ToString(), InsureShipConstants.ResponseLogExtension);
            }
        }

        /// <summary>
        /// Track metrics
        /// </summary>
        private void TrackMetrics(HttpWebResponse response, InsureShipNewPolicyResponse policyResponse)
        {
            // All three values are added inside the using block, so they are attached before the
            // metrics session is disposed.
            using (IMetricsSession trackedDurationEvent = new DownloadMetrics(InsureShipConstants.InsureShipApiMetricName))
            {
                trackedDurationEvent.AddProperty(InsureShipConstants.InsureShipPolicyStatusIdMetricFilterName, policyResponse.Status);
                trackedDurationEvent.AddMetric(InsureShipConstants.InsureShipPolicyResponseCodeMetricFilterName, (int) response.StatusCode);
                trackedDurationEvent.AddProperty(InsureShipConstants.InsureShipPolicyIdMetricFilterName, policyResponse.PolicyID.ToString());
            }
        }
    }
}
