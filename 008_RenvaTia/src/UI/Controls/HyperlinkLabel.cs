using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A LinkLabel that doesn't require a LinkArea member
    /// </summary>
    public class HyperlinkLabel : Label
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HyperlinkLabel" /> class.
        /// </summary>
        public HyperlinkLabel()
        {
            ForeColor = Color.Blue;
            Font = new Font("Tahoma", Font.Size, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }
    }
}
