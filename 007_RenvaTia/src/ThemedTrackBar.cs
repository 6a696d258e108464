using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

/// <summary>
/// Trackbar that can be styled
/// </summary>
public partial class ThemedTrackBar : TrackBar
{
    /// <summary>
    /// Trackbar messages that return the thumb and channel rectangles, read through GetControlRect.
    /// </summary>
    const int TBM_GETTHUMBRECT = 0x419;
    const int TBM_GETCHANNELRECT = 0x41A;

    bool thumbPressed = false;
    TrackBarThumbState thumbState = TrackBarThumbState.Normal;

    /// <summary>
    /// Constructor
    /// </summary>
    public ThemedTrackBar()
    {
        // Owner drawing only when visual styles are available; otherwise the native drawing
        // remains.
        if (TrackBarRenderer.IsSupported)
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    /// <summary>
    /// Paint the Control
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Drawn into an off-screen buffer for the invalid area, then copied in one step to avoid
        // flicker.
        using (BufferedGraphics graph = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle))
        {
            Graphics g = graph.Graphics;

            // Setup handle clipping
            System.IntPtr hdc = g.GetHdc();
            SetupClipping(hdc);
            // Graphics drawing is not allowed while the HDC is held, so it is released before the
            // track is drawn.
            g.ReleaseHdc();

            if (Orientation == Orientation.Horizontal)
            {
                TrackBarRenderer.DrawHorizontalTrack(g, channelBounds);
            }
            else
            {
                TrackBarRenderer.DrawVerticalTrack(g, channelBounds);
            }

            // A disabled control always draws the disabled thumb, whatever the mouse state.
            if (Orientation == Orientation.Horizontal)
                TrackBarRenderer.DrawBottomPointingThumb(g, thumbBounds, Enabled ? thumbState : TrackBarThumbState.Disabled);
            else
                TrackBarRenderer.DrawRightPointingThumb(g, thumbBounds, Enabled ? thumbState : TrackBarThumbState.Disabled);

            graph.Render();
        }
    }

    /// <summary>
    /// Mouse move 
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);

        // Update the thumb state
        UpdateThumbState(e.Location);
    }

    /// <summary>
    /// Mouse down
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);

        // Note we are pressing 
        if (thumbBounds.Contains(e.Location))
        {
            thumbPressed = true;
        }

        // Update the state
        UpdateThumbState(e.Location);
    }

    /// <summary>
    /// Mouse Up
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);

        // No longer pressing the thumb
        thumbPressed = false;

        // Update the state
        UpdateThumbState(e.Location);
    }

    /// <summary>
    /// Establish the state for the thumb
    /// </summary>
    void UpdateThumbState(Point location)
    {
        // Without visual styles nothing is owner drawn, so the state is not tracked.
        if (!TrackBarRenderer.IsSupported)
            return;

        TrackBarThumbState state = TrackBarThumbState.Normal;
        // Pressed wins over Hot, so dragging off the thumb keeps the pressed look until mouse up.
        if (thumbPressed)
        {
            state = TrackBarThumbState.Pressed;
        }
        else if (thumbBounds.Contains(location))
        {
            state = TrackBarThumbState.Hot;
        }

        // Only redraw when the state has changed
        if (state != thumbState)
        {
            thumbState = state;
            Invalidate();
        }
    }

    /// <summary>
    /// The bounds of the thumb
    /// </summary>
    Rectangle thumbBounds
    {
        get
        {
            // Queried from the native control each time, so it follows value and size changes.
            return GetControlRect(TBM_GETTHUMBRECT);
        }
    }

    /// <summary>
    /// Retrieves the bounds of the channel
    /// </summary>
    Rectangle channelBounds
    {
        get
        {
            return GetControlRect(TBM_GETCHANNELRECT);
        }
    }
}
