using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Control for selecting the size of a table by highlighting cells of a grid.
/// </summary>
public class TableSelector : System.Windows.Forms.UserControl
{
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Handlers for when the table size changes
    /// </summary>
    TableSizeChangedEventHandler tableSizeChanged;

    /// <summary>
    /// GetSizeFromPoint divides by this plus the cell width, and by this plus the cell height.
    /// Those sums must be positive before any mouse input.
    /// </summary>
    int gridHorizontalSize;              // thickness of grid lines
    /// <summary>
    /// Computed in CacheDimensions as font height plus two grid lines, so it stays zero until the
    /// control first becomes visible.
    /// </summary>
    int headerHeight;                       // size of header, which includes selection text and grid
    int tableHorizontalSize;
    int tableVerticalSize;

    Size tableSize;                          // current size of the highlighted table
    Size limits;                             // maximum size of the table

    Color gridColor;                         // color of grid lines
    Color selectionColor;                    // color of the selected cells
    Color selectionFillColor;                // color of the selection text

    /// <summary>
    /// Counted while painting: only the first maxCellsSelected cells that DrawCell fills are drawn
    /// highlighted.
    /// </summary>
    int maxCellsSelected;                    // maximum number of cells that can be selected. 0 is unlimited

    /// <summary>
    /// Constructor
    /// </summary>
    public TableSelector()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Dispose of all resources being used
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose( disposing );
    }

    /// <summary>
    /// Designer generated method
    /// </summary>
    private void InitializeComponent()
    {
        BackColor = System.Drawing.Color.WhiteSmoke;
        ForeColor = System.Drawing.SystemColors.Control;

        ClientSize = new System.Drawing.Size(50, 47);

        Name = "EmbossedTableControl";
    }

    /// <summary>
    /// Add a handler for when the table size changes
    /// </summary>
    public void AddTableSizeChanged(TableSizeChangedEventHandler handler)
    {
        tableSizeChanged += handler;
    }

    /// <summary>
    /// Remove a handler for when the table size changes
    /// </summary>
    public void RemoveTableSizeChanged(TableSizeChangedEventHandler handler)
    {
        tableSizeChanged -= handler;
    }

    /// <summary>
    /// Going live or dead.  We can cache the dimensions of the text
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
        if (Visible)
        {
            // Font height and control size are recomputed only here, so changes to limits, cell
            // sizes or spacing take effect on the next show.
            CacheDimensions();
        }

        base.OnVisibleChanged (e);
    }

    /// <summary>
    /// Mouse has exited the control
    /// </summary>
    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave (e);

        // Repainting on leave clears any hover drawing; the selected size itself is kept.
        Invalidate();
    }

    /// <summary>
    /// Mouse has moved over the control
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove (e);

        // Mouse button must be down
        if ((Control.MouseButtons & (MouseButtons.Right | MouseButtons.Left)) == 0)
        {
            return;
        }

        if (IsPointValid(new Point(e.X, e.Y)))
        {
            SetTableSize(GetSizeFromPoint(new Point(e.X, e.Y)));
        }

        Invalidate();
    }

    /// <summary>
    /// Mouse button has gone down over the control
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown (e);

        // A single click selects, as well as a drag.
        if (IsPointValid(new Point(e.X, e.Y)))
        {
            SetTableSize(GetSizeFromPoint(new Point(e.X, e.Y)));
        }

        Invalidate();
    }

    /// <summary>
    /// Paint the control
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Dont bother if there is no size
        if (limits.Width <= 0 || limits.Height <= 0)
        {
            return;
        }

        // Create some drawing tools
        Pen gridLines = new Pen(gridColor);

        SolidBrush highlightFillBrush = new SolidBrush(selectionFillColor);

        // Main drawing area
        Graphics graphics = e.Graphics;

        // Buffer drawing area
        Bitmap bitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
        Graphics g = Graphics.FromImage(bitmap);
        
        // Clear the background
        g.Clear(this.BackColor);

        // The initial cell rectangle
        Rectangle cellRect = new Rectangle(
            ClientRectangle.X,
            ClientRectangle.Y,
            ClientRectangle.Width - 1,
            ClientRectangle.Height - 1);

        // Draw the main rectangle one
        g.DrawRectangle(Pens.Gray, cellRect);

        // Find out what exactly the first corner rectangle looks like.
        cellRect.X = 0;
        cellRect.Y = 0;

        cellRect.Height = tableVerticalSize;
        cellRect.Width = tableHorizontalSize;

        RectangleToClient(cellRect);

        // The first cell starts one grid-line thickness in from the top-left corner.
        cellRect.X = gridHorizontalSize;
        cellRect.Y = gridHorizontalSize;

        // Get out default selection
        Size drawSelection = TableSize;
        int drawn = 0;

        // Draw rows
        for (int row = 0 ; row < limits.Height ; row++)
        {
            // Draw cell
            for (int cell = 0 ; cell < limits.Width ; cell++)
            {
                // If we are under the max and the highlighted point, then draw this shit (and the unlimited cells = 0)
                if (drawSelection.Width >= 1 && drawSelection.Height >= 1)
                {
                    // A limit of 0 means unlimited. Otherwise painting stops highlighting after
                    // that many filled cells, though borders are still drawn.
                    if (maxCellsSelected == 0 || drawn < maxCellsSelected)
                    {
                        if (DrawCell(g, row, cell, drawSelection, selectionColor, cellRect))
                        {
                            drawn++;
                        }
                    }
                }

                // Always draw the boarder
                g.DrawRectangle(gridLines, cellRect);

                // Move for next cell
                cellRect.Offset(tableHorizontalSize + gridHorizontalSize, 0);
            }

            // Move down for the next row, reset the x
            cellRect.X = gridHorizontalSize;
            cellRect.Y += gridHorizontalSize + tableVerticalSize;
        }

        // Draw dividing line
        cellRect.X = 0;
        cellRect.Width = ClientRectangle.Width;
        // The divider sits just under the last row, e.g. 4 rows of height 8 and spacing 1 give
        // (1+8)*4+1 = 37.
        cellRect.Y = (GetCellSpacing() + GetCellHeight()) * limits.Height + GetCellSpacing();
        cellRect.Height = headerHeight;

        g.DrawLine(Pens.LightGray, 0, cellRect.Top, cellRect.Width, cellRect.Top);

        // The text area starts one pixel below the divider, so the line is not painted over.
        cellRect.Y += 1;

        // Draw text
        StringFormat s = new StringFormat();
        s.LineAlignment = StringAlignment.Center;
        s.Alignment = StringAlignment.Center;

        g.DrawString(
            TableSizeText,
            this.Font,
            highlightFillBrush,
            cellRect,
            s);

        // Draw the entire buffer to the main graphics area
        graphics.DrawImage(bitmap, 0, 0);

        g.Dispose();

        gridLines.Dispose();

        highlightFillBrush.Dispose();

        bitmap.Dispose();
    }

    /// <summary>
    /// Draw a specific cell
    /// </summary>
    private bool DrawCell(Graphics graphics, int row, int cell, Size highlightCell, Color color, Rectangle cellRect)
    {
        using (SolidBrush highlightBrush = new SolidBrush(color))
        using (SolidBrush fillBrush = new SolidBrush(ColorHelper.GetTransitionColor(color, .5)))
        {
            // The cell at the selected corner (Width-1, Height-1) gets the full selection color.
            // The cells matched below get a half-transition of it.
            if (row == highlightCell.Height - 1 && cell == highlightCell.Width - 1)
            {
                // The last cell 
                graphics.FillRectangle(highlightBrush, cellRect);

                // Returning true counts this cell toward maxCellsSelected in OnPaint.
                return true;
            }
            else if (row == highlightCell.Height - 1 && cell < highlightCell.Width - 1 || row < highlightCell.Height - 1 && cell <= highlightCell.Width - 1)
            {
                // Drawing one of the cells left of the last selected in this last row, or one of the selected cells in the rows above the last row
                graphics.FillRectangle(fillBrush, cellRect);

                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Get the current table text (for showing in the control)
    /// </summary>
    private string TableSizeText
    {
        get
        {
            Size selectedTableSize = TableSize;
            string text = "";

            if (selectedTableSize.Height >= 1 && selectedTableSize.Width >= 1)
            {
                // The table size is valid
                text = string.Format("{1} x {0}", selectedTableSize.Height, selectedTableSize.Width);
            }

            return text;
        }
    }

    /// <summary>
    /// Handles getting the table size
    /// </summary>
    private Size TableSize
    {
        get
        {
            return tableSize;
        }
    }

    /// <summary>
    /// Determine if a point in the control is selectable
    /// </summary>
    private bool IsPointValid(Point p)
    {
        Size drawSelection = GetSizeFromPoint(p);

        return (!(drawSelection.Width < 1) && !(drawSelection.Height < 1));
    }

    /// <summary>
    /// Convert the point in the control to the corresponding row and column that would be selected
    /// </summary>
    private Size GetSizeFromPoint(Point p)
    {
        Size retval;

        retval = default(Size);
        // Each cell takes spacing+width pixels. A column counts only once the pointer is past its
        // leading grid line. Example: spacing 1, width 10, x=25 gives 25/11=2, remainder 3-1>0 so
        // 3; x=22 gives 2, remainder 0, so 2.
        retval.Width = p.X / (gridHorizontalSize + tableHorizontalSize) + ((p.X % (gridHorizontalSize + tableHorizontalSize) - gridHorizontalSize > 0 ? 1 : 0));
        retval.Height = p.Y / (gridHorizontalSize + tableVerticalSize) + ((p.Y % (gridHorizontalSize + tableVerticalSize) - gridHorizontalSize > 0 ? 1 : 0));

        // The result is clamped to at least 1 and at most the limits, so points in the header or
        // margins map to the nearest edge cell.
        retval.Width = System.Math.Min(System.Math.Max(retval.Width, 1), limits.Width);
        retval.Height = System.Math.Min(System.Math.Max(retval.Height, 1), limits.Height);

        return retval;
    }

    /// <summary>
    /// Cache the width/height of the text used to display the selected dimensions
    /// </summary>
    private void CacheDimensions()
    {
        headerHeight = (int) Font.GetHeight() + gridHorizontalSize * 2;

        Size = ComputePreferredSize(true);
    }

    /// <summary>
    /// The suggest size of the control given the LIMITS and GRID sizes
    /// </summary>
    public Size ComputePreferredSize(bool includeHeader)
    {
        // Example: limits 5x4, cell 10x8, spacing 1 gives width 5*11+1+1 = 57 and height 4*9+1 =
        // 37. The extra 1 in width fits the right border pen.
        Size retval = new Size(
            limits.Width * (tableHorizontalSize + gridHorizontalSize) + gridHorizontalSize + 1,
            limits.Height * (tableVerticalSize + gridHorizontalSize) + gridHorizontalSize);

        if (includeHeader)
        {
            // headerHeight is only valid after CacheDimensions has run.
            retval.Height += headerHeight;
        }

        return retval;
    }

    /// <summary>
    /// Set the current table size
    /// </summary>
    private void SetTableSize(Size size)
    {
        // Sizes larger than the limits are ignored, and an unchanged size raises no event. No
        // lower bound is checked here.
        if (size != GetSelectedSize() && size.Width <= limits.Width && size.Height <= limits.Height)
        {
            tableSize = size;

            OnTableSizeChanged();

            Invalidate();
        }
    }


    #region Properties

    /// <summary>
    /// Get the thickness of the grid lines
    /// </summary>
    public int GetCellSpacing()
    {
        return gridHorizontalSize;
    }

    /// <summary>
    /// Set the thickness of the grid lines
    /// </summary>
    public void SetCellSpacing(int value)
    {
        gridHorizontalSize = value;
    }

    /// <summary>
    /// Get the width of the table cell
    /// </summary>
    public int GetCellWidth()
    {
        return tableHorizontalSize;
    }

    /// <summary>
    /// Set the width of the table cell
    /// </summary>
    public void SetCellWidth(int value)
    {
        tableHorizontalSize = value;
    }

    /// <summary>
    /// Get the height of the table cells
    /// </summary>
    public int GetCellHeight()
    {
        return tableVerticalSize;
    }

    /// <summary>
    /// Set the height of the table cells
    /// </summary>
    public void SetCellHeight(int value)
    {
        tableVerticalSize = value;
    }

    /// <summary>
    /// Get the maximum number of cells that can be highlighted.  0 is unlimited
    /// </summary>
    public int GetSelectionLimit()
    {
        return maxCellsSelected;
    }

    /// <summary>
    /// Set the maximum number of cells that can be highlighted.  0 is unlimited, 1.  Still valid, but super pointless
    /// </summary>
    public void SetSelectionLimit(int value)
    {
        maxCellsSelected = value;

        Invalidate();
    }

    /// <summary>
    /// Get the current table size
    /// </summary>
    public Size GetSelectedSize()
    {
        return tableSize;
    }

    /// <summary>
    /// Set the current table size.  If the set is invalid, it does nothing
    /// </summary>
    public void SetSelectedSize(Size value)
    {
        SetTableSize(value);
    }

    /// <summary>
    /// Get the maximum size that you can highlight to
    /// </summary>
    public Size GetMaxSize()
    {
        return limits;
    }

    /// <summary>
    /// Set the maximum size that you can highlight to
    /// </summary>
    public void SetMaxSize(Size value)
    {
        // The control is not resized or repainted here; that happens on the next visibility change
        // or paint.
        limits = value;
    }

    /// <summary>
    /// Get the color of the selected cells
    /// </summary>
    public Color GetFillColor()
    {
        return selectionColor;
    }

    /// <summary>
    /// Set the color of the selected cells
    /// </summary>
    public void SetFillColor(Color value)
    {
        selectionColor = value;
    }

    /// <summary>
    /// Get the color used for the selection text
    /// </summary>
    public Color GetTextColor()
    {
        return selectionFillColor;
    }

    /// <summary>
    /// Set the color used for the selection text
    /// </summary>
    public void SetTextColor(Color value)
    {
        selectionFillColor = value;
    }

    /// <summary>
    /// Get the color for the grid
    /// </summary>
    public Color GetBorderColor()
    {
        return gridColor;
    }

    /// <summary>
    /// Set the color for the grid
    /// </summary>
    public void SetBorderColor(Color value)
    {
        gridColor = value;
    }

    #endregion

    /// <summary>
    /// Raised when the table size is changed
    /// </summary>
    protected virtual void OnTableSizeChanged()
    {
        if (tableSizeChanged != null)
        {
            // Size is a struct, so handlers get a copy and cannot change the stored selection
            // through the args.
            tableSizeChanged(this, new TableSizeEventArgs(tableSize));
        }
    }
}

/// <summary>
/// TableSelector Table Size Changed EventHandler
/// </summary>
public delegate void TableSizeChangedEventHandler(Control sender, TableSizeEventArgs e);

/// <summary>
/// EventArgs class for the TableSelector.
/// </summary>
[ToolboxItem(false)]
public class TableSizeEventArgs : EventArgs
{
    readonly Size newTableSize;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="newTableSize">new size of the table selected</param>
    public TableSizeEventArgs(Size newTableSize)
    {
        this.newTableSize = newTableSize;
    }

    /// <summary>
    /// Gets the new size of the table selected
    /// </summary>
    public Size GetTableSize()
    {
        return newTableSize;
    }
}
