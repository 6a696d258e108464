using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.Requests;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used for making a retrieval call to eBay to get profile information about a user 
    /// </summary>
    public class GetUserRequest : EbayRequestBase<UserType, GetUserRequestType, GetUserResponseType>
    {
        /// <summary>
        /// Return the UserType from the response.
        /// </summary>
        public override UserType GetResult()
        {
            // The User object is passed back directly, with no null check on the response.
            return GetResponse().User;
        }

        /// <summary>
        /// Gets the specific request
        /// </summary>
        /// <remarks>
        /// Children must define a proper request type
        /// </remarks>
        protected override AbstractRequestType CreateRequest()
        {
            // A new request object is built on every call, so no state carries over between calls.
            GetUserRequestType request = new GetUserRequestType();

            // ReturnAll asks for the full profile rather than the default subset, so fields read
            // later from the UserType are filled in.
            request.DetailLevel = new DetailLevelCodeType[] { DetailLevelCodeType.ReturnAll };

            return request;
        }
    }
}
