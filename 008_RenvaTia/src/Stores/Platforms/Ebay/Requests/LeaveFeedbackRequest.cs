using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used to leave feedback for a transaction
    /// </summary>
    public class LeaveFeedbackRequest : EbayRequestBase<LeaveFeedbackResponseType, LeaveFeedbackRequestType, LeaveFeedbackResponseType>
    {
        /// <summary>
        /// The specific LeaveFeedback request type
        /// </summary>
        private LeaveFeedbackRequestType request;

        /// <summary>
        /// Return the whole response.
        /// </summary>
        public override LeaveFeedbackResponseType GetResult()
        {
            // The whole response is returned, since leaving feedback yields acknowledgement data
            // rather than a single result object.
            return GetResponse();
        }

        /// <summary>
        /// Gets the specific request
        /// </summary>
        /// <remarks>
        /// Children must define a proper request type
        /// </remarks>
        protected override AbstractRequestType CreateRequest()
        {
            // Sends the stored request as it stands; the feedback details must be filled in before
            // the call is made.
            return request;
        }
    }
}
