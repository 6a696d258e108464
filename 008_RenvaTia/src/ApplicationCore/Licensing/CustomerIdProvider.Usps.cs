namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence server's account services: the USPS registration
    /// </summary>
    public partial interface CustomerIdProvider
    {
        /// <summary>
        /// Get the license details for a USPS registration
        /// </summary>
        LicenseRecord GetLicenseDetails(UspsLicenseRegistrationRequest request);
    }
}
