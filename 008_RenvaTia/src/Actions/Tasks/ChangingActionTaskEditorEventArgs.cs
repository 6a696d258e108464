using System.ComponentModel;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Handler of a task editor about to change its task
    /// </summary>
    public delegate void ChangingActionTaskEditorEventHandler(object sender, ChangingActionTaskEditorEventArgs e);

    /// <summary>
    /// A task editor is about to change from one task to another; a listener may cancel it
    /// </summary>
    public class ChangingActionTaskEditorEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChangingActionTaskEditorEventArgs(ActionTask oldTask, ActionTask newTask)
        {
            OldTask = oldTask;
            NewTask = newTask;
        }

        /// <summary>The task being left</summary>
        public ActionTask OldTask { get; }

        /// <summary>The task being chosen</summary>
        public ActionTask NewTask { get; }
    }
}
