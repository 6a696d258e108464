using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls.Colors
{
    /// <summary>
    /// The standard colour dialog, opened on a given colour
    /// </summary>
    public class CustomColorDialog : ColorDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomColorDialog(Color color)
        {
            Color = color;
        }
    }
}
