/*
 * Builds and sends a SmartPost close to the FedEx web service. The constructor seeds NativeRequest
 * with an empty SmartPostCloseRequest. Execute then applies the manipulators, sends the request
 * through the injected client, and hands the reply and this request to the response factory, which
 * returns the CarrierAccountContext.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request
{
    /// <summary>
    /// FedEx Smart Post Close request used to close a smart post shipment for end of day
    /// </summary>
    public class CloseAlternateRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient service;
        private readonly FedExApiBase responseFactory;
        private readonly FedExAccountEntity account;

        public CloseAlternateRequest(IEnumerable<CarrierManipulator> manipulators, ShipmentEntity shipment,
            IFedExWebServiceClient service, FedExApiBase responnseFactory, FedExAccountEntity account) : base(manipulators, shipment)
        {
            this.service = service;
            responseFactory = responnseFactory;
            this.account = account;

            // The close manipulators cast NativeRequest to SmartPostCloseRequest, so it must be
            // set here before Execute applies them.
            NativeRequest = new SmartPostCloseRequest();
        }

        /// <summary>
        /// Returns the FedExAccountEntity
        /// </summary>
        public override IEntity2 Account => account;

        /// <summary>
        /// Submit the Request
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            // Runs before the send so that the fields the manipulators set are in place when the
            // request goes out.
            ApplyManipulators();
            SmartPostCloseReply reply = service.SmartPostClose(NativeRequest as SmartPostCloseRequest);
            // The factory gets this request along with the reply, so the context it builds can
            // reach Account through the request.
            return responseFactory.VoidShipment(reply, this);
        }
    }
}
