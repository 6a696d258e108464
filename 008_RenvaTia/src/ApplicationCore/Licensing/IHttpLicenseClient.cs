using System;
using System.Net;
using System.Reactive;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Interface for sending license web requests
    /// </summary>
    public interface IHttpLicenseClient
    {
        /// <summary>
        /// Send a request to the given address
        /// </summary>
        OperationResult SendRequest(ServiceResult<Unit> tracker, Uri address);

        /// <summary>
        /// Send a request to the given address
        /// </summary>
        OperationResult SendRequestAsync(ServiceResult<Unit> tracker, Uri address);

        /// <summary>
        /// Send the given web request
        /// </summary>
        OperationResult SendWebRequest(ServiceResult<Unit> tracker, HttpWebRequest request);
    }
}
