namespace RenvaTia.Actions
{
    /// <summary>
    /// What an action context schedules its work through (ActionContext.Scheduler). No caller uses a member of it yet.
    /// </summary>
    public interface IActionArgumentManager
    {
    }
}
