namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence server's account services as the program resolves them (ILicenseProvider.Connection gives the
    /// LicenseServiceFacade): here the customer's id at the licence server
    /// </summary>
    public interface CustomerIdProvider
    {
        /// <summary>
        /// The customer's id at the licence server
        /// </summary>
        string GetTangoCustomerId();
    }
}
