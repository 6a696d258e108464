/*
 * Sends the request held in a UpsRequestContext through UpsApiCore.ProcessRequest and rethrows
 * failures as ShippingException. The original exception is kept as the inner exception.
 * UpsApiException messages may be rewritten for one known return-shipment case first.
 */
using System;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Sends a UPS request and translates its errors into shipping exceptions
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class UpsShipmentSubmitter : ShipmentContext2
    {
        private readonly UpsRequestContext requestContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsShipmentSubmitter(UpsRequestContext requestContext)
        {
            this.requestContext = requestContext;
        }

        /// <summary>
        /// Sends the request for the shipment in the request context to UPS
        /// </summary>
        public void SubmitShipment()
        {
            try
            {
                UpsApiCore.ProcessRequest(requestContext);
            }
            catch (UpsApiException ex)
            {
                string message = ex.Message;
                // The message is replaced only when the error code is 1219137, the shipment is a
                // return, and the error location is "201" (case-insensitive). Because the error
                // code is tested first, requestContext.Shipment is only read for that code. In
                // every other case the UPS message passes through unchanged.
                if (ex.ErrorCode == "1219137" && requestContext.Shipment.ReturnShipment && !string.IsNullOrEmpty(ex.ErrorLocation) && string.Equals(ex.ErrorLocation, "201", StringComparison.OrdinalIgnoreCase))
                {
                    message = "All return shipments must be international.";
                }

                throw new ShippingException(message, ex);
            }
            catch (CarrierException carrierException)
            {
                // Other carrier failures keep their message as is and are only rewrapped.
                throw new ShippingException(carrierException.Message, carrierException);
            }
        }
    }
}
