/*
 * Design-time painting and property filtering for PageControl instances. PreFilterProperties hides
 * layout properties and turns off the standard designer grid, so the only guides shown are the
 * ones OnPaintAdornments draws. OnPaintAdornments draws a dashed frame while the showBoundaries
 * flag is set, then stamps the page's one-based position in its PageDocument onto a small fixed
 * box. SetGridVisible changes that flag and repaints the control.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;

/// <summary>
/// Provides a designer for PageControls.
/// </summary>
internal class GridDesigner : ParentControlDesigner
{
    #region Static Members

    /// <summary>
    /// Static drawing objects shared by every GridDesigner instance for the page-number box;
    /// pageBound is a fixed 10x10 square at (10,10) in control coordinates.
    /// </summary>
    static SolidBrush pageBoundBrush = new SolidBrush(Color.DeepSkyBlue);
    static SolidBrush pageNumberBrush = new SolidBrush(Color.Black);
    static Pen pageBoundPen = new Pen(Color.CornflowerBlue);
    static Rectangle pageBound = new Rectangle(10, 10, 10, 10);
    
    #endregion

    #region Members

    /// <summary>
    /// Controls whether OnPaintAdornments draws the dashed frame; starts on.
    /// </summary>
    bool showBoundaries = true;

    #endregion

    #region Grid Visibility

    /// <summary>
    /// Gets whether to show boundaries or not.
    /// </summary>
    public bool GetGridVisible()
    {
        return showBoundaries;
    }

    /// <summary>
    /// Sets whether to show boundaries or not.
    /// </summary>
    public void SetGridVisible(bool value)
    {
        // Repaints only when the value actually changes, so the next paint reflects the new
        // setting.
        if (showBoundaries != value)
        {
            showBoundaries = value;
            if (this.Control != null)
            {
                Control.Invalidate();
            }
        }
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Removes properties that should not be set by the user.
    /// </summary>
    /// <param name="properties">The properties in the designer.</param>
    protected override void PreFilterProperties(IDictionary properties)
    {
        base.PreFilterProperties(properties);

        // Turns off the base designer's dot grid so it does not overlap the dashed frame.
        DrawGrid = false;

        // Hidden from the property grid so the user cannot change these at design time.
        properties.Remove("Visible");
        properties.Remove("Dock");

        properties.Remove("Padding");
        properties.Remove("Padding.All");
        properties.Remove("Padding.Left");
        properties.Remove("Padding.Right");
        properties.Remove("Padding.Top");
    }

    /// <summary>
    /// Allows painting of adornments for the page.
    /// </summary>
    protected override void OnPaintAdornments(PaintEventArgs pe)
    {
        base.OnPaintAdornments(pe);
        
        Graphics g = pe.Graphics;
        PageControl page = this.Control as PageControl;
        PageDocument document = page.RadicalSetup;

        if (page != null)
        {
            if (showBoundaries)
            {
                Rectangle bounds = page.ClientRectangle;

                // Rounds each dimension down to a multiple of 8, e.g. a width of 203 becomes 200.
                if (bounds.Width % 8 > 0)
                    bounds.Width = bounds.Width / 8 * 8;

                if (bounds.Height % 8 > 0)
                    bounds.Height = bounds.Height / 8 * 8;

                // One continuous polyline: it snakes through vertical lines at 24, 40 and 56
                // pixels in from each side, then closes along the top and bottom edges inset by 8.
                // With width 200 the outer verticals fall at x+24 and x+176.
                Point[] points = 
                {
                    new Point(bounds.X + 24, bounds.Y + 8),
                    new Point(bounds.X + 24, bounds.Bottom - 8),
                    new Point(bounds.X + 40, bounds.Bottom - 8),
                    new Point(bounds.X + 40, bounds.Y + 8),
                    new Point(bounds.X + 56, bounds.Y + 8),
                    new Point(bounds.X + 56, bounds.Bottom - 8),
                    new Point(bounds.Right - 56, bounds.Bottom - 8),
                    new Point(bounds.Right - 56, bounds.Y + 8),
                    new Point(bounds.Right - 40, bounds.Y + 8),
                    new Point(bounds.Right - 40, bounds.Bottom - 8),
                    new Point(bounds.Right - 24, bounds.Bottom - 8),
                    new Point(bounds.Right - 24, bounds.Y + 8),
                    new Point(bounds.X + 24, bounds.Y + 8),
                    new Point(bounds.X + 24, bounds.Bottom - 8),
                    new Point(bounds.Right - 24, bounds.Bottom - 8),
                };

                using (Pen boundsPen = new Pen(Brushes.Gray))
                {
                    boundsPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawLines(boundsPen, points);
                }
            }
        }

        // Draw the page number
        string pageNumber = "";

        if (page != null && document != null)
        {
            // Position in the document's page list plus one, so the first page shows "1".
            pageNumber = (document.Pages.IndexOf(page) + 1).ToString();
        }
        else
        {
            pageNumber = "";
        }

        g.FillRectangle(pageBoundBrush, pageBound);
        g.DrawRectangle(pageBoundPen, pageBound);

        StringFormat format = new StringFormat();
        format.Alignment = StringAlignment.Center;
        format.LineAlignment = StringAlignment.Center;
        // Centered both ways inside the small box, using the page control's own font.
        g.DrawString(pageNumber, this.Control.Font, pageNumberBrush, pageBound, format);
    }

    #endregion
}
