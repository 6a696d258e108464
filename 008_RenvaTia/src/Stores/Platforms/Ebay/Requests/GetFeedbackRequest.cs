using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used for making a retrieval call to eBay to get feedback comments/replies provided by 
    /// a buyer
    /// </summary>
    public class GetFeedbackRequest : EbayRequestBase<GetFeedbackResponseType, GetFeedbackRequestType, GetFeedbackResponseType>
    {
        const int DefaultPageSize = 25;

        /// <summary>
        /// The specific get feedback request type
        /// </summary>
        private GetFeedbackRequestType request;

        /// <summary>
        /// Return the whole response.
        /// </summary>
        public override GetFeedbackResponseType GetResult()
        {
            // Callers get the whole response rather than one field, so they can read the comment
            // list together with the data that comes with it.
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
            // Hands the base class the request held in the field; whatever that field holds when
            // the call runs is what gets sent.
            return request;
        }
    }
}
