using RenvaTia.Api.Configuration;

namespace RenvaTia.Api
{
    /// <summary>
    /// Host of the API
    /// </summary>
    public interface ApiHost
    {
        /// <summary>
        /// Update the status of the API
        /// </summary>
        bool UpdateStatus(long value, bool enabled);

        /// <summary>
        /// Save the API settings
        /// </summary>
        bool SaveSettings(ApiSettings settings);

        /// <summary>
        /// Start the API with the settings; false if it could not be started
        /// </summary>
        bool Start(ApiSettings settings);
    }
}
