/*
 * Serializes an OnTrac shipment request to JSON, sends it through the submitter's multipart
 * request with the account credentials in the query string, records the response time as a label
 * telemetry entry, and returns the first shipment in the response.
 */
using System;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentRequest;
using RenvaTia.Shipping.Carriers.OnTrac.Schemas.ShipmentResponse;

namespace RenvaTia.Shipping.Carriers.OnTrac.Net.Shipment
{
    /// <summary>
    /// Request a new OnTrac shipment
    /// </summary>
    public class ShipmentClient : OnTracClientBase
    {
        readonly IHttpVariableRequestSubmitter request;

        /// <summary>
        /// Request a new shipment
        /// </summary>
        public Schemas.ShipmentResponse.Shipment CreateShipment(OnTracShipmentRequest requestData, TelemetricResult<ShipmentContext2> telemetricResult)
        {
            string requestJson = Serialization.Serialize(requestData);
            // The submitter builds the multipart body from raw bytes, so the JSON is encoded as
            // UTF-8 first.
            byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes(requestJson);
            HttpRequest request = this.request.GetMultipartRequest(requestBytes);

            string url = string.Format("ship?aid={0}&pwd={1}", AccountId, Password, BaseUri);
            request.Uri = new Uri(url);

            OnTracShipmentResponse responseData = Process<OnTracShipmentResponse>(request);

            // Timing is recorded only after Process returns.
            telemetricResult.AddEntry(TelemetricEventType.GetLabel, request.ResponseTime);

            // A null or empty shipment list is treated as a failure; when several shipments come
            // back, only the first is returned.
            if (responseData.Shipments == null || responseData.Shipments.Length == 0)
            {
                throw new OnTracException("ShipmentResponse contained no shipments");
            }

            return responseData.Shipments[0];
        }
    }
}
