using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay.Requests
{
    /// <summary>
    /// Used to tell eBay that a transaction has been shipped and what method was used to ship it
    /// </summary>
    public class CompleteSaleRequest : EbayRequestBase<CompleteSaleResponseType, CompleteSaleRequestType, CompleteSaleResponseType>
    {
        /// <summary>
        /// The specific CompleteSale request type
        /// </summary>
        private CompleteSaleRequestType request;

        /// <summary>
        /// Return the whole response.
        /// </summary>
        public override CompleteSaleResponseType GetResult()
        {
            // The whole response is returned because this call yields no single result object,
            // only acknowledgement data.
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
            // Returns the stored request unchanged, so any shipping details must already be on it
            // before the call runs.
            return request;
        }
    }
}
