/*
 * Fetches a page of sales orders over REST through the injected warehouse API client and returns
 * them as a GetOrdersDTO. The response body is deserialized only when it has non-blank content;
 * otherwise an empty DTO is built. Any request failure is copied onto the DTO, and missing order
 * parts are filled with empty values for callers. A lock handle is stored and handed back through
 * the get/set pair, but no code here uses it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;

namespace RenvaTia.Stores.Platforms.DalvaVel
{
    /// <summary>
    /// DalvaVel Apollo API client
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class DalvaVelOrderClient : DalvaVelApi
    {
        private readonly WarehouseApiClient apiClient;
        /// <summary>
        /// Null until SetDispatcher is called; as a single-instance component, every caller sees
        /// the same stored value.
        /// </summary>
        private ILockHandle dispatcher;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelOrderClient(WarehouseApiClient apiClient)
        {
            this.apiClient = apiClient;
        }

        /// <summary>
        /// Get the dispatcher
        /// </summary>
        public ILockHandle GetDispatcher()
        {
            return dispatcher;
        }

        /// <summary>
        /// Set the dispatcher
        /// </summary>
        public void SetDispatcher(ILockHandle value)
        {
            dispatcher = value;
        }

        /// <summary>
        /// API request
        /// </summary>
        public async Task<GetOrdersDTO> GetOrdersAsync(string endpointPath, string queryValue, CancellationToken cancellationToken)
        {
            // endpointPath is appended to "sales-orders" with no separator, so it must carry its
            // own leading slash if one is needed.
            RestRequest request = new RestRequest("sales-orders" + endpointPath, Method.GET);
            request.AddQueryParameter("continuationToken", queryValue);
            bool? isNullOrWhiteSpace;

            ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.Platform, "GetOrders");
            var result = await apiClient.ExecuteRequestWithCancellation(request, logEntry, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            string content = result.Value?.Content;
            // Stays null when there is no response or no content, so the check below treats that
            // the same as blank content.
            isNullOrWhiteSpace = ((content != null) ? new bool?(StringUtility.IsNullOrWhiteSpace(content)) : null);
            GetOrdersDTO getOrdersDTO;
            if (!isNullOrWhiteSpace.HasValue || isNullOrWhiteSpace.Value)
            {
                getOrdersDTO = new GetOrdersDTO();
            }
            else
            {
                getOrdersDTO = OrderSourceNoteHelper.DeserializeJson<GetOrdersDTO>(result.Value.Content);
            }

            // Set on both paths, so a failed call still returns a DTO carrying the failure.
            getOrdersDTO.Error = result.Failure;

            // These defaults let callers iterate Data and Errors and read ContinuationToken
            // without null checks; a missing token becomes an empty string.
            if (getOrdersDTO.Orders == null)
            {
                getOrdersDTO.Orders = new PaginatedPlatformServiceResponseOfOrderSourceApiSalesOrder();
            }

            if (getOrdersDTO.Orders.Data == null)
            {
                getOrdersDTO.Orders.Data = Array.Empty<OrderSourceApiSalesOrder>();
            }

            if (getOrdersDTO.Orders.Errors == null)
            {
                getOrdersDTO.Orders.Errors = Array.Empty<PlatformError>();
            }

            if (getOrdersDTO.Orders.ContinuationToken == null)
            {
                getOrdersDTO.Orders.ContinuationToken = string.Empty;
            }

            return getOrdersDTO;
        }
    }
}
