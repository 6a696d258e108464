using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used to send a member message to the trading partner of a transaction
    /// </summary>
    public class AddMemberMessageRequest : EbayRequestBase<AddMemberMessageAAQToPartnerResponseType, AddMemberMessageAAQToPartnerRequestType, AddMemberMessageAAQToPartnerResponseType>
    {
        /// <summary>
        /// The specific member message request type
        /// </summary>
        private AddMemberMessageAAQToPartnerRequestType request;

        /// <summary>
        /// Return the whole response.
        /// </summary>
        public override AddMemberMessageAAQToPartnerResponseType GetResult()
        {
            // The whole response is returned, since sending a message yields acknowledgement data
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
            // Sends the stored request as it stands; the recipient and message body must be set on
            // it before the call runs.
            return request;
        }
    }
}
