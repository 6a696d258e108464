namespace RenvaTia.Stores.Platforms.Newegg.Enums
{
    /// <summary>
    /// Newegg sync status
    /// </summary>
    public enum NeweggSyncStatus
    {
        /// <summary>
        /// Pending
        /// </summary>
        Pending = 0,

        /// <summary>
        /// In progress
        /// </summary>
        InProgress = 1,

        /// <summary>
        /// Completed
        /// </summary>
        Completed = 2,

        /// <summary>
        /// Failed
        /// </summary>
        Failed = 3
    }
}
