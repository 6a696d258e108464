namespace RenvaTia.Api.Configuration
{
    /// <summary>
    /// Loads and saves the API settings
    /// </summary>
    public interface ApiSettingsProvider
    {
        /// <summary>
        /// Save the settings
        /// </summary>
        void Save(ApiSettings settings);

        /// <summary>
        /// Load the settings
        /// </summary>
        ApiSettings Load();
    }
}
