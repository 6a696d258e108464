namespace RenvaTia.Properties {
    /// <summary>
    ///   Accessors for the strings the action editor and dispatcher read; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ComputerLimitListEmptyError {
            get {
                return ResourceManager.GetString("ComputerLimitListEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameNotNullError {
            get {
                return ResourceManager.GetString("NameNotNullError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string EmptyFilterQuestion {
            get {
                return ResourceManager.GetString("EmptyFilterQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoRecursionError {
            get {
                return ResourceManager.GetString("NoRecursionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CreateLabelIssue {
            get {
                return ResourceManager.GetString("CreateLabelIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ThePluralized {
            get {
                return ResourceManager.GetString("ThePluralized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OrderCreateWithOrderDownloadedZeroError {
            get {
                return ResourceManager.GetString("OrderCreateWithOrderDownloadedZeroError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OrderCreateWithOrderDownloadedZeroStoreNoPermissionError {
            get {
                return ResourceManager.GetString("OrderCreateWithOrderDownloadedZeroStoreNoPermissionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OrderCreateWithOrderDownloadedZeroStoreNoPermissionError2 {
            get {
                return ResourceManager.GetString("OrderCreateWithOrderDownloadedZeroStoreNoPermissionError2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OrderCreateWithOrderDownloadedZeroMessage {
            get {
                return ResourceManager.GetString("OrderCreateWithOrderDownloadedZeroMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string DisabledTaskQuestion {
            get {
                return ResourceManager.GetString("DisabledTaskQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string SaveAndRetryQuestion {
            get {
                return ResourceManager.GetString("SaveAndRetryQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TrueDeleteError {
            get {
                return ResourceManager.GetString("TrueDeleteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string CleaningUpScheduledItems {
            get {
                return ResourceManager.GetString("CleaningUpScheduledItems", resourceCulture);
            }
        }
    }
}
