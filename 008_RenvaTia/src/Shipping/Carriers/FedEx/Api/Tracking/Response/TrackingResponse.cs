using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response.Manipulators;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response
{
    /// <summary>
    /// Class representing the response received from a FedEx Track request
    /// </summary>
    public class TrackingResponse : CarrierAccountContext
    {
        // The FedEx reply received
        private readonly TrackReply reply;

        /// <summary>
        /// The request
        /// </summary>
        private readonly CarrierRequest request;

        /// <summary>
        /// List of response manipulators
        /// </summary>
        private readonly IEnumerable<ITrackingManipulator> manipulators;

        /// <summary>
        /// Summary of the result of the tracking request
        /// </summary>
        private DetailSection trackingResult;

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackingResponse(IEnumerable<ITrackingManipulator> manipulators, ShipmentEntity shipmentEntity, TrackReply reply, CarrierRequest request)
        {
            this.reply = reply;
            this.request = request;
            this.manipulators = manipulators;

            Shipment = shipmentEntity;
        }

        /// <summary>
        /// Original FedEx Request
        /// </summary>
        public CarrierRequest Operation => request;

        /// <summary>
        /// Original FedEx Reply
        /// </summary>
        public object State => reply;

        /// <summary>
        /// Response manipulators
        /// </summary>
        public IEnumerable<ITrackingManipulator> Manipulators => manipulators;

        /// <summary>
        /// Tracking result
        /// </summary>
        public DetailSection Result
        {
            get => trackingResult;
            set => trackingResult = value;
        }

        /// <summary>
        /// Shipment entity
        /// </summary>
        public ShipmentEntity Shipment { get; private set; }

        /// <summary>
        /// Result entity
        /// </summary>
        public IEntity2 Entity { get; set; }

        /// <summary>
        /// Process the response
        /// </summary>
        public void Complete()
        {
            if (reply.Notifications != null && reply.Notifications.Any(n => n.Code == "761"))
            {
                return;
            }

            // Check for an error and abort if it fails
            if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(reply.Notifications);
            }

            // Pull the tracking results
            foreach (ITrackingManipulator manipulator in manipulators)
            {
                manipulator.ApplyTrackingResult(this);
            }
        }
    }
}
