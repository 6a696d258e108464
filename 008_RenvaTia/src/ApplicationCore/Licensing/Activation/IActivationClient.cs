namespace RenvaTia.ApplicationCore.Licensing.Activation
{
    /// <summary>
    /// Client for requesting activation
    /// </summary>
    public interface IActivationClient
    {
        /// <summary>
        /// Request activation for the given values
        /// </summary>
        LicenseAccount RequestActivation(string username, string key);
    }
}
