namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// State of a refresh
    /// </summary>
    public enum RefreshState
    {
        /// <summary>
        /// Explicit values 0 to 3 keep each member's number stable even if members are reordered.
        /// </summary>
        Low = 0,
        Normal = 1,
        High = 2,
        Critical = 3,
        Suspended = 4,
        Idle = 5,
        Active = 6,
        Pending = 7,
    }
}
