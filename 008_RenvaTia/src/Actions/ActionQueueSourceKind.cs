namespace RenvaTia.Actions
{
    /// <summary>
    /// Where an action queue source takes its queues from
    /// </summary>
    public enum ActionQueueSourceKind
    {
        Configured,
        Fixed
    }
}
