namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// License identified by a key
    /// </summary>
    public interface LicenseBase
    {
        /// <summary>
        /// Gets a string that uniquely identifies the license.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets the license key
        /// </summary>
        string GetLicenseKey();

        /// <summary>
        /// Gets whether the license is valid
        /// </summary>
        bool HasValidLicense();

        /// <summary>
        /// Gets the type of the license
        /// </summary>
        string GetLicenseType();

        /// <summary>
        /// Gets the status of the license
        /// </summary>
        string GetLicenseStatus();

        /// <summary>
        /// Sets the license key
        /// </summary>
        void SetLicenseKey(string key);
    }

}
