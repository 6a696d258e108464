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
    /// FedEx Ground Close request used to close a non-smartpost shipment for end of day.
    /// </summary>
    public class CloseRequest : CarrierRequest
    {
        private readonly IFedExWebServiceClient service;
        private readonly FedExApiBase responseFactory;
        private readonly FedExAccountEntity account;

        /// <summary>
        /// Initializes a new instance of the <see cref="CloseRequest"/> class.
        /// </summary>
        public CloseRequest(IEnumerable<CarrierManipulator> manipulators, ShipmentEntity shipment,
            IFedExWebServiceClient service, FedExApiBase responseFactory, FedExAccountEntity account)
            : base(manipulators, shipment)
        {
            this.service = service;
            this.responseFactory = responseFactory;
            this.account = account;

            NativeRequest = new GroundCloseRequest();
        }

        /// <summary>
        /// Gets the FedExAccountEntity
        /// </summary>
        public override IEntity2 Account => account;

        /// <summary>
        /// Submit the Request
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            ApplyManipulators();
            GroundCloseReply reply = service.GroundClose(NativeRequest as GroundCloseRequest);
            return responseFactory.ProcessShipment(reply, this);
        }
    }
}
