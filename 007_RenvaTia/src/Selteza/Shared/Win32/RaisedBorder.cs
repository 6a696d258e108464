using System;
using System.Windows.Forms;

namespace Selteza.Shared.Win32
{
    /// <summary>
    /// Helper class for providing a raised border on panels and user controls.
    /// </summary>
    public partial class RaisedBorder : NativeWindow
    {
        Control parent;

        /// <summary>
        /// Constructor for a Panel.
        /// </summary>
        public RaisedBorder(Panel target)
            : this((Control)target)
        {
        }

        /// <summary>
        /// Constructor for a UserControl.
        /// </summary>
        public RaisedBorder(UserControl target)
            : this((Control)target)
        {
        }

        /// <summary>
        /// Applies a raised border to a panel.
        /// </summary>
        public static void Apply(Panel target)
        {
            // The new instance is kept alive only by the handlers it hooks on the target.
            new RaisedBorder(target);
        }

        /// <summary>
        /// Applies a raised border to a User Control.
        /// </summary>
        public static void Apply(UserControl target)
        {
            new RaisedBorder(target);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        private RaisedBorder(Control target)
        {
            // Store the parent
            parent = target;

            // Hook the HandleCreated event so we can create our window as soon as possible
            target.HandleCreated += OnControlHandleCreated;

            // Hook the HandleDestroyed event to release when our target is destroyed
            target.HandleDestroyed += OnControlHandleDestroyed;

            // Every resize repaints the whole target so the border is redrawn at the new size.
            target.Resize += OnResize;

            // If the Handle of our target has already been created (perhaps we were called
            // from the constructor), we won't receive a HandleCreated event, so we need to
            // create our window immediately.  The method will receive an EventArgs.Empty.
            if (target.IsHandleCreated)
                OnControlHandleCreated(target, EventArgs.Empty);
        }

        /// <summary>
        /// Redraw on resize.
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            parent.Invalidate();
        }


        /// <summary>
        /// Determine if the border should be drawn.
        /// </summary>
        private bool IsRaisedBorderEligible
        {
            get
            {
                // Outside Windows XP the border is never drawn.
                if (!DesktopUtility.IsWindowsXP)
                {
                    return false;
                }

                Panel parentPanel = parent as Panel;
                if (parentPanel != null)
                {
                    // For panels and user controls the border is drawn only when their own style
                    // is Fixed3D.
                    return parentPanel.BorderStyle == BorderStyle.Fixed3D;
                }

                UserControl parentUserControl = parent as UserControl;
                if (parentUserControl != null)
                {
                    return parentUserControl.BorderStyle == BorderStyle.Fixed3D;
                }

                // Other control types reach here only through the private constructor and are
                // always eligible.
                return true;
            }
        }

        /// <summary>
        /// The control whose handle has been destroyed
        /// </summary>
        private void OnControlHandleDestroyed(object sender, EventArgs e)
        {
            // Our target has been destroyed, so we can release our window handle
            ReleaseHandle();
        }
    }
}
