using System.Windows.Forms;

namespace RenvaTia.UI
{
    /// <summary>
    /// Base of the program's own-drawn windows (the colour picker, the floating windows dialogs are raised over)
    /// </summary>
    public class ThemedForm : Form
    {
    }
}
