using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Version fo the slider supporting proper hot and Pressed images.
    /// </summary>
    public class WidthTrackBar : TrackBar
    {
        const int TBM_GETTHUMBRECT = 0x419;
        const int TBM_GETCHANNELRECT = 0x41A;
        const int WM_PRINTCLIENT = 0x318;
        const int PRF_CLIENT = 0x4;

        TrackBarThumbState thumbState = TrackBarThumbState.Normal;
        bool isClicking;

        /// <summary>
        /// Constructor
        /// </summary>
        public WidthTrackBar()
        {
            // We can only paint ourselves if it's supported.  We won't paint the non-client area.
            if (TrackBarRenderer.IsSupported)
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }
        }

        /// <summary>
        /// Gets the bounds of the track
        /// </summary>
        Rectangle TrackBounds
        {
            get { return GetTrackbarRect(TBM_GETCHANNELRECT); }
        }

        /// <summary>
        /// Gets the bounds of the slider
        /// </summary>
        Rectangle ThumbBounds
        {
            get { return GetTrackbarRect(TBM_GETTHUMBRECT); }
        }

        /// <summary>
        /// Paint ourselves
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (BufferedGraphics graphics = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle))
            {
                // Get the HDC and scroll it.
                Graphics g = graphics.Graphics;
                IntPtr hdc = g.GetHdc();
                ScrollDC(hdc);
                g.ReleaseHdc();

                // Draw the track
                if (Orientation == Orientation.Horizontal)
                {
                    TrackBarRenderer.DrawHorizontalTrack(g, TrackBounds);
                }
                else
                {
                    TrackBarRenderer.DrawVerticalTrack(g, TrackBounds);
                }

                // Draw the Thumb
                TrackBarRenderer.DrawBottomPointingThumb(g, ThumbBounds, Enabled ? thumbState : TrackBarThumbState.Disabled);

                graphics.Render();
            }
        }

        /// <summary>
        /// Handle mouse movements for Hot state
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UpdateHotState(e.Location);
        }

        /// <summary>
        /// Handle mouse downs for Pressed state
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ThumbBounds.Contains(e.Location))
            {
                isClicking = true;
            }

            UpdateHotState(e.Location);
        }

        /// <summary>
        /// Handle mouse ups for pressed state
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            isClicking = false;
            UpdateHotState(e.Location);
        }

        /// <summary>
        /// Update the Hot State for the given location
        /// </summary>
        void UpdateHotState(Point location)
        {
            if (!TrackBarRenderer.IsSupported)
            {
                return;
            }

            TrackBarThumbState oldState = thumbState;
            TrackBarThumbState newState = TrackBarThumbState.Normal;

            if (isClicking)
            {
                newState = TrackBarThumbState.Pressed;
            }
            else if (ThumbBounds.Contains(location))
            {
                newState = TrackBarThumbState.Hot;
            }

            if (newState != oldState)
            {
                thumbState = newState;
                Invalidate();
            }
        }

        /// <summary>
        /// Get the rect for the given Trackbar message
        /// </summary>
        Rectangle GetTrackbarRect(int track)
        {
            NativeMethods.NativeRect channelRect = new NativeMethods.NativeRect();
            NativeMethods.SendMessage(Handle, track, IntPtr.Zero, ref channelRect);
            return Rectangle.FromLTRB(channelRect.left, channelRect.top, channelRect.right, channelRect.bottom);
        }

        /// <summary>
        /// Scroll the HDC so it's in the correct offset for its parent
        /// </summary>
        void ScrollDC(IntPtr hdc)
        {
            NativeMethods.NativePoint point = new NativeMethods.NativePoint();
            NativeMethods.SetViewportOrgEx(hdc, -Left, -Top, ref point);
            NativeMethods.SendMessage(Parent.Handle, WM_PRINTCLIENT, hdc, (IntPtr)PRF_CLIENT);
            NativeMethods.SetViewportOrgEx(hdc, point.x, point.y, ref point);
        }
    }
}
