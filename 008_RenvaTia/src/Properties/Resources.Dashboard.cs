namespace RenvaTia.Properties {
    /// <summary>
    ///   Accessors for the strings the release notes dashboard reads; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string WelcomeDashboardItemProviderReleaseNotesDashboardItemIdentifierFormat {
            get {
                return ResourceManager.GetString("WelcomeDashboardItemProviderReleaseNotesDashboardItemIdentifierFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ReleaseNotes {
            get {
                return ResourceManager.GetString("ReleaseNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string WelcomeDashboardItemProviderWelcome {
            get {
                return ResourceManager.GetString("WelcomeDashboardItemProviderWelcome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ReleaseNotesViewModelHeaderFormat {
            get {
                return ResourceManager.GetString("ReleaseNotesViewModelHeaderFormat", resourceCulture);
            }
        }
    }
}
