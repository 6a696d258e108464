namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Formats a display name
    /// </summary>
    public interface IDisplayFormatter
    {
        /// <summary>
        /// Callers that omit the source get WebRegistration.
        /// </summary>
        string GetDisplayName(LicenseSource source = LicenseSource.WebRegistration);
    }
}
