namespace RenvaTia.Actions
{
    /// <summary>
    /// What a step did with the data shared through its QueuedActionTask
    /// </summary>
    public enum ActionTaskState
    {
        /// <summary>Nothing shared</summary>
        None,

        /// <summary>The step added data and waits for the step that completes it</summary>
        Postponed,

        /// <summary>The step completed the data shared for it; the queue stops here</summary>
        Halted
    }
}
