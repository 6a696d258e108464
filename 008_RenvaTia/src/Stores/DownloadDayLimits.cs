namespace RenvaTia.Stores
{
    /// <summary>
    /// How many days back a store's first download may reach: a default and an upper limit (none when not set)
    /// </summary>
    public class DownloadDayLimits
    {
        private int defaultDays;
        private int? upperLimit;

        /// <summary>
        /// Limits for the given kind of store
        /// </summary>
        public DownloadDayLimits(StoreRegistry kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// The kind of store the limits are for
        /// </summary>
        public StoreRegistry Kind { get; }

        /// <summary>
        /// The number of days offered when the user has not chosen one
        /// </summary>
        public int GetDefaultDays() => defaultDays;

        /// <summary>
        /// Set the number of days offered when the user has not chosen one
        /// </summary>
        public void SetDefaultDays(int days) => defaultDays = days;

        /// <summary>
        /// The most days back allowed; null when there is no limit
        /// </summary>
        public int? GetUpperLimit() => upperLimit;

        /// <summary>
        /// Set the most days back allowed
        /// </summary>
        public void SetUpperLimit(int? days) => upperLimit = days;
    }
}
