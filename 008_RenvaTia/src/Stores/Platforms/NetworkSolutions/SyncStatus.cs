namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Describes the sync status
    /// </summary>
    public enum SyncStatus
    {
        /// <summary>
        /// Pending is 0, so a default-initialized status starts as Pending.
        /// </summary>
        Pending = 0,
        Synced = 1,
        Failed = 2
    }
}
