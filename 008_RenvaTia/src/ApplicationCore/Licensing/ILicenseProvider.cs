namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Provides license services
    /// </summary>
    public interface ILicenseProvider
    {
        /// <summary>
        /// Whether each call returns a new or a shared instance is left to the implementation.
        /// </summary>
        CustomerIdProvider Connection();

        LicenseService2 Downloader();
    }
}
