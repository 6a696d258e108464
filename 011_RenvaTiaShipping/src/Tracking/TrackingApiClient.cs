using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Tracking.DTO;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// The hub's tracking calls, through the warehouse API client (its token, its warehouse header): a shipment's
    /// tracking number is handed to the hub, which sends back notifications as the carrier's tracking changes
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class TrackingApiClient : ITrackingApiClient
    {
        private readonly WarehouseCarrierContext requestFactory;
        private readonly WarehouseApiClient warehouseClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackingApiClient(WarehouseCarrierContext requestFactory, WarehouseApiClient warehouseClient)
        {
            this.requestFactory = requestFactory;
            this.warehouseClient = warehouseClient;
        }

        /// <summary>
        /// Hand the hub a shipment to track: its tracking number, the hub's name of its carrier, the warehouse
        /// </summary>
        public Task<Result2<IRestResponse>> SendTrackingRequestAsync(string value1, string value2, string value3)
        {
            IRestRequest request = requestFactory.CreateRequest("v1/tracking", Method.POST,
                new { trackingNumber = value1, carrier = value2, warehouseId = value3 });

            return warehouseClient.ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "tracking"));
        }

        /// <summary>
        /// The warehouse's notifications that the hub recorded after the given time, oldest first
        /// </summary>
        public async Task<IEnumerable<TrackingNotification>> GetNotificationsAsync(string value, DateTime since)
        {
            IRestRequest request = requestFactory.CreateRequest("v1/tracking/notifications", Method.GET, null);
            request.AddQueryParameter("warehouseId", value);
            request.AddQueryParameter("since", since.ToString("o"));

            Result2<IRestResponse> response = await warehouseClient.ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "trackingNotifications")).ConfigureAwait(false);
            if (response.Failure)
            {
                throw new ShippingException(response.Message);
            }

            return JsonConvert.DeserializeObject<List<TrackingNotification>>(response.Value.Content) ?? new List<TrackingNotification>();
        }
    }
}
