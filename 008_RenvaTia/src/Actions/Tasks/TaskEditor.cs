using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Model;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Base of the controls that edit an action task's settings (the task control hosts one)
    /// </summary>
    public class TaskEditor : UserControl
    {
        /// <summary>
        /// Add what is missing or wrong in the task's settings to the errors; an editor without checks adds none
        /// </summary>
        public virtual void ValidateTask(ICollection<MessageWithDetails> errors)
        {
        }

        /// <summary>
        /// The task's input changed (trigger, input source or input entity type); an editor that doesn't depend on it ignores it
        /// </summary>
        public virtual void NotifyTaskInputChanged(ActionTrigger trigger, ActionTaskMode inputSource, EntityType? inputType)
        {
        }
    }
}
