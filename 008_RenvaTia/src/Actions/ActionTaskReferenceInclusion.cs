using System.ComponentModel;

namespace RenvaTia.Actions
{
    /// <summary>
    /// How a task named in an action's task summary is shown when it can't be found
    /// </summary>
    public enum ActionTaskReferenceInclusion
    {
        [Description("(Missing task)")]
        Missing
    }
}
