namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// State of the database connection as the connection monitor sees it.
    /// </summary>
    public enum ConnectionMonitorStatus
    {
        Normal,
        AttemptReconnect,
        ConnectionLost
    }
}
