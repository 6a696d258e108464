namespace RenvaTia.Stores
{
    /// <summary>
    /// Which way a store's orders are kept up to date (StoreRateResolver.IsCapabilitySupported)
    /// </summary>
    public enum StoreUpdateMode
    {
        /// <summary>
        /// Orders are downloaded from the store
        /// </summary>
        Download,

        /// <summary>
        /// Orders are downloaded from the store and their changes sent back
        /// </summary>
        Both
    }
}
