/*
 * Animated bar that fills itself with a horizontal BackColor-to-ForeColor gradient, tiled
 * mirror-wise and slid sideways on a 20 ms timer. The timer runs only while the control is both
 * visible and enabled. It is created on first need, stopped otherwise and disposed with the
 * control. Each tick adds Speed to the offset and repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public class ShimmerBar : Control
{
    Timer tmr;
    float motion = 0;
    /// <summary>
    /// Pixels added to the offset per tick; at 5 every 20 ms the bar nominally moves about 250
    /// pixels a second.
    /// </summary>
    float spin = 5;

    public ShimmerBar()
    {
        SetStyle(ControlStyles.ResizeRedraw, true);
        // Double buffering keeps the frequent repaints from flickering.
        SetStyle(ControlStyles.DoubleBuffer, true);

        this.BackColor = Color.RoyalBlue;
        this.ForeColor = Color.White;
    }

    public float Speed
    {
        get
        {
            return spin;
        }
        set
        {
            spin = value;
        }
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        SetTimer();
        base.OnEnabledChanged(e);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        SetTimer();
        base.OnVisibleChanged(e);
    }

    private void SetTimer()
    {
        // Called on both visibility and enabled changes, so the animation runs only when both are
        // true.
        if( this.Visible && this.Enabled)
        {
            if( tmr == null )
            {
                tmr = new Timer();
                tmr.Interval = 20;
                tmr.Tick += new EventHandler(AdvanceAnimation);
            }

            tmr.Start();
        }
        else
        {
            if( tmr != null )
            {
                tmr.Stop();
            }
        }
    }

    protected override void Dispose( bool disposing )
    {
        base.Dispose(disposing);

        // The Tick handler is detached before disposal so the timer no longer refers to this
        // control.
        if( disposing && tmr != null )
        {
            tmr.Stop();
            tmr.Tick -= new EventHandler(AdvanceAnimation);
            tmr.Dispose();
            tmr = null;
        }
    }

    /// <summary>
    /// Raised with each timer tick
    /// </summary>
    public void AdvanceAnimation( object sender, EventArgs e )
    {
        motion += spin;

        // With a width of 100 and a speed of 5, the offset climbs 0, 5, … 105 and then jumps to
        // -100.
        if( motion > this.Width )
        {
            motion = -this.Width;
        }

        Invalidate();
    }

    /// <summary>
    /// On Paint
    /// </summary>
    protected override void OnPaint( PaintEventArgs pe )
    {
        // The brush spans the control's Bounds, and angle 0 runs the gradient left to right.
        using (LinearGradientBrush brush = new LinearGradientBrush(this.Bounds, this.BackColor, this.ForeColor, 0, false))
        {
            brush.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipX;
            // Append applies the current offset after the brush's own transform, shifting the
            // tiled pattern horizontally.
            brush.TranslateTransform(motion, 0, MatrixOrder.Append);

            pe.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);

            base.OnPaint(pe);
        }
    }
}
