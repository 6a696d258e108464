namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Theme used for the appearance of the application
    /// </summary>
    public enum AppearanceTheme
    {
        /// <summary>
        /// Default is value 0, so an unset theme is Default rather than Light or Dark.
        /// </summary>
        Default,

        Light,

        Dark
    }
}
