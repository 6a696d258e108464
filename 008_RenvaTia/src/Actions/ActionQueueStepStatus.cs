namespace RenvaTia.Actions
{
    /// <summary>
    /// Status of a step of an action queue (ActionQueueStepEntity.StepStatus)
    /// </summary>
    public enum ActionQueueStepStatus
    {
        Pending = 0,
        Success = 1,
        Skipped = 2,
        Error = 3,
        Failed = Error,
        Postponed = 4,

        /// <summary>Shown for a pending step no failed step holds back (display only)</summary>
        Queued = 5
    }
}
