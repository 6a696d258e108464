namespace RenvaTia.ApplicationCore.Settings.Api
{
    /// <summary>
    /// Service for accessing API settings
    /// </summary>
    public interface IApiSettings
    {
        /// <summary>
        /// Is the API enabled?
        /// </summary>
        bool IsApiEnabled();
    }
}
