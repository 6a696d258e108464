/*
 * Sends requests to the licensing server and returns the response as text, parsed XML or a
 * deserialized object. Download first prepares the submitter: a fixed timeout, the URL and
 * certificate pre-validation flag from the environment settings, and a handler that adds client
 * headers when the request is submitted. It then runs the core step inside an optional metrics
 * scope. The core step asks the environment's IHttpLicenseClient to validate the server, logs and
 * sends the request, reads the body, validates the certificate of the request that produced it,
 * and logs the response. One ServiceResult per call collects timings and outcomes from these
 * steps, and the metrics scope writes them out when it ends.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Xml;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.ApplicationCore.Logging;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Sends requests to the licensing server
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class TangoSoapClient : LicenseService2
    {
        private readonly ApiLogFactory apiLogFactory;

        private readonly IHttpLicenseClient heartbeatRateLimiter;
        private readonly WebClientEnvironment webClientSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public TangoSoapClient(ApiLogFactory apiLogFactory, WebClientEnvironmentProvider factory)
        {
            this.apiLogFactory = apiLogFactory;
            webClientSettings = factory.Get();
            // The validator comes from the environment settings, so which validation and back-off
            // apply depends on the environment the provider returns.
            heartbeatRateLimiter = webClientSettings.TangoSecurityValidator;
        }

        /// <summary>
        /// Execute the request and parse the response as xml
        /// </summary>
        public Result2<XmlDocument> DownloadXml(HttpRequest2 submitter, string contextName, bool showProgress)
        {
            // Bind runs ParseXml only when the download succeeded; a failed download passes its
            // error through unchanged.
            return Download(submitter, contextName, showProgress).Bind<XmlDocument>(ConnectionRunner.ParseXml);
        }

        /// <summary>
        /// Execute the request and deserialize the response
        /// </summary>
        public Result2<TType> DownloadAs<TType>(HttpRequest2 submitter, string contextName, bool showProgress)
        {
            return Download(submitter, contextName, showProgress).Bind<TType>(ConnectionRunner.Deserialize<TType>);
        }

        /// <summary>
        /// Execute the request and return the response text
        /// </summary>
        public Result2<string> Download(HttpRequest2 submitter, string contextName, bool showProgress)
        {
            ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.RenvaTia, contextName);
            // This must run before the request is sent, because it sets the Uri that the validator
            // checks and attaches the handler that adds the headers.
            ConfigureHttpSubmitter(submitter, logEntry);

            // A new result for each call collects the timed events and properties recorded by the
            // validator and by response logging; the metrics disposable writes them out when it is
            // disposed.
            ServiceResult<Unit> progressReportingAction = new ServiceResult<Unit>("Heartbeat result");

            try
            {
                // The action name is passed as a delegate so that it is read only when metrics are
                // created, falling back to contextName when the request has no "action" variable.
                return ConnectionRunner.Using<IDisposable, Result2<string>>(
                    IssueHeartbeatDisposer(() => submitter.Variables.GetValue("action") ?? contextName, showProgress, progressReportingAction),
                    x => IssueHeartbeatCore(submitter, logEntry, progressReportingAction));
            }
            catch (Exception ex)
            {
                // Only network failures get the license-server message; the original exception is
                // kept as the inner exception, and any other exception is returned as it is.
                if (NetworkErrorClassifier.IsWebException(ex))
                {
                    return Result2<string>.FromError(new TangoException("Unable to communicate with the license server: " + ex.Message, ex));
                }

                return Result2<string>.FromError(ex);
            }
        }

        /// <summary>
        /// Create the metrics disposable, or null when no metrics should be collected
        /// </summary>
        private static IDisposable IssueHeartbeatDisposer(Func<string> stateRetrieval, bool showProgress, ServiceResult<Unit> progressReportingAction)
        {
            // With progress reporting off, no metrics object is created and no results are written
            // out.
            if (showProgress == false)
            {
                return null;
            }

            return CreateProgressReportingDisposable(stateRetrieval, progressReportingAction);
        }

        /// <summary>
        /// Creates the metrics that are written out when the disposable is disposed
        /// </summary>
        private static IDisposable CreateProgressReportingDisposable(Func<string> stateRetrieval, ServiceResult<Unit> progressReportingAction)
        {
            DownloadMetrics progressItem = new DownloadMetrics("Tango.Request");
            // The action name is read once, here, before the request is sent.
            progressItem?.AddProperty("Tango.Action", stateRetrieval());

            // Disposal writes everything collected during the request into the metrics before
            // disposing them, so the metrics cover the whole call.
            return Disposable.Create(() =>
            {
                progressReportingAction.WriteTo(progressItem);
                progressItem.Dispose();
            });
        }

        /// <summary>
        /// Validate the server certificate, send the request and log the result
        /// </summary>
        private Result2<string> IssueHeartbeatCore(HttpRequest2 submitter, ApiLogEntry logEntry, ServiceResult<Unit> progressReportingAction)
        {
            // When this validation fails, the chain below skips logging, sending and reading, and
            // returns that failure.
            OperationResult rateLimitAction = heartbeatRateLimiter.SendRequest(progressReportingAction, submitter.Uri);

            // The steps run in order: validate the server, log the request, get the response, read
            // the body and check the certificate, then log the response as a timed action.
            return rateLimitAction
                .Do(() => logEntry.LogRequest(submitter))
                .Map<ApiResponse>(() => submitter.GetResponse())
                .Bind<string>(x => ReadResponse(progressReportingAction, x))
                .Do(x => progressReportingAction.RunTimedAction("Tango.LogResponse", () => logEntry.LogResponse(x)));
        }

        /// <summary>
        /// Read the response text and validate the certificate of the request that produced it
        /// </summary>
        private Result2<string> ReadResponse(ServiceResult<Unit> progressReportingAction, ApiResponse response)
        {
            return ConnectionRunner.Using<ApiResponse, Result2<string>>(response, x =>
            {
                // The body is read and trimmed first, but it is returned only if the certificate
                // check on the same request then succeeds.
                string body = x.ReadResult().Trim();
                return heartbeatRateLimiter.SendWebRequest(progressReportingAction, x.HttpWebRequest).Map<string>(() => body);
            });
        }

        /// <summary>
        /// Setup the submitter object for this command
        /// </summary>
        private void ConfigureHttpSubmitter(HttpRequest2 submitter, ApiLogEntry logEntry)
        {
            // These values replace whatever the caller set on the submitter, so every request goes
            // to TangoUrl with a 60 second timeout.
            submitter.Timeout = TimeSpan.FromSeconds(60);
            submitter.Uri = new Uri(webClientSettings.TangoUrl);
            submitter.ForcePreCallCertificateValidation = webClientSettings.ForcePreCallCertificationValidation;

            logEntry.LogRequest(submitter);

            submitter.RequestSubmitting += OnRequestSubmitting;
        }

        /// <summary>
        /// Add the client headers to the outgoing request
        /// </summary>
        private void OnRequestSubmitting(object sender, HttpRequestSubmittingEventArgs e)
        {
            // KeepAlive is turned off, so each request opens its own connection.
            e.HttpWebRequest.KeepAlive = false;
            e.HttpWebRequest.UserAgent = "renvatia";
            e.HttpWebRequest.Headers.Add("X-RENVATIA-VERSION", InsurancePolicyProvider.GetVersionString());
            e.HttpWebRequest.Headers.Add("X-RENVATIA-USER", webClientSettings.HeaderRenvaTiaUsername);
            e.HttpWebRequest.Headers.Add("X-RENVATIA-PASS", webClientSettings.HeaderRenvaTiaPassword);
            e.HttpWebRequest.Headers.Add("SOAPAction", webClientSettings.SoapAction);
        }
    }
}
