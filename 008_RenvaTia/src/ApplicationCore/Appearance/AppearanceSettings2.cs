namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// The look of the program: the active theme and whether it minimizes to the tray. The settings page chooses a scheme (and dark colours),
    /// which becomes the active theme when flushed; a user's saved settings set the theme directly.
    /// </summary>
    public static class AppearanceSettings2
    {
        static AppearanceTheme theme;
        static bool minimizeToTray;

        /// <summary>
        /// The scheme chosen on the settings page, not yet active
        /// </summary>
        public static AppearanceTheme SelectedScheme { get; set; }

        /// <summary>
        /// Whether dark colours are chosen on the settings page, over the selected scheme
        /// </summary>
        public static bool IsDarkColor { get; set; }

        /// <summary>
        /// The active theme
        /// </summary>
        public static AppearanceTheme Theme => theme;

        /// <summary>
        /// Start with the default look, until a user's settings are applied
        /// </summary>
        public static void Load()
        {
            SetTheme(AppearanceTheme.Default);
            minimizeToTray = false;
        }

        /// <summary>
        /// Make the choice of the settings page the active theme
        /// </summary>
        public static void Flush()
        {
            theme = IsDarkColor ? AppearanceTheme.Dark : SelectedScheme;
        }

        /// <summary>
        /// Make the given theme active, and the choice shown on the settings page
        /// </summary>
        public static void SetTheme(AppearanceTheme value)
        {
            theme = value;
            SelectedScheme = value;
            IsDarkColor = value == AppearanceTheme.Dark;
        }

        public static AppearanceTheme GetTheme() => theme;

        public static void SetMinimizeToTray(bool value)
        {
            minimizeToTray = value;
        }

        public static bool GetMinimizeToTray() => minimizeToTray;
    }
}
