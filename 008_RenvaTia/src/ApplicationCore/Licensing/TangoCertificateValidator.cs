using System;
using System.Net;
using System.Reactive;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Validates that the licensing server presents a certificate. After a successful validation,
    /// further validations through SendRequest are skipped for 15 minutes. A failed validation
    /// clears that window so the next call validates again.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope, SingleInstance = true)]
    public class TangoCertificateValidator : IHttpLicenseClient
    {
        private const int BackOffMinutes = 15;
        private readonly TimeProviderBase dateTimeProvider;
        private DateTime lastInvalid = DateTime.MinValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public TangoCertificateValidator(TimeProviderBase dateTimeProvider) => this.dateTimeProvider = dateTimeProvider;

        /// <summary>
        /// Validates the certificate of the given url, unless a validation succeeded within the last 15 minutes
        /// </summary>
        public OperationResult SendRequest(ServiceResult<Unit> progressReporter, Uri url)
        {
            if (lastInvalid < dateTimeProvider.UtcNow)
            {
                return SendRequestAsync(progressReporter, url).Do(Increment);
            }
            else
            {
                return OperationResult.Success();
            }
        }

        /// <summary>
        /// Validates the certificate of the given url
        /// </summary>
        public OperationResult SendRequestAsync(ServiceResult<Unit> progressReporter, Uri url)
        {
            return Execute("HeartbeatRateLimiter.Limit.Execution", progressReporter, () => FetchCertificateResponse(url));
        }

        /// <summary>
        /// Validates the certificate of a request that has already been sent
        /// </summary>
        public OperationResult SendWebRequest(ServiceResult<Unit> progressReporter, HttpWebRequest webRequest)
        {
            return Execute("HeartbeatRateLimiter.Limit.Execution", progressReporter, () => ValidateCertificate(webRequest));
        }

        /// <summary>
        /// Executes the validation as a timed telemetry event and records its outcome
        /// </summary>
        private OperationResult Execute(string progressReporterDescription, ServiceResult<Unit> progressReporter, Func<OperationResult> executeFunction)
        {
            return progressReporter.RunTimedEvent<OperationResult>(progressReporterDescription, executeFunction)
                .Do(() => progressReporter.AddProperty(progressReporterDescription + ".Result", "Success"))
                .OnFailure(x => progressReporter.AddProperty(progressReporterDescription + ".Result", "Failure"))
                .OnFailure(x => lastInvalid = DateTime.MinValue);
        }

        /// <summary>
        /// Sends a request to the url and validates the certificate it presented
        /// </summary>
        public OperationResult FetchCertificateResponse(Uri url)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(url);
            httpWebRequest.KeepAlive = false;
            httpWebRequest.UserAgent = "RenvaTia";

            return ConnectionRunner.Using<WebResponse, OperationResult>(httpWebRequest.GetResponse(), _ => ValidateCertificate(httpWebRequest));
        }

        /// <summary>
        /// Fails when the request has no service point or no certificate
        /// </summary>
        private static OperationResult ValidateCertificate(HttpWebRequest webRequest)
        {
            if (webRequest.ServicePoint == null)
            {
                return OperationResult.FromError(new TangoException("HeartbeatRateLimiter.Limit.ServicePowerNull"));
            }

            if (webRequest.ServicePoint.Certificate == null)
            {
                return OperationResult.FromError(new TangoException("HeartbeatRateLimiter.Limit.ServicePowerCertificateNull"));
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Called after a successful validation so that validations are skipped for the next 15 minutes
        /// </summary>
        private void Increment()
        {
            lastInvalid = dateTimeProvider.UtcNow.AddMinutes(BackOffMinutes);
        }
    }
}
