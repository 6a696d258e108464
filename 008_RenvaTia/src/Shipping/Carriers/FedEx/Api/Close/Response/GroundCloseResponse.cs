using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response
{
    /// <summary>
    /// Response for closing a non-smartPost shipment
    /// </summary>
    public class GroundCloseResponse : CarrierAccountContext
    {
        private readonly GroundCloseReply groundCloseReply;
        private FedExEndOfDayCloseEntity end;
        private readonly CarrierRequest request;
        private readonly IEnumerable<CloseResponseManipulatorBase> manipulators;
        private IEntity2 entity;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroundCloseResponse"/> class.
        /// </summary>
        public GroundCloseResponse(IEnumerable<CloseResponseManipulatorBase> manipulators, GroundCloseReply reply, CarrierRequest request)
        {
            groundCloseReply = reply;
            this.request = request;
            this.manipulators = manipulators;
        }

        /// <summary>
        /// Gets the request.
        /// </summary>
        public CarrierRequest Operation => request;

        /// <summary>
        /// Gets the raw response.
        /// </summary>
        public object State => groundCloseReply;

        /// <summary>
        /// The RenvaTia representation of the endDay object. If the endDay process wasn't successful this value will be null.
        /// </summary>
        public FedExEndOfDayCloseEntity CloseEntity() => end;

        /// <summary>
        /// Gets the manipulators.
        /// </summary>
        public IEnumerable<CloseResponseManipulatorBase> Manipulators() => manipulators;

        /// <summary>
        /// Converts the Web Services EndDay object to a RenvaTia FedExEndOfDayCloseEntity
        /// </summary>
        public void Complete()
        {
            if (groundCloseReply.Notifications?.Any(x => x.Code == "0000") == true)
            {
                return;
            }

            if (groundCloseReply.HighestSeverity == NotificationSeverityType.ERROR ||
                groundCloseReply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(groundCloseReply.Notifications);
            }

            end = new FedExEndOfDayCloseEntity();

            foreach (CloseResponseManipulatorBase manipulator in manipulators)
            {
                manipulator.ApplyCloseResult(this, end);
            }
        }

        /// <summary>
        /// Gets the FedEx internal entity.
        /// </summary>
        public IEntity2 Entity()
        {
            return entity;
        }

        /// <summary>
        /// Sets the FedEx internal entity.
        /// </summary>
        public void Entity(IEntity2 value)
        {
            entity = value;
        }
    }
}
