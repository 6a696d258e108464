using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Shipping.SwitchAndSave
{
    /// <summary>
    /// Sends the telemetry logs to the Hub (TelemetryClient's uploader)
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class SwitchAndSaveClient
    {
        private readonly WarehouseApiClient warehouseApiClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwitchAndSaveClient(WarehouseApiClient warehouseApiClient)
        {
            this.warehouseApiClient = warehouseApiClient;
        }

        /// <summary>
        /// Post one log's bytes to the Hub; whether the Hub took them
        /// </summary>
        public async Task<bool> UploadBytesAsync(byte[] data, CancellationToken cancellationToken)
        {
            RestRequest request = new RestRequest("telemetry", Method.POST);
            request.AddParameter("application/octet-stream", data, ParameterType.RequestBody);

            var response = await warehouseApiClient
                .ExecuteRequestWithCancellation(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "telemetry"), cancellationToken)
                .ConfigureAwait(false);

            return response.Success;
        }
    }
}
