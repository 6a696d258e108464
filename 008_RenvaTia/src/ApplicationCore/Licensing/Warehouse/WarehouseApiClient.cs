using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.DalvaVel.DTOs;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Client for communicating with the warehouse API
    /// </summary>
    public interface WarehouseApiClient
    {
        /// <summary>
        /// Requests a rest response.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="logEntry">The log entry.</param>
        Task<Result2<IRestResponse>> ExecuteRequest(IRestRequest request, ApiLogEntry logEntry);

        /// <summary>
        /// Requests a rest response.
        /// </summary>
        /// <param name="request">The request data.</param>
        /// <param name="logEntry">The log entry to use.</param>
        /// <param name="cancellationToken">The cancellationToken to use when executing.</param>
        Task<Result2<IRestResponse>> ExecuteRequestWithCancellation(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken);

        /// <summary>
        /// Executes the request.
        /// </summary>
        /// <typeparam name="T">The type of the response.</typeparam>
        /// <param name="request">The request.</param>
        /// <param name="logEntry">The log entry.</param>
        Task<T> ExecuteTypedRequest<T>(IRestRequest request, ApiLogEntry logEntry);

        /// <summary>
        /// Executes the request.
        /// </summary>
        /// <typeparam name="T">The type of the response.</typeparam>
        /// <param name="request">The request.</param>
        /// <param name="logEntry">The log entry.</param>
        /// <param name="cancellationToken">The cancellationToken to use when executing.</param>
        Task<T> ExecuteTypedRequestWithCancellation<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken);

        /// <summary>
        /// Executes the request.
        /// </summary>
        /// <typeparam name="T">The type of the response.</typeparam>
        /// <param name="request">The request.</param>
        /// <param name="logEntry">The log entry.</param>
        /// <param name="cancellationToken">The cancellationToken to use when executing</param>
        Task<Result2<T>> ExecuteDalvaVelRequest<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) where T : BaseDalvaVelResponse;

        /// <summary>
        /// Gets the base URL.
        /// </summary>
        string GetBaseUrl();

        /// <summary>
        /// Gets the auth token.
        /// </summary>
        Task<string> GetAuthToken(bool greenhouse);
    }
}
