namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Base contract for USPS registration
    /// </summary>
    public interface UspsRegistrationBase
    {
        /// <summary>
        /// Creates the registration for the given request
        /// </summary>
        UspsRegistrationResult CreateRegistration(UspsRegistrationRequest request);
    }
}
