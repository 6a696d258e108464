namespace RenvaTia.Actions
{
    /// <summary>
    /// Handles an action queue having been run
    /// </summary>
    public delegate void ActionQueueEventHandler(object sender, ActionQueueEventArgs e);
}
