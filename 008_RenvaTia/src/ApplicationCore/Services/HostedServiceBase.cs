namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Hosted services
    /// </summary>
    public interface HostedServiceBase
    {
        /// <summary>
        /// Register the services to start with the program
        /// </summary>
        void RegisterServices();

        /// <summary>
        /// Remove the services from those that start with the program
        /// </summary>
        void UnregisterServices();
    }
}
