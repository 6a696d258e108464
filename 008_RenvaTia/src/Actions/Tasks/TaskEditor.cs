using System.Windows.Forms;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Base of the controls that edit an action task's settings (the task control hosts one)
    /// </summary>
    public class TaskEditor : UserControl
    {
    }
}
