namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// API for communicating with the Amazon Buy Shipping Web API
    /// </summary>
    public interface CarrierApi
    {
        /// <summary>
        /// Returns a request for communicating with the Amazon Buy Shipping Web API. Include the verify callback
        /// </summary>
        CarrierAccountContext BeginOperation(object state, CarrierRequest responseHandlingStrategy);

        /// <summary>
        /// Returns a request for communicating with the Amazon Buy Shipping Web API. No verify callback
        /// </summary>
        CarrierAccountContext BeginCancellation(object state, CarrierRequest responseHandlingStrategy);
    }
}
