namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// License with an account state
    /// </summary>
    public interface XmlLicenseBase
    {
        /// <summary>
        /// Gets the account state of the license
        /// </summary>
        CustomerAccountStatus GetLicenseState();

        /// <summary>
        /// Gets a string that uniquely identifies the license.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets whether the license is valid
        /// </summary>
        bool IsLicenseValid();
    }
}
