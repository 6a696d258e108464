namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Customer registration for Express1 accounts
    /// </summary>
    public interface ICustomerRegistration
    {
        /// <summary>
        /// Gets the registration state for the given credentials
        /// </summary>
        RegistrationResult GetRegistrationState(Express1AccountCredentials credentials);

        /// <summary>
        /// Saves the registration state for the given credentials
        /// </summary>
        void SaveRegistrationState(Express1AccountCredentials credentials);
    }
}
