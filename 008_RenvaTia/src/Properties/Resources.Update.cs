namespace RenvaTia.Properties {
    /// <summary>
    ///   Accessors for the strings the update check reads; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string StartRenvaTiaUpdateError {
            get {
                return ResourceManager.GetString("StartRenvaTiaUpdateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string StartRenvaTiaUpdateError2 {
            get {
                return ResourceManager.GetString("StartRenvaTiaUpdateError2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string UIProgressDialog_frm {
            get {
                return ResourceManager.GetString("UIProgressDialog_frm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string UIProgressDialog_Updating_messages {
            get {
                return ResourceManager.GetString("UIProgressDialog_Updating_messages", resourceCulture);
            }
        }
    }
}
