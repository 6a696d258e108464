namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// Handling additional responsibilities when processing Amazon responses.
    /// </summary>
    public interface CarrierManipulator
    {
        /// <summary>
        /// Handles a response received from a successful request
        /// </summary>
        void Manipulate(CarrierRequest response);
    }
}
