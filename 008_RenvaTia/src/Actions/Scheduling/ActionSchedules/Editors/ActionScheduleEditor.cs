using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.UI;
using log4net;

namespace RenvaTia.Actions.Scheduling.ActionSchedules.Editors
{
    /// <summary>
    /// Base class for all action schedule editors that defines the operations on the schedule editor.
    /// </summary>
    [TypeDescriptionProvider(typeof(UserControlTypeDescriptionProvider))]
    public abstract class ActionScheduleEditor: UserControl
    {
        /// <summary>
        /// Load the action schedule into the editor.
        /// </summary>
        public abstract void LoadActionSchedule(ActionSchedule actionSchedule);
    }
}
