using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// The folder tree control interface
    /// </summary>
    public interface FolderTreeControl
    {
        /// <summary>
        /// The user control that contains the content
        /// </summary>
        UserControl ContentControl { get; }

        /// <summary>
        /// Refresh the control
        /// </summary>
        void Refresh();
    }
}
