namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// Errors of a carrier API call
    /// </summary>
    public enum ApiLoggedError
    {
        /// <summary>
        /// The carrier's reply is not of the kind the request expects
        /// </summary>
        ResponseObjectNotRecognized
    }
}
