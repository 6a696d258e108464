namespace RenvaTia.Actions
{
    /// <summary>
    /// How an attempt to run an action queue ended
    /// </summary>
    public enum ActionQueueOrigin
    {
        Processed,
        Completed,
        Postponed,
        Failed,
        Canceled,
        Skipped,
        TimedOut,
        Missing,
        Stale,
        Locked,
        ComputerLimited,
        NoTasks
    }
}
