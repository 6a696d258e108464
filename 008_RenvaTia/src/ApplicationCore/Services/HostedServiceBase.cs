namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Hosted services
    /// </summary>
    public interface HostedServiceBase
    {
        /// <summary>
        /// Start the services
        /// </summary>
        void StartServices();

        /// <summary>
        /// Stop the services
        /// </summary>
        void StopServices();
    }
}
