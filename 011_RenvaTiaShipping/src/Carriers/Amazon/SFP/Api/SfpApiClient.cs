using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// Client for checking Amazon SFP order eligibility
    /// </summary>
    public class SfpApiClient : AmazonApiClientBase
    {
        private readonly IAmazonSfpApi clientFactory;
        private readonly SfpRequestMapper responseFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public SfpApiClient(IAmazonSfpApi clientFactory,
            SfpRequestMapper responseFactory)
        {
            this.clientFactory = clientFactory;
            this.responseFactory = responseFactory;
        }

        /// <summary>
        /// Checks whether the given order is eligible for SFP
        /// </summary>
        public bool IsOrderEligible(AmazonStoreOrder amazonOrder)
        {
            return clientFactory.SubmitRequest(responseFactory.CreateUrl(amazonOrder)).Success;
        }
    }
}
