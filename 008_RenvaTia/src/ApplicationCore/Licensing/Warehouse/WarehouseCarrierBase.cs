using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Handles requests and responses to the Warehouse service
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class WarehouseCarrierBase : IWarehouseCarrierRegistration
    {
        private readonly WarehouseCarrierContext carrierContext;
        private readonly WarehouseApiClient apiClient;
        private ApiLogSource logSource = ApiLogSource.RenvaTiaWarehouse;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="carrierContext">Creates the requests to send</param>
        /// <param name="apiClient">The underlying API client</param>
        public WarehouseCarrierBase(WarehouseCarrierContext carrierContext, WarehouseApiClient apiClient)
        {
            this.carrierContext = carrierContext;
            this.apiClient = apiClient;
        }

        /// <summary>
        /// API log source for the implementor
        /// </summary>
        public ApiLogSource GetLogSource()
        {
            return logSource;
        }

        /// <summary>
        /// Set the API log source for the implementor
        /// </summary>
        internal void SetLogSource(ApiLogSource value)
        {
            logSource = value;
        }

        /// <summary>
        /// Make a generic request through the warehouse
        /// </summary>
        public async Task<object> SendRawRequestAsync(object payload, string resource, HttpMethod method, string logName)
        {
            return await SendRequestAsync<object>(payload, resource, method, logName).ConfigureAwait(false);
        }

        /// <summary>
        /// Make a request at the passed in resource that returns a T
        /// </summary>
        public async Task<T> SendRequestAsync<T>(object payload, string resource, HttpMethod method, string logName)
        {
            IRestRequest request = carrierContext.CreateRequest("dalvavel/proxy", Method.POST, payload);
            request.AddHeader("x-renvatiawarehouse-store-api-version", resource);
            request.AddHeader("x-renvatiawarehouse-method", method.Method);

            return await apiClient.ExecuteTypedRequest<T>(request, new ApiLogEntry(GetLogSource(), logName)).ConfigureAwait(false);
        }

        /// <summary>
        /// Make a request at the passed in resource for the given account
        /// </summary>
        private async Task<Result2<T>> ExecuteRequestAsync<T>(object payload, string accountKey, string resource, Method restMethod, string logName)
            where T : BaseDalvaVelResponse
        {
            IRestRequest request = carrierContext.CreateRequest(resource, restMethod, payload);
            if (accountKey != null)
            {
                request.AddHeader("x-renvatiawarehouse-account-key", accountKey);
            }

            return await apiClient.ExecuteDalvaVelRequest<T>(request, new ApiLogEntry(GetLogSource(), logName), CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Schedule a pickup
        /// </summary>
        public async Task<Result2<Pickup>> SchedulePickupAsync(SchedulePickupRequest request, string accountKey)
        {
            return await ExecuteRequestAsync<Pickup>(request, accountKey, "v1/pickups", Method.POST, "/stores/{0}/schedule")
                .ConfigureAwait(false);
        }

        /// <summary>
        /// List all of the scheduled pickups for the account
        /// </summary>
        public async Task<Result2<ListScheduledPickupsResponse>> ListScheduledPickupsAsync(string accountKey)
        {
            return await ExecuteRequestAsync<ListScheduledPickupsResponse>(null, accountKey, "v1/pickups", Method.GET, "/stores/{0}/schedules")
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Cancel a scheduled pickup
        /// </summary>
        public async Task<Result2<DeletePickup>> DeletePickupAsync(string pickupId, string accountKey)
        {
            return await ExecuteRequestAsync<DeletePickup>(null, accountKey, WarehouseUrls.GetPickupUrl(pickupId), Method.DELETE, "DeletePickup")
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Get the details of a scheduled pickup
        /// </summary>
        public async Task<Result2<Pickup>> GetPickupAsync(string pickupId, string accountKey)
        {
            return await ExecuteRequestAsync<Pickup>(null, accountKey, WarehouseUrls.GetPickupUrl(pickupId), Method.GET, "GetPickup")
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Purchase a label
        /// </summary>
        public async Task<Label> PurchaseLabelAsync(PurchaseLabelRequest request)
        {
            return await SendRequestAsync<Label>(request, DalvaVelStrings.GetSegmentEight, HttpMethod.Post, "/shipcache/labels")
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Get single tracking information using the carrierCode and trackingNumber
        /// </summary>
        public async Task<TrackingInformation> GetTrackingInformationAsync(string carrierCode, string trackingNumber)
        {
            return await
                SendRequestAsync<TrackingInformation>(null, DalvaVelStrings.JoinWithSegmentsEighteen(carrierCode, trackingNumber), HttpMethod.Get,
                    "/shipcache/trackings").ConfigureAwait(false);
        }

        /// <summary>
        /// Get single tracking information using the trackingNumber
        /// </summary>
        public async Task<TrackingInformation> GetTrackingInformationByNumberAsync(string trackingNumber)
        {
            return await
                SendRequestAsync<TrackingInformation>(null, DalvaVelStrings.WrapWithSegmentEleven(trackingNumber),
                    HttpMethod.Get, "/shipcache/trackings").ConfigureAwait(false);
        }

        /// <summary>
        /// Get a resource that returns a T
        /// </summary>
        public async Task<T> GetResourceAsync<T>(string carrierCode, string trackingNumber)
        {
            return await SendRequestAsync<T>(null, DalvaVelStrings.JoinWithSegmentsFourteen(carrierCode, trackingNumber), HttpMethod.Get,
                "/shipcache/resources").ConfigureAwait(false);
        }

        /// <summary>
        /// Send a PUT for the given resource
        /// </summary>
        public async Task PutAsync(string resourceId)
        {
            await SendRawRequestAsync(null, DalvaVelStrings.WrapWithSegmentTen(resourceId),
                HttpMethod.Put, "/ShipCache/UpdateConnection").ConfigureAwait(false);
        }

        /// <summary>
        /// Send a PUT with the given body for the given resource
        /// </summary>
        public async Task<object> PutResourceAsync<T>(string carrierCode, string trackingNumber, T payload)
        {
            return await SendRequestAsync<T>(payload, DalvaVelStrings.JoinWithSegmentsFourteen(carrierCode, trackingNumber), HttpMethod.Put,
                "/ShipCache/UpdateConnection").ConfigureAwait(false);
        }

        /// <summary>
        /// Get all rates for the request
        /// </summary>
        public async Task<RateShipmentResponse> RateShipmentAsync(RateShipmentRequest request)
        {
            return await SendRequestAsync<RateShipmentResponse>(request, DalvaVelStrings.GetSegmentNine, HttpMethod.Post, "/shipcache/rates")
                .ConfigureAwait(false);
        }
    }
}
