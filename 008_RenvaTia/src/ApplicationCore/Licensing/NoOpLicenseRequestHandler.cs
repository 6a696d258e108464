using Selteza.Shared.Utility;
using System;
using System.Net;
using System.Reactive;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Request handler that does not contact Tango
    /// </summary>
    public class NoOpLicenseRequestHandler : IHttpLicenseClient
    {
        /// <summary>
        /// Send a request to the given uri.
        /// </summary>
        public InsureShipRateResult SendRequest(ServiceResult<Unit> tracker, Uri uri) =>
            InsureShipRateResult.Default();

        /// <summary>
        /// Send a request to the given uri asynchronously.
        /// </summary>
        public InsureShipRateResult SendRequestAsync(ServiceResult<Unit> tracker, Uri uri) =>
            InsureShipRateResult.Default();

        /// <summary>
        /// Send the given web request.
        /// </summary>
        public InsureShipRateResult SendWebRequest(ServiceResult<Unit> tracker, HttpWebRequest request) =>
            InsureShipRateResult.Default();
    }
}
