namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// The names the stored documents of shipping items are kept under
    /// </summary>
    public static class DocumentItemConstants
    {
        /// <summary>
        /// The item types
        /// </summary>
        public static class ItemTypes
        {
            /// <summary>
            /// A DalvaVel manifest
            /// </summary>
            public const string DalvaVelManifest = "DalvaVelManifest";
        }
    }
}
