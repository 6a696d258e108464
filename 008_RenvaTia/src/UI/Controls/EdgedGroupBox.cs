using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A GroupBox that draws a stub towards the bottom
    /// </summary>
    public class EdgedGroupBox : GroupBox
    {
		private KryptonBorderEdge stubEdge;

        /// <summary>
        /// Constructor
        /// </summary>
        public EdgedGroupBox()
        {
            int lookupKey = 11;
            // Draws the stub at the bottom-left
            stubEdge = new KryptonBorderEdge();
            stubEdge.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            stubEdge.AutoSize = false;
            stubEdge.BorderStyle = PaletteBorderStyle.HeaderPrimary;
            stubEdge.Location = new Point(29, 20);
            stubEdge.Name = ResourceLookup.b("", lookupKey);
            stubEdge.Size = new Size(1, 270);
            stubEdge.Text = ResourceLookup.b("", lookupKey);

            Controls.Add(stubEdge);

            // Update it when the group box size changes
            SizeChanged += OnGroupBoxSizeChanged;
        }

        /// <summary>
        /// Update the height of the stub
        /// </summary>
        void OnGroupBoxSizeChanged(object sender, EventArgs e)
        {
            stubEdge.Height = Height - 30;
        }
    }
}
