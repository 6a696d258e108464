using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used for making a retrieval call to eBay to get further information about an item
    /// </summary>
    public class GetItemRequest : EbayRequestBase<ItemType, GetItemRequestType, GetItemResponseType>
    {
        /// <summary>
        /// The specific get item request type
        /// </summary>
        private GetItemRequestType request;

        /// <summary>
        /// Return the Item from the response.
        /// </summary>
        public override ItemType GetResult()
        {
            // Only the Item is returned, so callers lose access to the rest of the response, such
            // as warnings.
            return GetResponse().Item;
        }

        /// <summary>
        /// Gets the specific request
        /// </summary>
        /// <remarks>
        /// Children must define a proper request type
        /// </remarks>
        protected override AbstractRequestType CreateRequest()
        {
            // The base class sends whatever this field holds when the call is made, so set it
            // before executing.
            return request;
        }
    }
}
