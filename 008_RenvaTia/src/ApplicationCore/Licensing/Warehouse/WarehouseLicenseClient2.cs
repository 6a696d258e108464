/*
 * Registers a warehouse by posting the given details and returning the new record's Id as a string
 * result. The carrier context builds the POST request, the API client sends and logs it, and the
 * response body is read as JSON. Unsuccessful responses and thrown exceptions both come back as
 * error results instead of escaping.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Newtonsoft.Json.Linq;
using RestSharp;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Class for interacting with RenvaTiaWarehouse endpoint
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class WarehouseLicenseClient2 : WarehouseRegistrationService
    {
        /// <summary>
        /// Sends requests built by renvaTiaWarehouseApiClient.
        /// </summary>
        private readonly WarehouseApiClient requestSubmitterFactory;
        /// <summary>
        /// Only builds requests here; sending is left to requestSubmitterFactory.
        /// </summary>
        private readonly WarehouseCarrierContext renvaTiaWarehouseApiClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseLicenseClient2(WarehouseApiClient requestSubmitterFactory,
            WarehouseCarrierContext renvaTiaWarehouseApiClient)
        {
            this.requestSubmitterFactory = requestSubmitterFactory;
            this.renvaTiaWarehouseApiClient = renvaTiaWarehouseApiClient;
        }

        /// <summary>
        /// Creates a new warehouse
        /// </summary>
        public async Task<Result2<string>> RegisterAsync(DTO.Details details)
        {
            try
            {
                // The details are wrapped in a DTO.Warehouse under its details property before
                // being handed to CreateRequest.
                IRestRequest request = renvaTiaWarehouseApiClient.CreateRequest(String.Empty,
                    Method.POST,
                    new DTO.Warehouse
                    {
                        details = details
                    });

                var response = await requestSubmitterFactory.ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, String.Empty)).ConfigureAwait(false);

                if (response.Success)
                {
                    // A body that is not JSON, or one without an Id, throws here and is caught
                    // below.
                    var value = JObject.Parse(response.Value.Content).GetValue("Id").Value<string>();
                    return Result2<string>.FromSuccess(value);
                }
                else
                {
                    // The response's own exception is passed on as the error.
                    return ResultFactory.FromError<string>(response.Exception);
                }
            }
            catch(Exception ex)
            {
                return ResultFactory.FromError<string>(ex);
            }
        }
    }
}
