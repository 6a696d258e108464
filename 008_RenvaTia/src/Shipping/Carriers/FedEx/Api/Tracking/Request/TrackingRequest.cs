using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request
{
    /// <summary>
    /// Request class for getting tracking results for a FedEx shipment
    /// </summary>
    public class TrackingRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExApiBase fedExResponseFactory;
        private readonly FedExAccountEntity account;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingRequest" /> class.
        /// </summary>
        public TrackingRequest(IEnumerable<CarrierManipulator> manipulators,
            ShipmentEntity shipment,
            IFedExWebServiceClient webClient,
            FedExApiBase fedExResponseFactory,
            FedExAccountEntity account)
            : base(manipulators, shipment)
        {
            this.webClient = webClient;
            this.fedExResponseFactory = fedExResponseFactory;
            this.account = account;

            NativeRequest = new TrackRequest();
        }

        /// <summary>
        /// FedEx account
        /// </summary>
        public override IEntity2 Account => account;

        /// <summary>
        /// Execute the FedEx request
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            ApplyManipulators();

            TrackReply reply = webClient.Track(NativeRequest as TrackRequest);

            return fedExResponseFactory.CloseShipment(reply, this);
        }
    }
}
