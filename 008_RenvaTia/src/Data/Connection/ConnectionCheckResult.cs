namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// The outcome of checking whether a lost database connection can be opened again
    /// </summary>
    public enum ConnectionCheckResult
    {
        /// <summary>
        /// The connection opened again
        /// </summary>
        Connected,

        /// <summary>
        /// The connection could not be opened again: the program cannot go on
        /// </summary>
        Crash
    }
}
