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
    /// Response that represents the result of closing a smartpost shipment
    /// </summary>
    public class SmartPostCloseResponse : CarrierAccountContext
    {
        private readonly IEnumerable<CloseResponseManipulatorBase> manipulators;
        private readonly SmartPostCloseReply smartPostCloseReply;
        private readonly CarrierRequest request;
        private FedExEndOfDayCloseEntity end;
        private IEntity2 entity;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartPostCloseResponse"/> class.
        /// </summary>
        public SmartPostCloseResponse(IEnumerable<CloseResponseManipulatorBase> manipulators, SmartPostCloseReply reply, CarrierRequest request)
        {
            this.manipulators = manipulators;
            smartPostCloseReply = reply;
            this.request = request;
        }

        /// <inheritdoc/>
        public CarrierRequest Operation => request;

        /// <inheritdoc/>
        public object State => smartPostCloseReply;

        /// <summary>
        /// The RenvaTia representation of the endDay object. If the endDay process wasn't successful this value will be null.
        /// </summary>
        public FedExEndOfDayCloseEntity CloseEntity() => end;

        /// <summary>
        /// Gets the manipulators.
        /// </summary>
        public IEnumerable<CloseResponseManipulatorBase> Manipulators() => manipulators;

        /// <inheritdoc/>
        public void Complete()
        {
            if (smartPostCloseReply.Notifications?.Any(x => x.Code == "0000") == true)
            {
                return;
            }

            if (smartPostCloseReply.HighestSeverity == NotificationSeverityType.ERROR ||
                smartPostCloseReply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(smartPostCloseReply.Notifications);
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
