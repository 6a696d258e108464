/*
 * Draws a label sheet scaled to fit the control, with a status strip beneath it, and lets the user
 * pick one label by clicking or dragging. Setting LabelSheet or resizing runs CalculateRectangles,
 * which rebuilds the shared pixel rectangles. OnPaint draws from those rectangles and
 * GetElementUnderPoint hit-tests against them, so both need that step to have run for the current
 * sheet and size. Every selection change, whether from the property or the mouse, goes through
 * SetSelectedElement. It clamps the position to the sheet's grid, raises SelectionChanged only
 * when the position really changes, and repaints. Painting fills the selected label strongly and
 * every later label in row-by-row order more faintly.
 */
using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using System.Drawing;
using RenvaTia.UI;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.Threading;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Control used for displaying a selectable sheet.
    /// </summary>
    public class LabelGridEditor : UserControl
    {
        // Raised when the Selection changes
        EventHandler selectionChanged;

        // Current sheet, or null
        LabelSheetEntity sheet;
        /// <summary>
        /// One-based column and row of the selected label; it starts at 1,1 and, after any
        /// SetSelectedElement call, lies within the current sheet's grid.
        /// </summary>
        GridSize selectedElement;

        // Calculated Rectangles of the printer labels
        Rectangle[,] labelRectangles;
        /// <summary>
        /// Pixel bounds of the scaled paper, centred in the client area together with the status
        /// strip below it; empty when there is no sheet.
        /// </summary>
        Rectangle paperRectangle;
        /// <summary>
        /// Strip directly under the paper, as wide as it, that shows the row and column text.
        /// </summary>
        Rectangle rulerRectangle;

        // Colors
        Color mouseOverColor = Color.FromArgb(100, 140, 231);
        /// <summary>
        /// Used for the outer frame, the status strip outline and every label outline.
        /// </summary>
        Color borderColor = Color.FromArgb(210, 210, 210);
        Color foreColor = Color.DimGray;
        Color backColor = Color.White;

        // Text
        TextFormattingInformation textInfo;

        /// <summary>
        /// Container released in Dispose; InitializeComponent creates it but adds nothing to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised when the Selection changes
        /// </summary>
        public event EventHandler SelectionChanged
        {
            // Handlers are kept on the private delegate that OnSelectionChanged invokes.
            add { this.selectionChanged += value; }
            remove { this.selectionChanged -= value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelGridEditor()
        {
            // Starting at the first label means Selection is never null and SetSelectedElement
            // always has a position to compare against.
            selectedElement = new GridSize();
            selectedElement.Row = 1;
            selectedElement.Column = 1;

            InitializeComponent();

            // Repainting on resize, painting only in OnPaint and optimized double buffering
            // together keep the custom drawing free of flicker.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            textInfo = new TextFormattingInformation();
            // Text is drawn on one line, centred both ways in the rectangle it is given: the whole
            // client area when there is no sheet, else the status strip.
            textInfo.StringFormat = new StringFormat(StringFormatFlags.NoWrap);
            textInfo.TextFormatFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;

            // The selected label is filled with this lightened colour, and DrawLabel lightens it
            // again by 0.5 for the labels after the selection.
            mouseOverColor = GraphicsHelper.Lighten(mouseOverColor, 0.4);
        }

        /// <summary>
        /// The label sheet being displayed for printing
        /// </summary>
        public LabelSheetEntity LabelSheet
        {
            get { return sheet; }
            set
            {
                sheet = value;
                // Rectangles must be rebuilt before anything paints or hit-tests against the new
                // sheet, because they are sized for its rows and columns.
                CalculateRectangles();

                // Re-select the element, in case the new sheet cannot support it
                SetSelectedElement(this.Selection);

                // SetSelectedElement returns without repainting when the clamped position matches
                // the current one, so the control is repainted here to show the new geometry.
                this.Invalidate();
            }
        }

        /// <summary>
        /// The selected element on the sheet
        /// </summary>
        public GridSize Selection
        {
            get { return selectedElement; }
            set 
            {
                // SetSelectedElement reads Row and Column from the value, so null is refused here.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // The value is clamped in place to the sheet's grid, so the caller's GridSize may
                // change, and that same instance becomes the stored selection if its position
                // differs.
                SetSelectedElement(value); 
            }
        }

        /// <summary>
        /// The user's mouse has escaped
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Repaints the control once the pointer leaves it.
            this.Invalidate();
        }

        /// <summary>
        /// Mouse moved
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // The left or right mouse button must be down while hovering
            if ((MouseButtons & (MouseButtons.Left | MouseButtons.Right)) == 0)
            {
                return;
            }

            // Dragging with a button held moves the selection to the label under the pointer; gaps
            // between labels and areas off the paper give null and leave the selection as it is.
            GridSize newSelection = GetElementUnderPoint(e.Location);
            if (newSelection != null)
            {
                SetSelectedElement(newSelection);
            }
        }

        /// <summary>
        /// Mouse button was pressed
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A click outside every label leaves the selection unchanged.
            GridSize newSelection = GetElementUnderPoint(e.Location);
            if (newSelection != null)
            {
                SetSelectedElement(newSelection);
            }
        }

        /// <summary>
        /// Resize
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The geometry depends on the client size, so the cached rectangles are recomputed;
            // the ResizeRedraw style then repaints.
            CalculateRectangles();
        }

        /// <summary>
        /// Paint the sheet
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics graphics = e.Graphics;

            using (Pen borderPen = new Pen(borderColor))
            using (Brush backBrush = new SolidBrush(backColor))
            {
                if (sheet == null)
                {
                    Rectangle rectangle = this.ClientRectangle;
                    // DrawRectangle covers one pixel beyond Width and Height, so shrinking by one
                    // keeps the right and bottom border lines inside the client area.
                    rectangle.Height--;
                    rectangle.Width--;

                    graphics.FillRectangle(backBrush, rectangle);
                    graphics.DrawRectangle(borderPen, rectangle);

                    IndependentText.DrawText(
                        graphics,
                        "No label sheet selected.",
                        this.Font,
                        this.ClientRectangle, 
                        textInfo, 
                        foreColor);
                }
                else
                {
                    // The paper and status strip are drawn first so that the label fills and
                    // outlines lie on top of them.
                    graphics.FillRectangle(backBrush, paperRectangle);
                    graphics.DrawRectangle(borderPen, paperRectangle);

                    graphics.FillRectangle(backBrush, rulerRectangle);
                    graphics.DrawRectangle(borderPen, rulerRectangle);

                    IndependentText.DrawText(
                        graphics, 
                        GetMessageText(), 
                        this.Font, 
                        rulerRectangle, 
                        textInfo, 
                        foreColor);

                    // Column by column
                    for (int column = 1; column <= labelRectangles.GetLength(0); column++)
                    {
                        // Row by row
                        for (int row = 1; row <= labelRectangles.GetLength(1); row++)
                        {
                            // The array is indexed column first, as CalculateRectangles builds it,
                            // so the one-based loop counters are shifted down by one.
                            Rectangle rectangle = labelRectangles[column - 1, row - 1];
                            
                            DrawLabel(graphics, row, column, rectangle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Given a region, fill it as the selected area or as an area after the selection
        /// </summary>
        private void DrawLabel(Graphics graphics, int row, int column, Rectangle bounds)
        {
            // Selected labels
            if (row == selectedElement.Row && column == selectedElement.Column)
            {
                using (SolidBrush highlightBrush = new SolidBrush(mouseOverColor))
                {
                    graphics.FillRectangle(highlightBrush, bounds);
                }
            }
            // Labels after the selection
            else if ((row == selectedElement.Row && column >= selectedElement.Column) || row > selectedElement.Row)
            {
                // Later labels follow reading order: the same row at later columns, or any later
                // row. With the selection at row 2, column 3 on a four-column sheet, row 2 column
                // 4 and every label in rows 3 onward get this fainter fill. Row 1 and row 2
                // columns 1 and 2 keep the background.
                using (SolidBrush highlightBrush = new SolidBrush(GraphicsHelper.Lighten(mouseOverColor, 0.5)))
                {
                    graphics.FillRectangle(highlightBrush, bounds);
                }
            }

            // Every label gets an outline whether or not it was filled, drawn after the fill so
            // the outline stays visible.
            using (Pen borderPen = new Pen(borderColor))
            {
                graphics.DrawRectangle(borderPen, bounds);
            }
        }

        /// <summary>
        /// Get the message text to be placed below the sheet area
        /// </summary>
        private string GetMessageText()
        {
            string messageText = "";

            // The message stays empty when either index is below 1.
            if (selectedElement.Row >= 1 && selectedElement.Column >= 1)
            {
                messageText = String.Format(
                    "Row {0}, Column {1}", selectedElement.Row, selectedElement.Column);
            }

            return messageText;
        }

        /// <summary>
        /// Get the label under the given point, or null if no label is there
        /// </summary>
        private GridSize GetElementUnderPoint(Point point)
        {
            // Without a sheet there are no rectangles to test, so the result is null.
            if (sheet != null)
            {
                // Check for selection
                for (int column = 1; column <= sheet.Columns; column++)
                {
                    // The loops run to the sheet's own counts, which match the array dimensions as
                    // long as CalculateRectangles has run for this sheet.
                    for (int row = 1; row <= sheet.Rows; row++)
                    {
                        Rectangle rectangle = labelRectangles[column - 1, row - 1];
                        
                        if (rectangle.Contains(point))
                        {
                            // The first rectangle that contains the point wins, searched column by
                            // column; a point in the spacing between labels matches none.
                            return new GridSize(column, row);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Calculate the rectangle information 
        /// </summary>
        private void CalculateRectangles()
        {
            if (sheet == null)
            {
                // With no sheet there are no labels, and the paper and strip are empty; OnPaint
                // then draws only the placeholder message.
                labelRectangles = null;
                paperRectangle = new Rectangle();
                rulerRectangle = new Rectangle();
                return;
            }

            // The status strip takes 1.6 times the font's line height, and the rest of the client
            // height is left for the paper.
            int rulerHeight = (int) (this.Font.GetHeight() * 1.6);
            Size drawingArea = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height - rulerHeight);

            double scaleX = (double) drawingArea.Width / (double) sheet.PaperSizeWidth;
            double scaleY = (double) drawingArea.Height / (double) sheet.PaperSizeHeight;
            // Taking the smaller scale keeps the paper's proportions and fits it in both
            // directions. For a 300 by 216 client area with a 10-pixel font line, the strip is 16
            // pixels and the drawing area is 300 by 200. A 100 by 200 sheet then gives scales of 3
            // and 1, so the scale is 1.
            double scale = Math.Min(scaleX, scaleY);

            paperRectangle = new Rectangle(0, 0, (int) (scale * sheet.PaperSizeWidth), (int) (scale * sheet.PaperSizeHeight));
            paperRectangle.X = (this.ClientRectangle.Width - paperRectangle.Width) / 2;
            // The paper and strip are centred as one block; continuing the example, X is (300 -
            // 100) / 2 = 100 and Y is (216 - (200 + 16)) / 2 = 0.
            paperRectangle.Y = (this.ClientRectangle.Height - (paperRectangle.Height + rulerHeight)) / 2;

            // The strip starts at the paper's bottom edge and is one pixel shorter than
            // rulerHeight, so its outline, drawn one pixel beyond its height, stays inside the
            // reserved space.
            rulerRectangle = new Rectangle(paperRectangle.X, paperRectangle.Bottom, paperRectangle.Width, rulerHeight - 1);

            // Sized from the sheet's counts and indexed column first; OnPaint and
            // GetElementUnderPoint both rely on this shape.
            labelRectangles = new Rectangle[sheet.Columns, sheet.Rows];

            for (int row = 1; row <= sheet.Rows; row++)
            {
                for (int column = 1; column <= sheet.Columns; column++)
                {        
                    // Positions are worked out in sheet units before scaling, with each label
                    // stepping by its size plus the spacing. With a left margin of 10, spacing of
                    // 5 and label width of 20, column 2 starts at 10 + 1 * 25 = 35, which at scale
                    // 1 is pixel 100 + 35 = 135.
                    double left = sheet.MarginLeft + (column - 1) * (sheet.HorizontalSpacing + sheet.LabelWidth);
                    double top = sheet.MarginTop + (row - 1) * (sheet.VerticalSpacing + sheet.LabelHeight);

                    int labelLeft = paperRectangle.X + (int) (left * scale);
                    int labelTop = paperRectangle.Y + (int) (top * scale);
                    // Each position and size is scaled and truncated toward zero separately.
                    int labelWidth = (int) (sheet.LabelWidth * scale);
                    int labelHeight = (int) (sheet.LabelHeight * scale);

                    Rectangle rectangle = new Rectangle(labelLeft, labelTop, labelWidth, labelHeight);
                    labelRectangles[column - 1, row - 1] = rectangle;
                }
            }
        }

        /// <summary>
        /// Set the seleted element to the given value
        /// </summary>
        private void SetSelectedElement(GridSize element)
        {
            if (sheet == null)
            {
                // With no sheet, any requested position collapses to the first label.
                element = new GridSize(1, 1);
            }
            else
            {
                // Clamping changes the passed GridSize itself into the range from 1 to the sheet's
                // count; a count below 1 still yields 1.
                element.Row = Math.Max(1, Math.Min(sheet.Rows, element.Row));
                element.Column = Math.Max(1, Math.Min(sheet.Columns, element.Column));
            }

            // Nothing is raised or repainted when the clamped position equals the current one.
            if (element.Column == selectedElement.Column && element.Row == selectedElement.Row)
            {
                return;
            }

            // The stored selection becomes the passed instance, not a copy.
            selectedElement = element;
            OnSelectionChanged();
            Invalidate();
        }

        /// <summary>
        /// Raise the SelectionChanged event
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            // No event is raised when no handler is attached.
            if (selectionChanged != null)
            {
                selectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal; the base cleanup runs in either
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the components of the control
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
