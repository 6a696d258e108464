// Stand-in for Divelements.SandGrid (+ Rendering, Specialized), an outside tree-grid library: columns, rows with nested
// rows and cells, selection, check boxes, sorting and the grid's events, drawn by a plain WinForms Control that scrolls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid.Rendering;

namespace Divelements.SandGrid
{
    public enum ColumnAutoSizeMode { None, Contents, AllCells, BothHeaderAndContents, Fill, Spring }
    public enum WhitespaceClickBehavior { None, ClearSelection }
    public enum ColumnClickBehavior { None, NoClick, Sort }
    public enum CellForeColorSource { UseElementStyle, Cell, RowCell, CellForeColor }
    public enum ColumnAutoSortType { None, Value, String }
    public enum RowDragBehavior { None, NoResize, ColumnDrag, InitiateDragDrop, MoveRowAndRecurseChildren, OnDragIndicatorOnly }
    public enum GridLinesDisplayType { None, Horizontal, Vertical, Both }
    public enum RowHighlightType { None, NoHighlight, Cell, Cells, Full, EntireRow, HighlightFullRow, Office2007, WindowsXP }
    public enum RowEditMode { SelectedRow, AllRows }
    public enum RowScope { All }
    public enum MouseEditMode { None, SingleClick, DoubleClick }
    public enum KeyboardEditMode { None, EditOnKeystrokeOrF2 }
    public enum CellDragBehavior { None }
    public enum GridRegion { None, Header, Body, Summary, Footer }
    public enum DropPosition { None, Above, Below, Into }
    public enum FocusAdvanceDirection { Up, Down, Left, Right }

    public class GridEventArgs : EventArgs { }
    public delegate void GridEventHandler(object sender, GridEventArgs e);

    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class GridRowEventArgs : EventArgs
    {
        public GridRowEventArgs(GridRow row) { Row = row; }
        public GridRow Row { get; }
    }
    public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);

    public class GridRowCheckEventArgs : GridRowEventArgs
    {
        public GridRowCheckEventArgs(GridRow row) : base(row) { }
    }
    public delegate void GridRowCheckEventHandler(object sender, GridRowCheckEventArgs e);

    public class GridRowColumnEventArgs : GridRowEventArgs
    {
        public GridRowColumnEventArgs(GridRow row, GridColumn column) : base(row) { Column = column; }
        public GridColumn Column { get; }
    }

    public class GridBeforeEditEventArgs : GridRowColumnEventArgs
    {
        public GridBeforeEditEventArgs(GridRow row, GridColumn column) : base(row, column) { }
        public bool Cancel { get; set; }
    }
    public delegate void GridBeforeEditEventHandler(object sender, GridBeforeEditEventArgs e);

    public class GridAfterEditEventArgs : GridRowColumnEventArgs
    {
        public GridAfterEditEventArgs(GridRow row, GridColumn column, object value) : base(row, column) { Value = value; }
        public object Value { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void GridAfterEditEventHandler(object sender, GridAfterEditEventArgs e);

    /// <summary>Anything the grid lays out: rows, mainly.</summary>
    public abstract class GridElement
    {
        private bool selected;

        public InnerGrid Grid { get; internal set; }

        internal SandGridBase Owner => Grid?.Owner;
        public object Tag { get; set; }
        private Font font;
        /// <summary>The row's font; the grid's where the row sets none</summary>
        public Font Font { get { return font ?? Owner?.Font; } set { font = value; } }
        private Rectangle bounds;

        /// <summary>Where the element lies, in grid coordinates (brought up to date first).</summary>
        public Rectangle Bounds
        {
            get { Owner?.EnsureLayout(); return bounds; }
            internal set { bounds = value; }
        }

        /// <summary>Position among its siblings.</summary>
        public virtual int Index => -1;

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                if (Owner != null)
                {
                    if (value) Owner.SelectedElements.Add(this);
                    else Owner.SelectedElements.Remove(this);
                }
                else selected = value;
            }
        }

        internal void SetSelected(bool value) { selected = value; }
    }

    public abstract class FocusableGridElement : GridElement
    {
        /// <summary>The next visible row in a direction, wrapping when loop is set.</summary>
        public virtual FocusableGridElement GetNextElement(FocusAdvanceDirection direction, bool loop, out bool exposedFurtherElements)
        {
            exposedFurtherElements = false;
            if (Owner == null) return null;
            List<GridRow> rows = Owner.FlatRows.ToList();
            int index = rows.IndexOf(this as GridRow);
            if (index < 0) return null;
            int next = direction == FocusAdvanceDirection.Up || direction == FocusAdvanceDirection.Left ? index - 1 : index + 1;
            if (next < 0 || next >= rows.Count)
            {
                if (!loop) return null;
                next = (next + rows.Count) % rows.Count;
            }
            return rows[next];
        }
    }

    public class GridColumn : GridElement
    {
        private int width = 100;

        public GridColumn() { }
        public GridColumn(string headerText) { HeaderText = headerText; }

        public int DisplayIndex { get; set; } = -1;
        public string HeaderText { get; set; } = string.Empty;
        public int MinimumWidth { get; set; } = 20;
        public int Width { get { return Math.Max(width, MinimumWidth); } set { width = value; Owner?.Invalidate(); } }
        public bool Visible { get; set; } = true;
        public bool Clickable { get; set; } = true;
        public bool AllowReorder { get; set; } = true;
        public bool AllowWrap { get; set; }
        public bool AllowEditing { get; set; }
        public ColumnAutoSizeMode AutoSize { get; set; }
        public bool AutoSizeIncludeHeader { get; set; }
        public ColumnAutoSortType AutoSortType { get; set; } = ColumnAutoSortType.Value;
        public StringAlignment CellHorizontalAlignment { get; set; } = StringAlignment.Near;
        public StringAlignment CellVerticalAlignment { get; set; } = StringAlignment.Center;
        public string DataPropertyName { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public CellForeColorSource ForeColorSource { get; set; }
        public bool UseCellFont { get; set; } = true;

        public override int Index => Grid == null ? -1 : Grid.Columns.IndexOf(this);

        /// <summary>Text the column shows for a cell value.</summary>
        protected internal virtual string FormatValue(object value)
        {
            return value == null ? Owner?.NullRepresentation ?? string.Empty : Convert.ToString(value);
        }

        /// <summary>A column reads its value from the row's cell, or from the row object's named property.</summary>
        public virtual object GetValue(GridRow row)
        {
            return row.GetCellValue(this);
        }

        /// <summary>Draws a cell of the column: its image and text in its bounds (SandGrid draws cells through their column).</summary>
        protected internal virtual void DrawCell(RenderingContext context, GridRow row, object value, Font cellFont, Image image, Rectangle bounds, bool selected, TextFormattingInformation textFormat, Color cellForeColor)
        {
            Rectangle textBounds = bounds;
            if (image != null)
            {
                context.Graphics.DrawImage(image, bounds.Left + 2, bounds.Top + Math.Max(0, (bounds.Height - image.Height) / 2), image.Width, image.Height);
                int shift = image.Width + 2 + (row.Owner?.ImageTextSeparation ?? 2);
                textBounds = new Rectangle(bounds.Left + shift, bounds.Top, Math.Max(0, bounds.Width - shift), bounds.Height);
            }
            string text = value is string ? (string) value : value == null ? row.Owner?.NullRepresentation ?? string.Empty : Convert.ToString(value);
            IndependentText.DrawText(context.Graphics, text, cellFont, textBounds, textFormat, cellForeColor);
        }

        /// <summary>Width of the column's widest cell (image and text, with padding) over the rows of the scope (All: every row and nested row, shown or not), and of the header if asked.</summary>
        public int GetMaximumCellWidth(RowScope scope, bool includeHeader)
        {
            Font font = Font ?? Owner?.Font ?? Control.DefaultFont;
            int width = includeHeader ? TextRenderer.MeasureText(HeaderText ?? string.Empty, font).Width + 8 : 0;
            Stack<GridRow> rows = new Stack<GridRow>(Grid?.Rows ?? Enumerable.Empty<GridRow>());
            while (rows.Count > 0)
            {
                GridRow row = rows.Pop();
                foreach (GridRow nested in row.NestedRows) rows.Push(nested);
                GridCell cell = Index >= 0 && Index < row.Cells.Count ? row.Cells[Index] : null;
                object value = GetValue(row);
                Image image = value as Image ?? cell?.Image;
                string text = value is Image ? string.Empty : value is string ? (string) value : value == null ? Owner?.NullRepresentation ?? string.Empty : FormatValue(value);
                int cellWidth = TextRenderer.MeasureText(text, cell?.Font ?? row.Font ?? font).Width + 8 + (image == null ? 0 : image.Width + 2 + (Owner?.ImageTextSeparation ?? 2));
                width = Math.Max(width, cellWidth);
            }
            return width;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly InnerGrid grid;

        public GridColumnCollection() { }

        internal GridColumnCollection(InnerGrid grid) { this.grid = grid; }

        public void AddRange(IEnumerable<GridColumn> columns) { foreach (GridColumn c in columns) Add(c); }

        /// <summary>The visible columns in the order they are shown.</summary>
        public GridColumn[] DisplayColumns => this.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.DisplayIndex < 0 ? x.i : x.c.DisplayIndex).ThenBy(x => x.i).Select(x => x.c).ToArray();

        protected override void InsertItem(int index, GridColumn item)
        {
            if (grid != null) item.Grid = grid;
            base.InsertItem(index, item);
            grid?.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            if (grid != null) this[index].Grid = null;
            base.RemoveItem(index);
            grid?.Owner?.RequestLayout();
        }

        protected override void ClearItems()
        {
            if (grid != null) foreach (GridColumn c in this) c.Grid = null;
            base.ClearItems();
            grid?.Owner?.RequestLayout();
        }
    }

    public class GridCell
    {
        private object value;

        public GridCell() { }
        public GridCell(object value) { this.value = value; }
        public GridCell(Image image) { Image = image; }
        public GridCell(string text, Image image) { value = text; Image = image; }

        public GridRow Row { get; internal set; }

        public void SetValue(object value) { Value = value; }

        public virtual object Value { get { return value; } set { this.value = value; Row?.Owner?.Invalidate(); } }
        public string Text { get { return Convert.ToString(Value); } set { Value = value; } }
        public Image Image { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public CellForeColorSource ForeColorSource { get; set; }

        internal void Paint(RenderingContext context, GridRow row, GridColumn column, Rectangle bounds, bool selected)
        {
            object cellValue = column.GetValue(row);
            Image image = Image;
            if (cellValue is Image)
            {
                image = (Image) cellValue;
                cellValue = string.Empty;
            }
            else if (cellValue != null && !(cellValue is string))
                cellValue = column.FormatValue(cellValue);
            Font font = Font ?? (column.UseCellFont ? null : column.Font) ?? row.Font ?? column.Font ?? context.Font;
            Color fore = selected ? context.Renderer.GetSelectedTextColor(context.ContainsFocus) :
                !ForeColor.IsEmpty && ForeColorSource != CellForeColorSource.UseElementStyle ? ForeColor :
                !column.ForeColor.IsEmpty ? column.ForeColor : row.Owner.ForeColor;
            TextFormattingInformation format = TextFormattingInformation.CreateFormattingInformation(column.CellHorizontalAlignment, column.CellVerticalAlignment, column.AllowWrap);
            if (!BackColor.IsEmpty && !selected)
                using (SolidBrush brush = new SolidBrush(BackColor))
                    context.Graphics.FillRectangle(brush, bounds);
            column.DrawCell(context, row, cellValue, font, image, bounds, selected, format, fore);
        }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row) { this.row = row; }

        public void AddRange(IEnumerable<GridCell> cells) { foreach (GridCell c in cells) Add(c); }

        protected override void InsertItem(int index, GridCell item)
        {
            item.Row = row;
            base.InsertItem(index, item);
            row.Owner?.Invalidate();
        }
    }

    public class GridRowCollection : Collection<GridRow>
    {
        private readonly InnerGrid grid;
        private readonly GridRow parent;

        internal GridRowCollection(InnerGrid grid, GridRow parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        internal SandGridBase OwnerGrid => parent != null ? parent.Owner : grid?.Owner;

        private InnerGrid InnerGrid => parent != null ? parent.Grid : grid;

        public void AddRange(IEnumerable<GridRow> rows)
        {
            foreach (GridRow r in rows) Items.Add(Attach(r));
            OwnerGrid?.RequestLayout();
        }

        /// <summary>Orders the rows (and their nested rows) by a column, as the grid's sort does.</summary>
        public void SetSort(GridColumn[] columns, ListSortDirection[] directions)
        {
            if (columns.Length > 0) SetSort(columns[0], directions.Length > 0 ? directions[0] : ListSortDirection.Ascending);
        }

        internal void SetSort(GridColumn column, ListSortDirection direction)
        {
            List<GridRow> sorted = Items.ToList();
            Comparison<GridRow> compare = (a, b) => SandGridBase.CompareValues(column.GetValue(a), column.GetValue(b));
            sorted.Sort((a, b) => direction == ListSortDirection.Ascending ? compare(a, b) : compare(b, a));
            Items.Clear();
            foreach (GridRow r in sorted)
            {
                Items.Add(r);
                r.NestedRows.SetSort(column, direction);
            }
            OwnerGrid?.RequestLayout();
        }

        private GridRow Attach(GridRow row)
        {
            row.ParentRow = parent;
            row.SetGrid(InnerGrid);
            return row;
        }

        protected override void InsertItem(int index, GridRow item)
        {
            base.InsertItem(index, Attach(item));
            OwnerGrid?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            GridRow row = this[index];
            base.RemoveItem(index);
            OwnerGrid?.Forget(row);
            row.ParentRow = null;
            row.SetGrid(null);
            OwnerGrid?.RequestLayout();
        }

        protected override void ClearItems()
        {
            foreach (GridRow row in this.ToList())
            {
                OwnerGrid?.Forget(row);
                row.ParentRow = null;
                row.SetGrid(null);
            }
            base.ClearItems();
            OwnerGrid?.RequestLayout();
        }
    }

    public class GridRow : FocusableGridElement
    {
        private bool expanded;
        private bool isChecked;
        private int height = -1;

        public GridRow()
        {
            Cells = new GridCellCollection(this);
            NestedRows = new GridRowCollection(null, this);
        }

        public GridRow(params GridCell[] cells) : this() { Cells.AddRange(cells); }

        public GridRow(params string[] texts) : this() { Cells.AddRange(texts.Select(t => new GridCell(t))); }

        public GridCellCollection Cells { get; }
        public GridRowCollection NestedRows { get; }
        public GridRow ParentRow { get; internal set; }
        public int Height { get { return height >= 0 ? height : Owner?.RowHeight ?? 18; } set { height = value; Owner?.RequestLayout(); } }

        internal bool HasHeight => height >= 0;

        /// <summary>The height the row takes in the grid.</summary>
        internal virtual int MeasureHeight() { return Height; }

        /// <summary>Draws content that replaces the cells; false when the row draws cells.</summary>
        internal virtual bool PaintContent(RenderingContext context, Rectangle bounds) { return false; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Owner?.RequestLayout(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Owner?.RaiseAfterCheck(this);
                Owner?.Invalidate();
            }
        }

        public bool IsExpansionVisible() { return NestedRows.Count > 0; }

        /// <summary>Position among its siblings.</summary>
        public override int Index => ParentRow != null ? ParentRow.NestedRows.IndexOf(this) : Grid?.Rows.IndexOf(this) ?? -1;

        /// <summary>Position among all rows the grid shows.</summary>
        public int IndexInGrid => Owner == null ? -1 : Owner.FlatRows.ToList().IndexOf(this);

        /// <summary>The row shown below this one, or null.</summary>
        public GridRow NextVisibleRow => ShownNeighbour(1);

        /// <summary>The row shown above this one, or null.</summary>
        public GridRow PreviousVisibleRow => ShownNeighbour(-1);

        private GridRow ShownNeighbour(int step)
        {
            List<GridRow> rows = Owner == null ? new List<GridRow>() : Owner.FlatRows.ToList();
            int index = rows.IndexOf(this);
            return index < 0 || index + step < 0 || index + step >= rows.Count ? null : rows[index + step];
        }

        internal int Depth => ParentRow == null ? 0 : ParentRow.Depth + 1;

        internal void SetGrid(InnerGrid grid)
        {
            Grid = grid;
            foreach (GridRow r in NestedRows) r.SetGrid(grid);
        }

        /// <summary>The value shown in a column: the cell at the column's position.</summary>
        public virtual object GetCellValue(GridColumn column)
        {
            int index = column.Index;
            return index >= 0 && index < Cells.Count ? Cells[index].Value : null;
        }

        public void SetCellValue(GridColumn column, object value)
        {
            int index = column.Index;
            while (Cells.Count <= index) Cells.Add(new GridCell());
            Cells[index].Value = value;
        }

        /// <summary>Edits the primary column's cell in place.</summary>
        public void BeginEdit()
        {
            Owner?.BeginEdit(this, Owner.PrimaryColumn);
        }

        public void Remove()
        {
            if (ParentRow != null) ParentRow.NestedRows.Remove(this);
            else Grid?.Rows.Remove(this);
        }

        public void EnsureVisible()
        {
            for (GridRow p = ParentRow; p != null; p = p.ParentRow) p.expanded = true;
            Owner?.ScrollElementIntoView(this);
        }

        protected Rectangle CalculateExpandButtonBounds(GridColumn column)
        {
            int indent = (Owner?.ShowRootLines ?? true ? 1 : 0) * 16 + Depth * 16;
            Rectangle cellBounds = Owner?.GetCellBounds(this, column) ?? Rectangle.Empty;
            return new Rectangle(cellBounds.Left + indent - 14, Bounds.Top + (Bounds.Height - 9) / 2, 9, 9);
        }

        /// <summary>Rows that group others may draw a header across the columns; returns the height used.</summary>
        protected virtual int RenderGroupHeader(RenderingContext context, Rectangle bounds, GridColumn[] columns, TextFormattingInformation[] formats)
        {
            return 0;
        }

        internal int PaintGroupHeader(RenderingContext context, Rectangle bounds, GridColumn[] columns)
        {
            return RenderGroupHeader(context, bounds, columns, columns.Select(c => TextFormattingInformation.CreateFormattingInformation(c.CellHorizontalAlignment, c.CellVerticalAlignment, c.AllowWrap)).ToArray());
        }
    }

    /// <summary>A set of columns and rows: the grid's primary one, or one nested under a row.</summary>
    public class InnerGrid
    {
        private readonly SandGridBase owner;
        private readonly NestedGridRow hostRow;

        internal InnerGrid(SandGridBase owner, NestedGridRow hostRow)
        {
            this.owner = owner;
            this.hostRow = hostRow;
            Rows = new GridRowCollection(this, null);
            Columns = new GridColumnCollection(this);
        }

        internal SandGridBase Owner => owner ?? hostRow?.Owner;

        public SandGrid SandGrid => Owner as SandGrid;
        public GridRowCollection Rows { get; }
        public GridColumnCollection Columns { get; }
        public GridColumn PrimaryColumn => owner != null ? owner.PrimaryColumn : Columns.DisplayColumns.FirstOrDefault();
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; }
        public RowHighlightType RowHighlightType { get; set; } = RowHighlightType.Full;
        public ColumnClickBehavior ColumnClickBehavior { get; set; } = ColumnClickBehavior.Sort;
        /// <summary>The type of the rows the grid's owner makes for it</summary>
        public Type NewRowType { get; set; } = typeof(GridRow);
    }

    /// <summary>A row that shows a grid of its own (its NestedGrid) in place of cells.</summary>
    public class NestedGridRow : GridRow
    {
        public NestedGridRow()
        {
            NestedGrid = new InnerGrid(null, this);
        }

        public InnerGrid NestedGrid { get; }

        private const TextFormatFlags Wrap = TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl;

        internal override int MeasureHeight()
        {
            int height = NestedGrid.ShowColumnHeaders ? (Owner?.Font.Height ?? 13) + 8 : 0;
            foreach (GridRow row in NestedGrid.Rows)
                height += NestedHeight(row);
            return height;
        }

        private int NestedHeight(GridRow row)
        {
            GridColumn column = NestedGrid.Columns.DisplayColumns.FirstOrDefault();
            if (column == null || Owner == null) return 0;
            if (row.HasHeight) return row.Height;
            string text = column.FormatValue(column.GetValue(row));
            return TextRenderer.MeasureText(text, row.Font ?? Owner.Font, new Size(column.Width, int.MaxValue), Wrap).Height + 4;
        }

        internal override bool PaintContent(RenderingContext context, Rectangle bounds)
        {
            // The header height is reserved here, but no header is drawn. The nested rows are
            // painted as plain text that cannot be clicked, selected or edited, whereas SandGrid
            // shows a nested grid as a grid of its own with its column headers.
            int top = bounds.Top + (NestedGrid.ShowColumnHeaders ? context.Font.Height + 8 : 0);
            foreach (GridRow row in NestedGrid.Rows)
            {
                int height = NestedHeight(row);
                int left = bounds.Left + 16 * (Depth + 1);
                foreach (GridColumn column in NestedGrid.Columns.DisplayColumns)
                {
                    Color color = column.ForeColor.IsEmpty ? Owner.ForeColor : column.ForeColor;
                    TextRenderer.DrawText(context.Graphics, column.FormatValue(column.GetValue(row)), row.Font ?? context.Font, new Rectangle(left, top, column.Width, height), color, Wrap);
                    left += column.Width;
                }
                top += height;
            }
            return true;
        }
    }

    /// <summary>The grid's selected rows, in selection order.</summary>
    public class SelectedElementCollection : Collection<GridElement>
    {
        private readonly SandGridBase grid;

        internal SelectedElementCollection(SandGridBase grid) { this.grid = grid; }

        protected override void InsertItem(int index, GridElement item)
        {
            if (Contains(item)) return;
            if (!grid.AllowMultipleSelection)
                foreach (GridElement e in this.ToList()) { e.SetSelected(false); Items.Remove(e); }
            item.SetSelected(true);
            base.InsertItem(Count, item);
            grid.SetFocused(item);
            grid.RaiseSelectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].SetSelected(false);
            base.RemoveItem(index);
            grid.RaiseSelectionChanged();
        }

        protected override void ClearItems()
        {
            if (Count == 0) return;
            foreach (GridElement e in this) e.SetSelected(false);
            base.ClearItems();
            grid.RaiseSelectionChanged();
        }

        /// <summary>Replaces the selection at once, with a single change event.</summary>
        internal void Set(IEnumerable<GridElement> elements)
        {
            foreach (GridElement e in this) e.SetSelected(false);
            Items.Clear();
            foreach (GridElement e in elements.Distinct()) { e.SetSelected(true); Items.Add(e); }
            if (Count > 0) grid.SetFocused(this[Count - 1]);
            grid.RaiseSelectionChanged();
        }
    }

    /// <summary>The grid control: header, rows (with nested rows), selection, check boxes, sorting and scrolling.</summary>
    public class SandGridBase : Control
    {
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private ISandGridRenderer renderer = new WindowsXPRenderer();
        private List<GridRow> flat = new List<GridRow>();
        private GridColumn sortColumn;
        private ListSortDirection sortDirection = ListSortDirection.Ascending;
        private GridRow anchor;
        private string search = string.Empty;
        private DateTime lastKey;
        private bool selectionEventsSuspended;

        public SandGridBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            PrimaryGrid = new InnerGrid(this, null);
            SelectedElements = new SelectedElementCollection(this);
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Scroll += (s, e) => Invalidate();
            hScroll.Scroll += (s, e) => Invalidate();
            vScroll.ValueChanged += (s, e) => Invalidate();
            hScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public event SelectionChangedEventHandler SelectionChanged;
        public event GridRowEventHandler RowActivated;
        public event GridRowCheckEventHandler AfterCheck;
        public event GridBeforeEditEventHandler BeforeEdit;
        public event GridAfterEditEventHandler AfterEdit;
        public event GridEventHandler SortChanged;
        public event ItemDragEventHandler ItemDrag;

        /// <summary>Licence registration of the library; the stand-in has no licence to check.</summary>
        public static void ActivateProduct(string licenseKey) { }

        public InnerGrid PrimaryGrid { get; }
        public GridRowCollection Rows => PrimaryGrid.Rows;
        public GridColumnCollection Columns => PrimaryGrid.Columns;
        public SelectedElementCollection SelectedElements { get; }
        public SandGrid SandGrid => this as SandGrid;
        private GridColumn primaryColumn;
        private TextBox editBox;

        public GridColumn PrimaryColumn
        {
            get { return primaryColumn != null && Columns.Contains(primaryColumn) ? primaryColumn : Columns.DisplayColumns.FirstOrDefault(); }
            set { primaryColumn = value; Invalidate(); }
        }

        /// <summary>The row that has the keyboard focus.</summary>
        public GridElement FocusedElement { get; set; }

        /// <summary>A new row with an empty cell for each column; it is not yet added.</summary>
        public GridRow NewRow()
        {
            GridRow row = new GridRow();
            foreach (GridColumn c in Columns) row.Cells.Add(new GridCell());
            return row;
        }

        internal void BeginEdit(GridRow row, GridColumn column)
        {
            if (row == null || column == null || row.Owner != this) return;
            GridBeforeEditEventArgs before = new GridBeforeEditEventArgs(row, column);
            BeforeEdit?.Invoke(this, before);
            if (before.Cancel) return;
            EndEdit(false);
            ScrollElementIntoView(row);
            Rectangle cell = GetCellBounds(row, column);
            editBox = new TextBox { Text = column.FormatValue(column.GetValue(row)), Font = Font, Bounds = new Rectangle(cell.Left - HScrollOffset, cell.Top - VScrollOffset, cell.Width, cell.Height) };
            editBox.Tag = Tuple.Create(row, column);
            editBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { EndEdit(true); e.Handled = e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { EndEdit(false); e.Handled = e.SuppressKeyPress = true; }
            };
            editBox.LostFocus += (s, e) => EndEdit(CommitOnLoseFocus);
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        private void EndEdit(bool commit)
        {
            TextBox box = editBox;
            if (box == null) return;
            editBox = null;
            Tuple<GridRow, GridColumn> target = (Tuple<GridRow, GridColumn>) box.Tag;
            Controls.Remove(box);
            box.Dispose();
            Focus();
            if (!commit) return;
            GridAfterEditEventArgs after = new GridAfterEditEventArgs(target.Item1, target.Item2, box.Text);
            AfterEdit?.Invoke(this, after);
            if (!after.Cancel) target.Item1.SetCellValue(target.Item2, after.Value);
        }

        public ISandGridRenderer Renderer { get { return renderer; } set { renderer = value ?? new WindowsXPRenderer(); Invalidate(); } }
        public bool AllowMultipleSelection { get; set; } = true;
        public bool CheckBoxes { get; set; }
        public bool ShowColumnHeaders { get { return PrimaryGrid.ShowColumnHeaders; } set { PrimaryGrid.ShowColumnHeaders = value; RequestLayout(); } }
        public bool ShowRootLines { get; set; } = true;
        public bool ShadeAlternateRows { get; set; }
        public bool EnableSearching { get; set; } = true;
        public bool CommitOnLoseFocus { get; set; }
        public bool AllowGroupCollapse { get; set; }
        public bool StretchPrimaryGrid { get; set; }
        public bool HighlightImages { get; set; } = true;
        public bool ShowTreeButtons { get; set; } = true;
        public CellDragBehavior CellDragBehavior { get; set; }
        public KeyboardEditMode KeyboardEditMode { get; set; } = KeyboardEditMode.EditOnKeystrokeOrF2;
        public MouseEditMode MouseEditMode { get; set; } = MouseEditMode.DoubleClick;
        public RowEditMode RowEditMode { get; set; }
        public GridLinesDisplayType GridLines { get; set; }
        /// <summary>Whether columns resize while their edge is dragged (this stand-in resizes no columns by dragging: it keeps the setting).</summary>
        public bool LiveResize { get; set; } = true;
        public RowHighlightType RowHighlightType { get { return PrimaryGrid.RowHighlightType; } set { PrimaryGrid.RowHighlightType = value; Invalidate(); } }
        public RowDragBehavior RowDragBehavior { get; set; }
        public WhitespaceClickBehavior WhitespaceClickBehavior { get; set; } = WhitespaceClickBehavior.ClearSelection;
        public ColumnClickBehavior ColumnClickBehavior { get { return PrimaryGrid.ColumnClickBehavior; } set { PrimaryGrid.ColumnClickBehavior = value; } }
        public BorderStyle BorderStyle { get; set; } = BorderStyle.FixedSingle;
        public string NullRepresentation { get; set; } = string.Empty;
        public string EmptyText { get; set; } = string.Empty;
        public Color EmptyTextForeColor { get; set; } = SystemColors.GrayText;
        public int ImageTextSeparation { get; set; } = 2;
        public int RowHeight => Math.Max(18, Font.Height + 4);
        public int HeaderHeight => ShowColumnHeaders ? Font.Height + 8 : 0;
        public int HScrollOffset => hScroll.Visible ? hScroll.Value : 0;
        public int VScrollOffset => vScroll.Visible ? vScroll.Value : 0;

        public GridColumn SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; ApplySort(); }
        }

        public ListSortDirection SortDirection
        {
            get { return sortDirection; }
            set { sortDirection = value; ApplySort(); }
        }

        /// <summary>The rows shown, top to bottom: each row followed by its nested rows when expanded.</summary>
        public IEnumerable<GridRow> FlatRows
        {
            get { EnsureLayout(); return flat; }
        }

        private bool layoutPending;

        /// <summary>Marks the layout stale; it is redone before the next paint or hit test.</summary>
        internal void RequestLayout()
        {
            layoutPending = true;
            Invalidate();
        }

        internal void EnsureLayout()
        {
            if (layoutPending) PerformElementLayout();
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private void ApplySort()
        {
            if (sortColumn != null && sortColumn.AutoSortType != ColumnAutoSortType.None)
                Rows.SetSort(sortColumn, sortDirection);
            OnSortChanged(new GridEventArgs());
        }

        protected virtual void OnSortChanged(GridEventArgs e) { SortChanged?.Invoke(this, e); }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e) { SelectionChanged?.Invoke(this, e); }

        protected virtual void OnRowActivated(GridRowEventArgs e) { RowActivated?.Invoke(this, e); }

        internal void RaiseSelectionChanged()
        {
            Invalidate();
            if (!selectionEventsSuspended) OnSelectionChanged(new SelectionChangedEventArgs());
        }

        internal void SetFocused(GridElement element) { FocusedElement = element; }

        internal void RaiseAfterCheck(GridRow row) { AfterCheck?.Invoke(this, new GridRowCheckEventArgs(row)); }

        internal void Forget(GridRow row)
        {
            List<GridElement> gone = SelectedElements.Where(e => e == row || IsDescendant(e as GridRow, row)).ToList();
            foreach (GridElement e in gone) SelectedElements.Remove(e);
            if (anchor == row) anchor = null;
        }

        private static bool IsDescendant(GridRow row, GridRow ancestor)
        {
            for (GridRow p = row?.ParentRow; p != null; p = p.ParentRow) if (p == ancestor) return true;
            return false;
        }

        /// <summary>Selects one element alone.</summary>
        public void SelectElement(GridElement element)
        {
            SelectedElements.Set(element == null ? new GridElement[0] : new[] { element });
        }

        /// <summary>Recomputes row positions and scroll ranges.</summary>
        public virtual void PerformElementLayout()
        {
            layoutPending = false;
            flat = new List<GridRow>();
            AddFlat(Rows);
            int y = HeaderHeight;
            foreach (GridRow r in flat)
            {
                int height = r.MeasureHeight();
                r.Bounds = new Rectangle(0, y, TotalColumnWidth(), height);
                y += height;
            }
            int x = 0;
            foreach (GridColumn c in Columns.DisplayColumns)
            {
                c.Bounds = new Rectangle(x, 0, c.Width, HeaderHeight);
                x += c.Width;
            }
            UpdateScrollBars(y, x);
            Invalidate();
        }

        private void AddFlat(IEnumerable<GridRow> rows)
        {
            foreach (GridRow r in rows)
            {
                flat.Add(r);
                if (r.Expanded) AddFlat(r.NestedRows);
            }
        }

        private int TotalColumnWidth()
        {
            List<GridColumn> visible = Columns.DisplayColumns.ToList();
            // Only Spring and Fill change a column's width in this stub. The content-based modes
            // (Contents, AllCells, BothHeaderAndContents) leave Width as it was set, whereas
            // SandGrid sizes such columns to fit their contents.
            int fixedWidth = visible.Where(c => c.AutoSize != ColumnAutoSizeMode.Spring && c.AutoSize != ColumnAutoSizeMode.Fill).Sum(c => c.Width);
            List<GridColumn> springs = visible.Where(c => c.AutoSize == ColumnAutoSizeMode.Spring || c.AutoSize == ColumnAutoSizeMode.Fill).ToList();
            int room = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0) - fixedWidth;
            foreach (GridColumn c in springs)
                c.Width = Math.Max(c.MinimumWidth, room / Math.Max(1, springs.Count));
            return visible.Sum(c => c.Width);
        }

        private void UpdateScrollBars(int contentHeight, int contentWidth)
        {
            int viewHeight = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0);
            vScroll.Visible = contentHeight > viewHeight;
            vScroll.Maximum = Math.Max(0, contentHeight);
            vScroll.LargeChange = Math.Max(1, viewHeight);
            vScroll.SmallChange = RowHeight;
            if (!vScroll.Visible) vScroll.Value = 0;
            int viewWidth = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            hScroll.Visible = contentWidth > viewWidth;
            hScroll.Maximum = Math.Max(0, contentWidth);
            hScroll.LargeChange = Math.Max(1, viewWidth);
            if (!hScroll.Visible) hScroll.Value = 0;
        }

        public Point PointToGrid(Point clientPoint)
        {
            return new Point(clientPoint.X + HScrollOffset, clientPoint.Y + VScrollOffset);
        }

        /// <summary>The row at a point in grid coordinates, or null.</summary>
        public GridElement GetElementAt(Point gridPoint)
        {
            EnsureLayout();
            if (gridPoint.Y - VScrollOffset < HeaderHeight) return null;
            return flat.FirstOrDefault(r => gridPoint.Y >= r.Bounds.Top && gridPoint.Y < r.Bounds.Bottom);
        }

        internal Rectangle GetCellBounds(GridRow row, GridColumn column)
        {
            return new Rectangle(column.Bounds.Left, row.Bounds.Top, column.Bounds.Width, row.Bounds.Height);
        }

        public void ScrollElementIntoView(GridElement element)
        {
            if (element == null) return;
            PerformElementLayout();
            Rectangle b = element.Bounds;
            int viewHeight = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0) - HeaderHeight;
            if (b.Top - HeaderHeight < vScroll.Value) vScroll.Value = Math.Max(0, b.Top - HeaderHeight);
            else if (b.Bottom - HeaderHeight > vScroll.Value + viewHeight)
                vScroll.Value = Math.Min(Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1), b.Bottom - HeaderHeight - viewHeight);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PerformElementLayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformElementLayout();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vScroll.Visible) return;
            int value = vScroll.Value - Math.Sign(e.Delta) * RowHeight * 3;
            vScroll.Value = Math.Max(0, Math.Min(value, vScroll.Maximum - vScroll.LargeChange + 1));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            EnsureLayout();
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) return;
            if (ShowColumnHeaders && e.Y < HeaderHeight)
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Visible && e.X + HScrollOffset >= c.Bounds.Left && e.X + HScrollOffset < c.Bounds.Right);
                if (e.Button == MouseButtons.Left && column != null && column.Clickable && ColumnClickBehavior == ColumnClickBehavior.Sort && column.AutoSortType != ColumnAutoSortType.None)
                {
                    sortDirection = sortColumn == column && sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                    SortColumn = column;
                }
                return;
            }
            Point p = PointToGrid(e.Location);
            GridRow row = GetElementAt(p) as GridRow;
            if (row == null)
            {
                if (WhitespaceClickBehavior == WhitespaceClickBehavior.ClearSelection) SelectedElements.Clear();
                return;
            }
            GridColumn primary = PrimaryColumn;
            int indent = primary == null ? 0 : primary.Bounds.Left + (ShowRootLines ? 16 : 0) + row.Depth * 16;
            if (row.IsExpansionVisible() && p.X < indent && p.X >= indent - 16)
            {
                row.Expanded = !row.Expanded;
                return;
            }
            if (CheckBoxes && p.X >= indent && p.X < indent + 16)
            {
                row.Checked = !row.Checked;
                return;
            }
            if (e.Button == MouseButtons.Right && row.Selected) return;
            Size drag = SystemInformation.DragSize;
            dragBox = new Rectangle(e.X - drag.Width / 2, e.Y - drag.Height / 2, drag.Width, drag.Height);
            dragRow = row;
            GridColumn clicked = ColumnAt(p);
            if (MouseEditMode == MouseEditMode.SingleClick && row.Selected && clicked != null && clicked.AllowEditing && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
            {
                BeginEdit(row, clicked);
                return;
            }
            if (AllowMultipleSelection && (ModifierKeys & Keys.Control) != 0)
            {
                row.Selected = !row.Selected;
                anchor = row;
            }
            else if (AllowMultipleSelection && (ModifierKeys & Keys.Shift) != 0 && anchor != null && flat.Contains(anchor))
            {
                int a = flat.IndexOf(anchor), b = flat.IndexOf(row);
                SelectedElements.Set(flat.GetRange(Math.Min(a, b), Math.Abs(a - b) + 1));
            }
            else
            {
                anchor = row;
                if (SelectedElements.Count != 1 || SelectedElements[0] != row) SelectElement(row);
            }
            Specialized.GridHyperlinkColumn link = Columns.FirstOrDefault(c => c.Visible && p.X >= c.Bounds.Left && p.X < c.Bounds.Right) as Specialized.GridHyperlinkColumn;
            if (e.Button == MouseButtons.Left && link != null)
                link.RaiseClicked(row);
        }

        private Rectangle dragBox = Rectangle.Empty;
        private GridRow dragRow;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.None || dragRow == null || dragBox.Contains(e.Location)) return;
            GridRow row = dragRow;
            dragRow = null;
            if (RowDragBehavior == RowDragBehavior.InitiateDragDrop || RowDragBehavior == RowDragBehavior.MoveRowAndRecurseChildren)
                ItemDrag?.Invoke(this, new ItemDragEventArgs(e.Button, row));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragRow = null;
        }

        /// <summary>Column that holds a grid point, or null.</summary>
        private GridColumn ColumnAt(Point gridPoint)
        {
            return Columns.DisplayColumns.FirstOrDefault(c => gridPoint.X >= c.Bounds.Left && gridPoint.X < c.Bounds.Right);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left || e.Y < HeaderHeight) return;
            Point p = PointToGrid(e.Location);
            GridRow row = GetElementAt(p) as GridRow;
            if (row == null) return;
            GridColumn column = ColumnAt(p);
            if (MouseEditMode == MouseEditMode.DoubleClick && column != null && column.AllowEditing)
                BeginEdit(row, column);
            else
                OnRowActivated(new GridRowEventArgs(row));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || key == Keys.Home || key == Keys.End || key == Keys.PageUp || key == Keys.PageDown || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EnsureLayout();
            base.OnKeyDown(e);
            if (e.Handled || flat.Count == 0) return;
            GridRow current = SelectedElements.OfType<GridRow>().LastOrDefault();
            int index = current == null ? -1 : flat.IndexOf(current);
            int page = Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight);
            int target = index;
            switch (e.KeyCode)
            {
                case Keys.Up: target = Math.Max(0, index - 1); break;
                case Keys.Down: target = Math.Min(flat.Count - 1, index + 1); break;
                case Keys.PageUp: target = Math.Max(0, index - page); break;
                case Keys.PageDown: target = Math.Min(flat.Count - 1, index + page); break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = flat.Count - 1; break;
                case Keys.Right: if (current != null && current.IsExpansionVisible()) current.Expanded = true; return;
                case Keys.Left: if (current != null && current.Expanded) current.Expanded = false; else if (current?.ParentRow != null) SelectElement(current.ParentRow); return;
                case Keys.Space: if (CheckBoxes && current != null) current.Checked = !current.Checked; return;
                case Keys.Enter: if (current != null) OnRowActivated(new GridRowEventArgs(current)); e.Handled = true; return;
                // In this stub only F2 starts an edit. A typed character goes to the incremental
                // search in OnKeyPress even with EditOnKeystrokeOrF2, which in SandGrid also
                // starts an edit on a keystroke.
                case Keys.F2: if (current != null && KeyboardEditMode == KeyboardEditMode.EditOnKeystrokeOrF2 && PrimaryColumn != null && PrimaryColumn.AllowEditing) BeginEdit(current, PrimaryColumn); return;
                default: return;
            }
            if (target >= 0 && target != index)
            {
                SelectElement(flat[target]);
                anchor = flat[target];
                ScrollElementIntoView(flat[target]);
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!EnableSearching || char.IsControl(e.KeyChar) || PrimaryColumn == null) return;
            search = (DateTime.Now - lastKey).TotalSeconds > 1 ? e.KeyChar.ToString() : search + e.KeyChar;
            lastKey = DateTime.Now;
            GridRow match = flat.FirstOrDefault(r => PrimaryColumn.FormatValue(PrimaryColumn.GetValue(r)).StartsWith(search, StringComparison.CurrentCultureIgnoreCase));
            if (match != null)
            {
                SelectElement(match);
                ScrollElementIntoView(match);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (RenderingContext context = new RenderingContext(g, renderer, Font, ContainsFocus))
            {
                List<GridColumn> columns = Columns.DisplayColumns.ToList();
                g.TranslateTransform(-HScrollOffset, 0);
                int bottom = ClientSize.Height;
                int alternate = 0;
                foreach (GridRow row in flat)
                {
                    Rectangle bounds = new Rectangle(row.Bounds.X, row.Bounds.Y - VScrollOffset, row.Bounds.Width, row.Bounds.Height);
                    if (bounds.Bottom < HeaderHeight) { alternate++; continue; }
                    if (bounds.Top > bottom) break;
                    if (ShadeAlternateRows && alternate++ % 2 == 1)
                        using (SolidBrush shade = new SolidBrush(Color.FromArgb(renderer.AlternateRowOpacity, renderer.AlternateRowBackgroundColor)))
                            g.FillRectangle(shade, bounds);
                    // Every highlight type other than None and NoHighlight fills the whole row the
                    // same way here. Cell, Cells and the styled types draw no differently from
                    // Full, whereas SandGrid highlights each of them in its own way.
                    if (row.Selected && RowHighlightType != RowHighlightType.None && RowHighlightType != RowHighlightType.NoHighlight)
                        renderer.DrawSelectionRectangle(g, bounds, true, context.ContainsFocus, false);
                    if (row.PaintContent(context, bounds) || row.PaintGroupHeader(context, bounds, columns.ToArray()) > 0) continue;
                    foreach (GridColumn column in columns)
                    {
                        Rectangle cell = new Rectangle(column.Bounds.Left, bounds.Top, column.Bounds.Width, bounds.Height);
                        if (column == columns[0])
                        {
                            // ShowRootLines only adds 16 pixels of indent here, and no tree lines
                            // are drawn at any depth. SandGrid draws lines joining the root rows
                            // when it is set.
                            int indent = (ShowRootLines ? 16 : 0) + row.Depth * 16;
                            if (ShowTreeButtons && row.IsExpansionVisible())
                            {
                                Rectangle box = new Rectangle(cell.Left + indent - 13, cell.Top + (cell.Height - 9) / 2, 8, 8);
                                g.DrawRectangle(SystemPens.ControlDark, box);
                                g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                                if (!row.Expanded) g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                            }
                            if (CheckBoxes)
                            {
                                ControlPaint.DrawCheckBox(g, new Rectangle(cell.Left + indent, cell.Top + (cell.Height - 13) / 2, 13, 13), row.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                                indent += 16;
                            }
                            cell = new Rectangle(cell.Left + indent, cell.Top, Math.Max(0, cell.Width - indent), cell.Height);
                        }
                        int index = column.Index;
                        GridCell gridCell = index < row.Cells.Count ? row.Cells[index] : null;
                        (gridCell ?? new GridCell { Row = row }).Paint(context, row, column, cell, row.Selected);
                        if (GridLines == GridLinesDisplayType.Vertical || GridLines == GridLinesDisplayType.Both)
                            g.DrawLine(SystemPens.ControlLight, column.Bounds.Right - 1, bounds.Top, column.Bounds.Right - 1, bounds.Bottom - 1);
                    }
                    if (GridLines == GridLinesDisplayType.Horizontal || GridLines == GridLinesDisplayType.Both)
                        g.DrawLine(SystemPens.ControlLight, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                }
                if (ShowColumnHeaders)
                {
                    foreach (GridColumn column in columns)
                    {
                        Rectangle header = column.Bounds;
                        g.FillRectangle(SystemBrushes.Control, header);
                        g.DrawLine(SystemPens.ControlDark, header.Right - 1, header.Top + 3, header.Right - 1, header.Bottom - 4);
                        g.DrawLine(SystemPens.ControlDark, header.Left, header.Bottom - 1, header.Right, header.Bottom - 1);
                        string text = column.HeaderText + (column == sortColumn ? (sortDirection == ListSortDirection.Ascending ? " \u25B2" : " \u25BC") : string.Empty);
                        TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(header, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
                g.ResetTransform();
                if (flat.Count == 0 && EmptyText.Length > 0)
                    TextRenderer.DrawText(g, EmptyText, Font, new Rectangle(0, HeaderHeight + 8, ClientSize.Width, Font.Height * 3), EmptyTextForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                if (BorderStyle != BorderStyle.None)
                    ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    public class SandGrid : SandGridBase
    {
    }

    /// <summary>The renderer a grid starts with.</summary>
    public class DefaultGridRenderer : WindowsXPRenderer
    {
    }
}

namespace Divelements.SandGrid.Rendering
{
    public enum ColumnShadeType { None, Flat, Gradient }

    /// <summary>What a grid asks of its renderer.</summary>
    public interface ISandGridRenderer : IDisposable
    {
        Color AlternateRowBackgroundColor { get; }
        int AlternateRowOpacity { get; }
        Color GetSelectedTextColor(bool focused);
        void DrawSelectionRectangle(Graphics graphics, Rectangle bounds, bool selected, bool focused, bool focusRectangle);
        Pen CreateGridLinePen();
    }

    /// <summary>Colours and selection drawing of a grid.</summary>
    public abstract class RendererBase : ISandGridRenderer
    {
        public Color AlternateRowBackgroundColor { get; set; } = Color.FromArgb(240, 240, 245);
        public int AlternateRowOpacity { get; set; } = 255;
        public Color SelectionFocusedBackgroundColor { get; set; } = SystemColors.Highlight;
        public Color SelectionFocusedForegroundColor { get; set; } = SystemColors.HighlightText;
        public Color SelectionUnfocusedBackgroundColor { get; set; } = SystemColors.ControlLight;
        public Color SelectionUnfocusedForegroundColor { get; set; } = SystemColors.ControlText;

        /// <summary>A pen in the colour of the grid lines.</summary>
        public virtual Pen CreateGridLinePen()
        {
            return new Pen(SystemColors.ControlLight);
        }

        public virtual Color GetSelectedTextColor(bool focused)
        {
            return focused ? SelectionFocusedForegroundColor : SelectionUnfocusedForegroundColor;
        }

        public virtual void DrawSelectionRectangle(Graphics graphics, Rectangle bounds, bool selected, bool focused, bool focusRectangle)
        {
            if (selected)
                using (SolidBrush brush = new SolidBrush(focused ? SelectionFocusedBackgroundColor : SelectionUnfocusedBackgroundColor))
                    graphics.FillRectangle(brush, bounds);
            if (focusRectangle)
                ControlPaint.DrawFocusRectangle(graphics, bounds);
        }

        public virtual void Dispose() { }
    }

    public class WindowsXPRenderer : RendererBase
    {
        public ColumnShadeType ColumnShade { get; set; } = ColumnShadeType.Gradient;
    }

    public class Office2007Renderer : RendererBase
    {
        public Office2007Renderer()
        {
            SelectionFocusedBackgroundColor = Color.FromArgb(255, 213, 141);
            SelectionFocusedForegroundColor = Color.Black;
        }
    }

    /// <summary>What a cell draws with: the graphics, renderer, font and focus state.</summary>
    public class RenderingContext : IDisposable
    {
        public RenderingContext(Graphics graphics, ISandGridRenderer renderer, Font font, bool containsFocus)
        {
            Graphics = graphics;
            Renderer = renderer;
            Font = font;
            ContainsFocus = containsFocus;
        }

        public Graphics Graphics { get; }
        public ISandGridRenderer Renderer { get; }
        public Font Font { get; }
        public bool ContainsFocus { get; }
        public bool HideSelection { get; set; }

        public void Dispose() { }
    }

    public class TextFormattingInformation : IDisposable
    {
        public StringFormat StringFormat { get; set; } = new StringFormat(StringFormatFlags.NoWrap);
        public TextFormatFlags TextFormatFlags { get; set; } = TextFormatFlags.Default;

        public static TextFormattingInformation CreateFormattingInformation(StringAlignment horizontal, StringAlignment vertical, bool wrap)
        {
            TextFormattingInformation info = new TextFormattingInformation();
            info.StringFormat = new StringFormat(wrap ? 0 : StringFormatFlags.NoWrap) { Alignment = horizontal, LineAlignment = vertical, Trimming = StringTrimming.EllipsisCharacter };
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            flags |= horizontal == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : horizontal == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= vertical == StringAlignment.Center ? TextFormatFlags.VerticalCenter : vertical == StringAlignment.Far ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            info.TextFormatFlags = flags;
            return info;
        }

        public static TextFormattingInformation CreateFormattingInformation(bool rightToLeft, bool ellipsis, StringAlignment horizontal, StringAlignment vertical, bool wrap)
        {
            TextFormattingInformation info = CreateFormattingInformation(horizontal, vertical, wrap);
            info.TextFormatFlags = (ellipsis ? info.TextFormatFlags : info.TextFormatFlags & ~TextFormatFlags.EndEllipsis) | (rightToLeft ? TextFormatFlags.RightToLeft : 0);
            return info;
        }

        public void Dispose() { StringFormat?.Dispose(); }
    }

    /// <summary>Text drawing and measuring that looks the same on screen and on paper.</summary>
    public static class IndependentText
    {
        public static void DrawText(Graphics graphics, string text, Font font, Rectangle bounds, TextFormattingInformation format, Color color)
        {
            TextRenderer.DrawText(graphics, text ?? string.Empty, font, bounds, color, (format ?? new TextFormattingInformation()).TextFormatFlags);
        }

        public static Size MeasureText(Graphics graphics, string text, Font font, TextFormattingInformation format)
        {
            return TextRenderer.MeasureText(graphics, text ?? string.Empty, font, new Size(int.MaxValue, int.MaxValue), (format ?? new TextFormattingInformation()).TextFormatFlags);
        }

        public static Size MeasureText(Graphics graphics, string text, Font font, int width, TextFormattingInformation format)
        {
            return TextRenderer.MeasureText(graphics, text ?? string.Empty, font, new Size(width, int.MaxValue), (format ?? new TextFormattingInformation()).TextFormatFlags);
        }
    }
}

namespace Divelements.SandGrid.Specialized
{
    /// <summary>A cell holding a decimal, shown as a number.</summary>
    public class GridDecimalCell : GridCell
    {
        public GridDecimalCell() { }
        public GridDecimalCell(decimal value) : base(value) { }
    }

    /// <summary>A cell holding a date and time.</summary>
    public class GridDateTimeCell : GridCell
    {
        public GridDateTimeCell() { }
        public GridDateTimeCell(DateTime value) : base(value) { }
    }

    public class GridHyperlinkCell : GridCell
    {
        public GridHyperlinkCell() { }
        public GridHyperlinkCell(string text) : base(text) { }
    }

    /// <summary>A column of link cells; clicking a link raises ButtonClicked.</summary>
    public class GridHyperlinkColumn : GridColumn
    {
        public event GridRowColumnEventHandler ButtonClicked;

        internal void RaiseClicked(GridRow row) { ButtonClicked?.Invoke(this, new GridRowColumnEventArgs(row, this)); }
    }

    public delegate void GridRowColumnEventHandler(object sender, GridRowColumnEventArgs e);

    public class GridImageColumn : GridColumn
    {
    }

    public class GridDecimalColumn : GridColumn
    {
        public string DataFormatString { get; set; } = "N2";
        public Type EditorType { get; set; }

        protected internal override string FormatValue(object value)
        {
            return value is decimal ? ((decimal) value).ToString(DataFormatString) : base.FormatValue(value);
        }
    }

    public class GridDateTimeColumn : GridColumn
    {
        public string DataFormatString { get; set; } = "g";
        public Type EditorType { get; set; }

        protected internal override string FormatValue(object value)
        {
            return value is DateTime ? ((DateTime) value).ToString(DataFormatString) : base.FormatValue(value);
        }
    }

    /// <summary>The editor a date/time column names (EditorType) for its cells: a date/time picker.</summary>
    public class GridDateTimeEditor : DateTimePicker
    {
    }

    /// <summary>A row with one cell spanning the grid.</summary>
    public class SingleCellRow : GridRow
    {
        public SingleCellRow() { }
        public SingleCellRow(string text, Image image) : base(new GridCell(text, image)) { }
    }
}
