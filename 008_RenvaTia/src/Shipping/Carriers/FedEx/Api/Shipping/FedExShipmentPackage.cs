using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping
{
    /// <summary>
    /// A package of a shipment that FedEx processed: its reply is applied to the shipment before the next package is
    /// processed, and its labels are saved once the shipment is
    /// </summary>
    [ComponentRegistration(RegistrationScope.InstancePerDependency)]
    public class FedExShipmentPackage : IFedExShipmentPackage
    {
        private readonly ShipmentEntity shipment;
        private readonly ProcessShipmentReply reply;
        private readonly IEnumerable<IFedExShipmentReplyHandler> replyHandlers;
        private readonly IFedExShipmentProcessorFactory postProcessorFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentPackage(ShipmentEntity shipment, ProcessShipmentReply reply,
            IEnumerable<IFedExShipmentReplyHandler> replyHandlers, IFedExShipmentProcessorFactory postProcessorFactory)
        {
            this.shipment = shipment;
            this.reply = reply;
            this.replyHandlers = replyHandlers;
            this.postProcessorFactory = postProcessorFactory;
        }

        /// <summary>
        /// Update the shipment from the reply to the package's request, ready for the next package; an error FedEx
        /// replied is the failure
        /// </summary>
        public Result2<IFedExShipmentPackage> ProcessNext(ProcessShipmentRequest request)
        {
            if (reply.HighestSeverity == NotificationSeverityType.ERROR || reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                return ResultFactory.FromError<IFedExShipmentPackage>(new FedExApiCarrierException(reply.Notifications));
            }

            return replyHandlers
                .AggregateResults(shipment, (updated, handler) => handler.UpdateShipment(reply, request, updated))
                .Map(updated => (IFedExShipmentPackage) this);
        }

        /// <summary>
        /// Save the package's labels
        /// </summary>
        public void Complete() => postProcessorFactory.CreatePostProcessor(shipment).ApplyReply(shipment, reply);
    }
}
