namespace RenvaTia.Properties {
    /// <summary>
    ///   Accessors for the strings the licensing components read; the strings are not shipped and stay absent from the resource set
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string: the name of the database lock TangoLogShipmentProcessor takes.
        /// </summary>
        public static string GlobalTangoLogShipmentProcessorMutex {
            get {
                return ResourceManager.GetString("GlobalTangoLogShipmentProcessorMutex", resourceCulture);
            }
        }
    }
}
