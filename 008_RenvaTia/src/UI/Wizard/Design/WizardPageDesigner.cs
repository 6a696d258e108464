/*
 * Design-time painter for wizard pages that swaps the standard designer dot grid for dotted layout
 * guides and a gray-bordered tag showing the page's site name in the bottom-left corner. Whether
 * the guides appear is held in a per-designer flag that callers switch through the get/set pair.
 * Turning the flag on or off repaints the page, but the name tag is drawn whether or not the
 * guides are enabled. The tag's brushes and pen are static, so every designer instance shares
 * them.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RenvaTia.UI.Wizard.Design
{
    /// <summary>
    /// Designer for wizard pages
    /// </summary>
    class WizardPageDesigner : ParentControlDesigner
    {
        bool drawGrid = true;

        /// <summary>
        /// Indicates if the designer draws its layout guides.
        /// </summary>
        public bool GetAdornmentsEnabled()
        {
            return drawGrid;
        }

        /// <summary>
        /// Sets whether the designer draws its layout guides.
        /// </summary>
        public void SetAdornmentsEnabled(bool value)
        {
            // Invalidating only when the value actually changes avoids needless repaints; Control
            // can be null before the designer is bound to a page.
            if (drawGrid != value)
            {
                drawGrid = value;

                if (Control != null)
                {
                    Control.Invalidate();
                }
            }
        }

        /// <summary>
        /// Turn off the default designer grid
        /// </summary>
        protected override void PreFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);

            // Turned off every time properties are filtered, so the built-in grid never draws on
            // top of the custom guides.
            base.DrawGrid = false;
        }

        /// <summary>
        /// Paint adornments for the control
        /// </summary>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            Graphics g = pe.Graphics;

            WizardPage parentControl = (WizardPage) Control;
            WizardForm wizardControl = parentControl.Wizard;

            if (parentControl != null && drawGrid)
            {
                Rectangle clientRect = parentControl.ClientRectangle;

                // Width and height are rounded down to multiples of 8 so the guides land on an
                // 8-pixel grid; for example, a width of 397 becomes 392.
                if (clientRect.Width % 8 > 0)
                {
                    clientRect.Width = ((clientRect.Width / 8) * 8);
                }

                if (clientRect.Height % 8 > 0)
                {
                    clientRect.Height = ((clientRect.Height / 8) * 8);
                }

                // One polyline traces vertical guides at 24, 40 and 56 pixels in from each side,
                // spanning from 8 below the top to 8 above the bottom. It then closes a top edge
                // back to x+24, retraces down that edge and runs along the bottom to right-24,
                // forming the outer margin rectangle.
                Point[] points = new Point[]
                                     {
                                         new Point(new Size(clientRect.X + 24, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.X + 24, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.X + 40, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.X + 40, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.X + 56, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.X + 56, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.Right - 56, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.Right - 56, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.Right - 40, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.Right - 40, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.Right - 24, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.Right - 24, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.X + 24, clientRect.Y + 8)),
                                         new Point(new Size(clientRect.X + 24, clientRect.Bottom - 8)),
                                         new Point(new Size(clientRect.Right - 24, clientRect.Bottom - 8))
                                     };

                using (Pen p = new Pen(Brushes.Gray))
                {
                    p.DashStyle = DashStyle.Dot;
                    g.DrawLines(p, points);
                }
            }

            // Draw the page name
            Rectangle pageNameRect = new Rectangle(0, parentControl.Height - 20, 32, 16);
            // The site name is shown only when the page belongs to a wizard; otherwise an empty
            // tag is drawn.
            string pageNameText = (parentControl != null && wizardControl != null) ? parentControl.Site.Name : "";

            SizeF stringSize = g.MeasureString(pageNameText, Control.Font);
            // The tag is as wide as the measured text plus 4 pixels of padding; for example, text
            // measuring 50.7 pixels gives a width of 54. Its height stays at 16, placed 20 pixels
            // above the page's bottom edge.
            pageNameRect.Width = (int) stringSize.Width + 4;

            g.FillRectangle(pageNameBrush, pageNameRect);
            g.DrawRectangle(pageNameBorderPen, pageNameRect);

            // Centering on both axes keeps the name in the middle of the padded 16-pixel-high tag.
            StringFormat pageNameFormat = new StringFormat();
            pageNameFormat.Alignment = StringAlignment.Center;
            pageNameFormat.LineAlignment = StringAlignment.Center;

            g.DrawString(pageNameText, Control.Font, pageNameTextBrush, pageNameRect, pageNameFormat);
        }

        /// <summary>
        /// Static, so every designer instance paints with these same brush and pen objects.
        /// </summary>
        static SolidBrush pageNameBrush = new SolidBrush(Color.White);
        static SolidBrush pageNameTextBrush = new SolidBrush(Color.Gray);
        static Pen pageNameBorderPen = new Pen(Color.Gray);
    }
}
