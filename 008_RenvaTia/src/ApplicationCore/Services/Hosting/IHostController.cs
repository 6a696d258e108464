namespace RenvaTia.ApplicationCore.Services.Hosting
{
    /// <summary>
    /// Controls the service host
    /// </summary>
    public interface IHostController
    {
        /// <summary>
        /// Get the hosted service
        /// </summary>
        RenvaTiaServiceBase GetHostService();

        /// <summary>
        /// Start the host
        /// </summary>
        void StartHost();

        /// <summary>
        /// Stop the host
        /// </summary>
        void StopHost();

        /// <summary>
        /// Restart the host
        /// </summary>
        void RestartHost(int timeOutInMilliseconds);
    }
}
