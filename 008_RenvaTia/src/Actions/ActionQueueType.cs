namespace RenvaTia.Actions
{
    /// <summary>
    /// Which runtime an action queue runs in (stored in ActionQueue.ActionQueueType; the settings' action runtime)
    /// </summary>
    public enum ActionQueueType
    {
        UserInterface = 0,
        Sequential = 1
    }
}
