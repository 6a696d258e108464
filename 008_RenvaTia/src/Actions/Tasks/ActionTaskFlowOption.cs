using System.ComponentModel;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Where the action goes after a task, as stored in the task's and step's flow fields.
    /// A negative value -(i + 1) instead flows to the task at index i.
    /// </summary>
    public enum ActionTaskFlowOption
    {
        [Description("Go to next task")]
        NextStep = 0,
        Continue = NextStep,

        [Description("Quit")]
        Quit = 1,
        Halt = Quit,

        /// <summary>The queue stops on this step and runs it again when resumed</summary>
        [Description("Suspend")]
        Suspend = 2
    }
}
