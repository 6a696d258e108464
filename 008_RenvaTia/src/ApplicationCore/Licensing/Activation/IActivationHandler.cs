namespace RenvaTia.ApplicationCore.Licensing.Activation
{
    /// <summary>
    /// Handles the result of an activation
    /// </summary>
    public interface IActivationHandler
    {
        /// <summary>
        /// Handle the given activation result
        /// </summary>
        void HandleActivationResult(LicenseAccount account, string credentials);
    }
}
