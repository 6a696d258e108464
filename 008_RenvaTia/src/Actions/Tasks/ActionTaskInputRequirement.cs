namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Whether an action task takes input
    /// </summary>
    public enum ActionTaskInputRequirement
    {
        None,
        Optional,
        Required
    }
}
