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
        public OperationResult SendRequest(ServiceResult<Unit> tracker, Uri uri) =>
            OperationResult.Empty();

        /// <summary>
        /// Send a request to the given uri asynchronously.
        /// </summary>
        public OperationResult SendRequestAsync(ServiceResult<Unit> tracker, Uri uri) =>
            OperationResult.Empty();

        /// <summary>
        /// Send the given web request.
        /// </summary>
        public OperationResult SendWebRequest(ServiceResult<Unit> tracker, HttpWebRequest request) =>
            OperationResult.Empty();
    }
}
