using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RenvaTia.UI.Controls
{
        public class FormSizeGrip
        {
            /// <summary>
            /// Management of the position and drawing of size gripper without the use of a StatusBar.
            /// Code To create instance : 
            ///             new FormSizeGrip(this);
            /// </summary>
            /// <param name="form"></param>
            public FormSizeGrip(Form form)
            {
                if (form == null)
                {
                    throw new ArgumentNullException("form");
                }
                // holds the Form object in wich is displayed the control
                hostForm = form;
                form.Paint += Paint;
                form.Resize += Resize;
                form.FormClosed += FormClosed;
                // compute the initial gripper area
                onResize();
            }

            #region variables
            /// <summary>
            /// Form where the control is displayed
            /// </summary>
            private Form hostForm;
            /// <summary>
            /// object for size gripper drawing
            /// </summary>
            private VisualStyleRenderer renderer;
            /// <summary>
            /// area of form where the size gripper is drawn
            /// </summary>
            private Rectangle gripperBounds;
            #endregion

            #region Private methods
            /// <summary>
            /// method for handling Form.Paint event
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void Paint(object sender, PaintEventArgs e)
            {
                if (Application.RenderWithVisualStyles)
                {
                    if (renderer == null)
                    {
                        renderer = new VisualStyleRenderer(VisualStyleElement.Status.Gripper.Normal);
                    }
                    renderer.DrawBackground(e.Graphics, gripperBounds);
                }
                else
                {
                    ControlPaint.DrawSizeGrip(e.Graphics, hostForm.BackColor, gripperBounds.Left, gripperBounds.Top, 16, 16);
                }
            }

            /// <summary>
            /// method for Form.Resize event handling
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void Resize(object sender, EventArgs e)
            {
                onResize();
            }

            /// <summary>
            /// method that take care of updating the area in 
            /// wich is drawn the size gripper image
            /// </summary>
            private void onResize()
            {
                hostForm.Invalidate(gripperBounds);
                gripperBounds = new Rectangle(hostForm.ClientSize.Width - 16, hostForm.ClientSize.Height - 16, 16, 16);
                hostForm.Invalidate(gripperBounds);
            }

            private void FormClosed(object sender, FormClosedEventArgs e)
            {
                hostForm.Paint -= new PaintEventHandler(Paint);
                hostForm.Resize -= new EventHandler(Resize);
                hostForm.FormClosed -= new FormClosedEventHandler(FormClosed);
            }
            #endregion   
        }
}
