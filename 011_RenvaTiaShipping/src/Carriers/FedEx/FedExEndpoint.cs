using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The FedEx web services, by the service id their requests carry in their version
    /// </summary>
    public enum FedExEndpoint
    {
        /// <summary>
        /// The locations search (the web service of namespace http://fedex.com/ws/locs)
        /// </summary>
        [ApiValue("locs")]
        GetLocations
    }
}
