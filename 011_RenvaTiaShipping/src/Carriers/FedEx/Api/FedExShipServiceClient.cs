using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request.OpenShip;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// FedEx ship service client
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(IFedExShipService))]
    public class FedExShipServiceClient : FedExServiceClientBase, IFedExShipService, IFedExShipClient
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipServiceClient(ShippingApiBase apiBase) : base(apiBase)
        {
        }

        /// <summary>
        /// Processes and create the shipment.
        /// </summary>
        public override ServiceResult<Result2<ProcessShipmentReply>> ProcessShipment(ProcessShipmentRequest request)
        {
            using (ShipService service = new OpenShipServiceClient(new ApiLogEntry(ApiLogSource.FedEx, nameof(ProcessShipment))))
            {
                return ProcessShipment(request, service);
            }
        }

        /// <summary>
        /// Deletes the shipment from the api server commonly used to void service
        /// </summary>
        public override ShipmentReply DeleteShipment(DeleteShipmentRequest request)
        {
            using (ShipService service = new OpenShipServiceClient(new ApiLogEntry(ApiLogSource.FedEx, "")))
            {
                return DeleteShipment(request, service);
            }
        }
    }
}
