namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Base contract for Express1 account credentials
    /// </summary>
    public interface Express1CredentialsBase
    {
        /// <summary>
        /// Gets the registration token for the given credentials
        /// </summary>
        string GetRegistrationToken(Express1AccountCredentials credentials);
    }
}
