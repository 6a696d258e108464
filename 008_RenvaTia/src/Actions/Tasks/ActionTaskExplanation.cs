using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Actions.Triggers;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// The line under a task editor telling what the task runs on
    /// </summary>
    public class ActionTaskExplanation : UserControl
    {
        readonly Label label = new Label { Dock = DockStyle.Fill };

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskExplanation()
        {
            Controls.Add(label);
            label.Click += (sender, e) => EditClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The user clicked the explanation to edit the task's conditions
        /// </summary>
        public event EventHandler EditClicked;

        /// <summary>
        /// Show the input of the given task; hidden when the task names none
        /// </summary>
        public void UpdateExplanation(ActionTask task, ActionTrigger trigger, IEnumerable<ActionTaskControl> allTasks)
        {
            label.Text = task.InputLabel;
            Visible = label.Text.Length > 0;
        }
    }
}
