using System.Windows.Forms;

namespace RenvaTia.Actions.Triggers.Editors
{
    /// <summary>
    /// The settings editor of an action trigger; a trigger without settings shows it empty
    /// </summary>
    public class ActionTriggerEditor : UserControl
    {
    }
}
