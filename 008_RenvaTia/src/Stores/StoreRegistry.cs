namespace RenvaTia.Stores
{
    /// <summary>
    /// The kind of store a store type's download limits, download strategy, schedule or address capabilities are made for
    /// </summary>
    public enum StoreRegistry
    {
        /// <summary>
        /// A store the program downloads from through its online API
        /// </summary>
        Connected,

        /// <summary>
        /// An AmeriCommerce store
        /// </summary>
        AmeriCommerce,

        /// <summary>
        /// A store that ships only within the USA
        /// </summary>
        UsaOnly,

        /// <summary>
        /// A store downloaded a number of days back
        /// </summary>
        DaysBack
    }
}
