namespace RenvaTia.ApplicationCore.Licensing.WebClientEnvironments
{
    /// <summary>
    /// Gives the web client environment in use
    /// </summary>
    public interface IWebClientEnvironmentFactory
    {
        /// <summary>
        /// The environment in use
        /// </summary>
        WebClientEnvironment Get();
    }
}
