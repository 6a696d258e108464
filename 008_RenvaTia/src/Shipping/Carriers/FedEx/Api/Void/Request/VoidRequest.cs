/*
 * Represents one FedEx void operation. The constructor stores the web service client, the response
 * factory and the account, and starts with an empty DeleteShipmentRequest as NativeRequest.
 * Execute applies the manipulators to fill in that request, sends it through DeleteShipment, and
 * hands the reply together with this request to the response factory's GetTracking.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request
{
    /// <summary>
    /// Request to void a FedEx shipment
    /// </summary>
    public class VoidRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient fedExShippingClerk;
        private readonly FedExApiBase responseFactory;
        private readonly FedExAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public VoidRequest(
            IEnumerable<CarrierManipulator> manipulators,
            ShipmentEntity shipment,
            IFedExWebServiceClient fedExShippingClerk,
            FedExApiBase responseFactory,
            FedExAccountEntity account) : base(manipulators, shipment)
        {
            this.fedExShippingClerk = fedExShippingClerk;
            this.responseFactory = responseFactory;
            this.account = account;

            // Created here so that the manipulators have a native request to fill before Execute
            // sends it.
            NativeRequest = new DeleteShipmentRequest();
        }

        /// <summary>
        /// Access the account entity used for the request
        /// </summary>
        public override IEntity2 Account => account;

        /// <summary>
        /// Void the shipment
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            // The manipulators have to run before the call, because the request starts empty and
            // they supply its contents, such as authentication.
            ApplyManipulators();

            ShipmentReply response = fedExShippingClerk.DeleteShipment(NativeRequest as DeleteShipmentRequest);
            return responseFactory.GetTracking(response, this);
        }
    }
}
