namespace RenvaTia.Stores
{
    /// <summary>
    /// A feature a store type may support (StoreRateResolver.SupportsFeature)
    /// </summary>
    public enum StoreFeature
    {
        /// <summary>
        /// The store keeps an online status for its orders
        /// </summary>
        OnlineStatus,

        /// <summary>
        /// The store tells when its orders were last modified online
        /// </summary>
        LastModified,

        /// <summary>
        /// Orders are imported from what the store's source holds
        /// </summary>
        Auto
    }
}
