namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Registers Express1 accounts
    /// </summary>
    public interface Express1AccountRegistrar
    {
        /// <summary>
        /// Gets the registration limit for the given credentials
        /// </summary>
        long GetRegistrationLimit(Express1AccountCredentials credentials);

        /// <summary>
        /// Resets the registration limit for the given credentials
        /// </summary>
        void ResetRegistrationLimit(Express1AccountCredentials credentials);
    }
}
