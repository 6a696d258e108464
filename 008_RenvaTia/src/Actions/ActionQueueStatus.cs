namespace RenvaTia.Actions
{
    /// <summary>
    /// The state of an action queue (ActionQueueEntity.Status). Queued (1) and Failure (4) are the values the dispatcher's SQL
    /// resets failed queues with; Pending, Queued and Zombie (0, 1, 5) are the ones the queue sources pick up to run.
    /// </summary>
    public enum ActionQueueStatus
    {
        /// <summary>
        /// Triggered; its steps are not created yet
        /// </summary>
        Pending = 0,

        /// <summary>
        /// Its steps are created and it runs from its next step
        /// </summary>
        Queued = 1,

        /// <summary>
        /// A step postponed itself
        /// </summary>
        Postponed = 2,

        /// <summary>
        /// All its steps succeeded
        /// </summary>
        Success = 3,

        /// <summary>
        /// A step failed
        /// </summary>
        Failure = 4,

        /// <summary>
        /// Its current step finished elsewhere and is to be finished before it continues
        /// </summary>
        Zombie = 5,

        /// <summary>
        /// The failed queues the dashboard counts
        /// </summary>
        Error = Failure
    }
}
