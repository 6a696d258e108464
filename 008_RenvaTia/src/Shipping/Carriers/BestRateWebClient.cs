using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// The web client a carrier's api client hands to EndpointVerifier, made with a text of the counter rates
    /// credentials (CarrierFactoryProvider, which holds none: asking for the text throws before this is made)
    /// </summary>
    public class BestRateWebClient : WebClient2
    {
        /// <summary>
        /// The text it was made with
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateWebClient(string description)
        {
            Description = description;
        }
    }
}
