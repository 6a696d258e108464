using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Response
{
    /// <summary>
    /// Response of uploading documents to FedEx
    /// </summary>
    public class UploadDocumentsResponse : CarrierAccountContext
    {
        private readonly UploadImagesReply reply;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadDocumentsResponse(UploadImagesReply reply, CarrierRequest request)
        {
            this.reply = reply;
            Operation = request;
        }

        /// <summary>
        /// The upload request
        /// </summary>
        public CarrierRequest Operation { get; }

        /// <summary>
        /// The FedEx reply
        /// </summary>
        public object State => reply;

        /// <summary>
        /// Check whether the upload was successful
        /// </summary>
        public void Complete()
        {
            if (reply.HighestSeverity == NotificationSeverityType.ERROR ||
                reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                throw new FedExApiCarrierException(reply.Notifications);
            }
        }
    }
}
