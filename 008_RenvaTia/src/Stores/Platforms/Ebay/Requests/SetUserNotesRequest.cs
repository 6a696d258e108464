using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used to set the user's notes on an eBay item
    /// </summary>
    public class SetUserNotesRequest : EbayRequestBase<SetUserNotesResponseType, SetUserNotesRequestType, SetUserNotesResponseType>
    {
        /// <summary>
        /// The specific SetUserNotes request type
        /// </summary>
        private SetUserNotesRequestType request;

        /// <summary>
        /// Return the whole response.
        /// </summary>
        public override SetUserNotesResponseType GetResult()
        {
            // The whole response is returned, since setting notes yields acknowledgement data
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
            // Sends the stored request as it stands; the item and note text must be set on it
            // before the call is made.
            return request;
        }
    }
}
