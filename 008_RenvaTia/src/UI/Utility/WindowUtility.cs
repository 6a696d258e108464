using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Win32;
using Selteza.Shared.Utility;

namespace RenvaTia.UI.Utility
{
    /// <summary>
    /// Intercepts WM_NCPAINT messages to enable the window to draw with a border inset, using the themed colors for the border
    /// </summary>
    public class WindowUtility : NativeWindow
    {
        Control window;

        /// <summary>
        /// Creates a WindowUtility for the specified panel
        /// </summary>
        public WindowUtility(Panel control) : this((Control)control)
        {

        }

        /// <summary>
        /// Creates a WindowUtility for the specified control
        /// </summary>
        public WindowUtility(UserControl control) : this((Control)control)
        {

        }

        /// <summary>
        /// Enables borders to be drawn on the panel
        /// </summary>
        public static void Attach(Panel panel)
        {
            new WindowUtility(panel);
        }

        /// <summary>
        /// Enables borders to be drawn on the specified user control
        /// </summary>
        public static void Attach(UserControl userControl)
        {
            new WindowUtility(userControl);
        }

        /// <summary>
        /// Enables themed borders on the bordered panels and user controls of the form
        /// </summary>
        public static void FormatForTheme(Form form)
        {
            foreach (Control control in form.Controls)
            {
                if (control is Panel panel)
                {
                    Attach(panel);
                }
                else if (control is UserControl userControl)
                {
                    Attach(userControl);
                }
            }
        }

        /// <summary>
        /// Base constructor that takes any Control
        /// </summary>
        WindowUtility(Control control)
        {
            this.window = control;

            // Track the HandleCreated and HandleDestroyed events so we know when to attach and release the message handler
            control.HandleCreated += new EventHandler(OnControlHandleCreated);
            control.HandleDestroyed += new EventHandler(OnControlHandleDestroyed);
            control.Resize += OnControlResize;

            // If we missed the event
            if (control.IsHandleCreated)
            {
                OnControlHandleCreated(control, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Invalidates after a resize so the border gets redrawn
        /// </summary>
        private void OnControlResize(object sender, EventArgs e)
        {
            window.Invalidate();
        }

        /// <summary>
        /// Does the packager own the border?
        /// </summary>
        bool DoesPackagerOwnBorder
        {
            get
            {
                if (!DisplayUtility.IsThemed)
                {
                    return false;
                }

                Panel panel = window as Panel;
                if (panel != null)
                {
                    return panel.BorderStyle == BorderStyle.Fixed3D;
                }
                else
                {
                    UserControl userControl = window as UserControl;
                    if (userControl != null)
                    {
                        return userControl.BorderStyle == BorderStyle.Fixed3D;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Control handle created
        /// </summary>
        void OnControlHandleCreated(object sender, EventArgs e)
        {
            AssignHandle(window.Handle);

            // This forces the window to recalculate its non-client area.
            NativeMethods.SetWindowPos(window.Handle, IntPtr.Zero, 0, 0, 0, 0, NativeMethods.SWP_NOSIZE | NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOZORDER | NativeMethods.SWP_NOACTIVATE | NativeMethods.SWP_FRAMECHANGED);
        }

        /// <summary>
        /// Control handle destroyed
        /// </summary>
        void OnControlHandleDestroyed(object sender, EventArgs e)
        {
            ReleaseHandle();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_NCPAINT && DoesPackagerOwnBorder)
            {
                // Paint the borders using the theme colors
                IntPtr region = PaintBorder(ref m);

                // Call the default windows processing (required to paint the window)
                base.WndProc(ref m);

                // Free the region we allocated
                if (region != IntPtr.Zero)
                {
                    NativeMethods.DeleteObject(region);
                }
            }
            else
            {
                // Not the message we care about
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Paints the border of the specified control with the theme.  Returns the region clipped
        /// by the window being borderered.
        /// </summary>
        IntPtr PaintBorder(ref Message m)
        {
            IntPtr hDC = NativeMethods.GetWindowDC(m.HWnd);

            NativeMethods.NativeRect r;
            NativeMethods.GetWindowRect(window.Handle, out r);

            // Rectangle for the full border
            Rectangle borderRect = new Rectangle(0, 0, r.Right - r.Left - 1, r.Bottom - r.Top - 1);

            Rectangle clipRect = new Rectangle(1, 1, borderRect.Width - 2, borderRect.Height - 2);

            try
            {
                using (Graphics g = Graphics.FromHdc(hDC))
                {
                    using (Pen p = new Pen(System.Windows.Forms.VisualStyles.VisualStyleInformation.TextControlBorder))
                    {
                        // Outside border
                        g.DrawRectangle(p, borderRect);
                    }

                    using (Pen p = new Pen(window.BackColor))
                    {
                        // Inside border
                        g.DrawRectangle(p, clipRect);
                    }
                }

            }
            finally
            {
                NativeMethods.ReleaseDC(m.HWnd, hDC);
            }

            borderRect = window.RectangleToScreen(borderRect);

            int left = borderRect.Left;
            int top = borderRect.Top;
            int right = borderRect.Right - 3;
            int bottom = borderRect.Bottom - 3;

            IntPtr region = NativeMethods.CreateRectRgn(left, top, right, bottom);
            if (m.WParam == (IntPtr)NativeMethods.WPARAM.SIMPLEREGION)
            {
                m.WParam = region;
            }
            else
            {
                NativeMethods.CombineRgn(m.WParam, m.WParam, region, NativeMethods.RGN_AND);
            }

            m.Result = IntPtr.Zero;

            return region;
        }
    }
}
