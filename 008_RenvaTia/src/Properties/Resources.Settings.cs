namespace RenvaTia.Properties {
    /// <summary>
    ///   Accessors for the strings the settings uploader reads; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string InlineListDelimited {
            get {
                return ResourceManager.GetString("InlineListDelimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string KeyValueDelimited {
            get {
                return ResourceManager.GetString("KeyValueDelimited", resourceCulture);
            }
        }
    }
}
