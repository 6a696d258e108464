using System;
using System.Windows.Forms;
using Drawing = System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace RenvaTia.Data
{
    /// <summary>
    /// Draws the size grip to identify the drag area of the window.  Needed since the form is sized to a fixed size.
    /// </summary>
    public class AutoProfileResizer
    {
        Form form;
        VisualStyleRenderer rendererGripper;
        Drawing.Rectangle rectArea = new Drawing.Rectangle();

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoProfileResizer(Form form)
        {
            if (form == null)
            {
                throw new ArgumentNullException("form");
            }

            this.form = form;

            // The grip is drawn on every form paint, over whatever the form painted in that
            // corner.
            form.Paint += OnPaint;
            form.Resize += OnResize;
            form.FormClosed += OnFormClosed;

            // Placed at once so the first paint already has the corner rectangle.
            UpdateLocation();
        }

        /// <summary>
        /// Draw the grip
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs e)
        {
            if (Application.RenderWithVisualStyles)
            {
                if (rendererGripper == null)
                {
                    // Created lazily on first paint and reused; only needed when visual styles are
                    // on.
                    rendererGripper = new VisualStyleRenderer(VisualStyleElement.Status.Gripper.Normal);
                }

                rendererGripper.DrawBackground(e.Graphics, rectArea);
            }
            else
            {
                // Without visual styles a classic grip is drawn in the same 16x16 corner.
                ControlPaint.DrawSizeGrip(e.Graphics, form.BackColor, rectArea.Left, rectArea.Top, 16, 16);
            }
        }


        /// <summary>
        /// Window resized - update the grip
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            UpdateLocation();
        }

        /// <summary>
        /// Move the location to re-draw the grip
        /// </summary>
        private void UpdateLocation()
        {
            // Invalidate the current area - to remove size grip
            form.Invalidate(rectArea);

            // Reset and invalidate new area - to show size grip
            rectArea = new Drawing.Rectangle(form.ClientSize.Width - 16, form.ClientSize.Height - 16, 16, 16);
            // The old rectangle was invalidated before moving so the stale grip is erased; e.g. a
            // 300x200 client puts the grip at (284,184).
            form.Invalidate(rectArea);
        }

        /// <summary>
        /// Form closed - release any remaining event handlers
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooking on close drops the form's references to this helper so neither keeps the
            // other alive.
            form.Paint -= OnPaint;
            form.Resize -= OnResize;
            form.FormClosed -= OnFormClosed;
        }
    }
}
