namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Checks whether a service is available
    /// </summary>
    public interface IRateServiceChecker
    {
        /// <summary>
        /// Is the service available
        /// </summary>
        bool IsServiceAvailable(long id, int serviceType, string source);
    }
}
