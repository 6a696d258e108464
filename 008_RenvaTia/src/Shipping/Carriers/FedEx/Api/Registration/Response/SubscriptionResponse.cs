using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Response
{
    /// <summary>
    /// Response class for the subscribe request
    /// </summary>
    public class SubscriptionResponse : CarrierAccountContext
    {
        private readonly SubscriptionReply reply;
        private readonly CarrierRequest request;

        /// <summary>
        /// Constructor
        /// </summary>
        public SubscriptionResponse(SubscriptionReply reply, CarrierRequest request)
        {
            this.reply = reply;
            this.request = request;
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
        /// Process the response
        /// </summary>
        public void Complete()
        {
            if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(reply.Notifications);
            }

            ((FedExAccountEntity) request.Account).MeterNumber = reply.MeterDetail.MeterNumber;
        }

        /// <summary>
        /// Result entity
        /// </summary>
        public IEntity2 Entity { get; set; }
    }

    /// <summary>
    /// Response class for the version capture request
    /// </summary>
    public class VersionCaptureResponse : CarrierAccountContext
    {
        private VersionCaptureReply reply;
        private CarrierRequest request;

        /// <summary>
        /// Constructor
        /// </summary>
        public VersionCaptureResponse(VersionCaptureReply reply, CarrierRequest request)
        {
            this.reply = reply;
            this.request = request;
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
        /// Process the response
        /// </summary>
        public void Complete()
        {
            if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(reply.Notifications);
            }
        }

        /// <summary>
        /// Result entity
        /// </summary>
        public IEntity2 Entity { get; set; }
    }
}
