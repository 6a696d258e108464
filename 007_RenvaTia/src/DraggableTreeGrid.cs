using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;

/// <summary>
/// A grid that allows dragging of rows
/// </summary>
public partial class DraggableTreeGrid: Divelements.SandGrid.SandGrid, ISupportInitialize
{
    bool dragDropEnabled = false;
    DraggableTreeRow dropTarget = null;
    DraggableTreeRow lastHoverRow = null;
    /// <summary>
    /// Multicast list; null when no handler is attached.
    /// </summary>
    DropRequestHandler dropRequested = null;

    bool hotTrackEnabled = false;
    /// <summary>
    /// True only during OnMouseDown with hot tracking, so the base click and the clearing that
    /// follows raise no SelectionChanged.
    /// </summary>
    bool suppressSelectionChange = false;
    DraggableTreeRow hotTrackRow = null;

    IContainer components;
    System.Windows.Forms.Timer timer;

    /// <summary>
    /// Adds a handler raised when a row is dropped
    /// </summary>
    public void AddDropRequestedHandler(DropRequestHandler handler)
    {
        dropRequested = (DropRequestHandler) Delegate.Combine(dropRequested, handler);
    }

    /// <summary>
    /// Removes a handler raised when a row is dropped
    /// </summary>
    public void RemoveDropRequestedHandler(DropRequestHandler handler)
    {
        dropRequested = (DropRequestHandler) Delegate.Remove(dropRequested, handler);
    }

    /// <summary>
    /// When attempting to focus an element, we time when the last time we did so.  This is used to throttle focusing of elements so that
    /// we are not scrolling too fast
    /// </summary>
    DateTime lastScrollTime = DateTime.UtcNow;

    bool useDefaultRenderer = true;

    /// <summary>
    /// Constructor
    /// </summary>
    public DraggableTreeGrid()
        : base()
    {
        // useDefaultRenderer is always true here, so a new grid always starts with the default
        // renderer.
        InitializeComponent();
        if (useDefaultRenderer)
            Renderer = new DefaultGridRenderer();
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
        // Runs after designer-set properties: SetUseDefaultRenderer(false) during initialization
        // keeps the designer's renderer, while true replaces any renderer assigned there.
        if (useDefaultRenderer)
            Renderer = new DefaultGridRenderer();
    }

    /// <summary>
    /// Indicates if the default renderer should be set on the grid
    /// </summary>
    public bool GetUseDefaultRenderer()
    {
        return useDefaultRenderer;
    }

    /// <summary>
    /// Sets if the default renderer should be set on the grid
    /// </summary>
    public void SetUseDefaultRenderer(bool value)
    {
        useDefaultRenderer = value;
    }

    /// <summary>
    /// Indicates if rows can be dragged / rearranged in the grid
    /// </summary>
    public bool GetDragDropEnabled()
    {
        return dragDropEnabled;
    }

    /// <summary>
    /// Sets if rows can be dragged / rearranged in the grid
    /// </summary>
    public void SetDragDropEnabled(bool value)
    {
        dragDropEnabled = value;
    }

    #region Drag and Drop

    /// <summary>
    /// Called when the user is dragging a row
    /// </summary>
    void OnGridItemDrag(object sender, ItemDragEventArgs e)
    {
        if (!dragDropEnabled)
        {
            return;
        }

        // Only handle a single selection
        if (SelectedElements.Count != 1)
        {
            return;
        }

        DraggableTreeRow dragElement = SelectedElements[0] as DraggableTreeRow;

        // Every selected row in this grid must be a DraggableTreeRow; anything else is treated as
        // a usage error.
        if (dragElement == null)
        {
            throw new InvalidOperationException(LookupTable.Get("ᒾᓜᓒᓗᓐᒉᓗᓘᓗᒖᒼᓊᓗᓍᒰᓛᓒᓍᒭᓛᓊᓐᒭᓛᓘᓙᒻᓘᓠᒉᓍᓎᓛᓒᓟᓎᓍᒉᒰᓛᓒᓍᒻᓘᓠᒉᓒᓗᒉᒼᓊᓗᓍᒰᓛᓒᓍᒭᓛᓊᓐᒭᓛᓘᓙᒉᓌᓘᓗᓝᓛᓘᓕᒗ"));
        }

        // New DragData
        if (dragElement.IsDraggable)
        {
            // Stored under the type's full name; OnGridDragOver reads it back with the same key.
            System.Windows.Forms.DataObject data = new System.Windows.Forms.DataObject(typeof(DraggableTreeRow).FullName, dragElement);

            // perform the drag and drop.
            DoDragDrop(data, System.Windows.Forms.DragDropEffects.All);
        }
    }

    /// <summary>
    /// Hover over the table
    /// </summary>
    void OnGridDragOver(object sender, System.Windows.Forms.DragEventArgs e)
    {
        // No drop by default; only a valid target below switches this to Move.
        e.Effect = System.Windows.Forms.DragDropEffects.None;

        if (!dragDropEnabled)
        {
            SetDropTarget(null);
            return;
        }

        DraggableTreeRow dragOver = e.Data.GetData(typeof(DraggableTreeRow).FullName) as DraggableTreeRow;
        // Data from other grids or sources is ignored: the dragged row must be one of this grid's
        // rows.
        if (dragOver == null || !FlatRows.OfType<DraggableTreeRow>().Contains(dragOver))
        {
            SetDropTarget(null);
            return;
        }

        // Remember the last row the mouse was over, before the target search below clears it
        DraggableTreeRow lastTarget = lastHoverRow;

        // Look for a target drop location
        if (GetDropTargetElement(e, dragOver) != null)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        System.Drawing.Point clientPoint = PointToClient(new Point(e.X, e.Y));
        System.Drawing.Point gridPoint = PointToGrid(clientPoint);

        lastHoverRow = GetElementAt(gridPoint) as DraggableTreeRow;

        if (lastHoverRow != null)
        {
            // Restart the timer for expanding folders when we move to a new row
            if (lastHoverRow != lastTarget)
            {
                // Stop then Start restarts the one-second interval, so a folder expands only after
                // the cursor rests on the same row that long.
                timer.Stop();
                timer.Start();
            }

            // throttle how fast we scroll
            TimeSpan span = DateTime.UtcNow - lastScrollTime;
            // Scrolls at most once per 0.1 second, so holding the cursor near an edge steps row by
            // row.
            if (span > TimeSpan.FromSeconds(.1))
            {
                // Within 30 pixels of the top or bottom edge scrolls. With Height 300, Y above 270
                // scrolls down and Y at or below 30 scrolls up.
                const int scrollClientThreshold = 30;

                if (clientPoint.Y + scrollClientThreshold > Height)
                {
                    // If close to the bottom scroll down
                    if (lastHoverRow.NextVisibleRow != null)
                    {
                        ScrollElementIntoView(lastHoverRow.NextVisibleRow);
                    }
                }

                if (clientPoint.Y <= scrollClientThreshold)
                {
                    // If close to the top, scroll up
                    if (lastHoverRow.PreviousVisibleRow != null)
                    {
                        ScrollElementIntoView(lastHoverRow.PreviousVisibleRow);
                    }
                }

                // Reset only after a scroll check, and only when a row is under the cursor.
                lastScrollTime = DateTime.UtcNow;
            }
        }
    }

    /// <summary>
    /// We are dropping the dragged object
    /// </summary>
    void OnGridDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
    {
        // Stop timers
        timer.Stop();

        DraggableTreeRow transferring = (DraggableTreeRow) e.Data.GetData(typeof(DraggableTreeRow));
        if (transferring == null || !FlatRows.OfType<DraggableTreeRow>().Contains(transferring))
        {
            SetDropTarget(null);
            return;
        }

        // The target is recomputed at the drop point instead of reusing the one from the last
        // DragOver.
        DraggableTreeRow target = GetDropTargetElement(e, transferring);
        if (target == null)
        {
            return;
        }

        DoDragDrop(transferring, target, e);
    }

    /// <summary>
    /// Get the proper drop target for what is being dragged.  
    /// </summary>
    /// <param name="e">DragEventArgs as passed to a drag event</param>
    /// <param name="dragging">The element being dragged </param>
    /// <returns>A valid target for dragging to, or null if no proper target is found</returns>
    DraggableTreeRow GetDropTargetElement(System.Windows.Forms.DragEventArgs e, DraggableTreeRow dragging)
    {
        // Clear out the last element
        SetDropTarget(null);

        // Client Point
        System.Drawing.Point clientPoint = PointToClient(new Point(e.X, e.Y));
        System.Drawing.Point gridPoint = PointToGrid(clientPoint);

        DraggableTreeRow target = GetElementAt(gridPoint) as DraggableTreeRow;
        if (target == null)
        {
            return null;
        }

        // Plain rows split at half height: the upper half is Above, the lower half Below. Folders
        // split into quarters, so the middle half means Into. Example, folder Top 100 and Height
        // 20: Y below 105 is Above, Y above 115 is Below, otherwise Into.
        DropPosition position = DropPosition.None;
        if (!target.IsFolder)
        {
            if (gridPoint.Y < target.Bounds.Height / 2 + target.Bounds.Top)
            {
                position = DropPosition.Above;
            }
            else
            {
                position = DropPosition.Below;
            }
        }
        else
        {
            if (gridPoint.Y < target.Bounds.Height / 4 + target.Bounds.Top)
            {
                position = DropPosition.Above;
            }
            else if (gridPoint.Y > target.Bounds.Height * 0.75 + target.Bounds.Top)
            {
                if (target.Expanded && target.NestedRows.Count > 0)
                {
                    // Dropping on the lower quarter of an expanded folder with children lands
                    // above its first child.
                    target = (DraggableTreeRow) target.NestedRows[0];
                    position = DropPosition.Above;
                }
                else
                {
                    position = DropPosition.Below;
                }
            }
            else
            {
                position = DropPosition.Into;
            }
        }

        // The row decides whether this drag and position are acceptable; on rejection no target
        // stays set, because it was cleared at the start.
        if (!target.IsValidDrop(dragging, position))
        {
            return null;
        }

        // The target is set before the position, because changing the target resets the position
        // to None.
        SetDropTarget(target);
        SetDropPosition(position);

        // Return the target we are dropping to
        return target;
    }

    /// <summary>
    /// Perform the DoDragDrop opperation
    /// </summary>
    void DoDragDrop(DraggableTreeRow dragging, DraggableTreeRow target, System.Windows.Forms.DragEventArgs e)
    {
        // Handlers may mark the drop handled; with no handlers the highlight is simply cleared.
        if (dropRequested != null)
        {
            // Build event args
            DropRequestEventArgs dropEventArgs = new DropRequestEventArgs(this, dragging, target, e.KeyState);
            dropRequested(this, dropEventArgs);

            if (dropEventArgs.GetHandled())
            {
                SetDropTarget(null);
                return;
            }
        }
        else
        {
            SetDropTarget(null);
        }
    }

    #endregion

    /// <summary>
    /// The mouse Left or Right the window
    /// </summary>
    void OnGridDragLeave(object sender, System.EventArgs e)
    {
        SetDropTarget(null);
    }

    /// <summary>
    /// Time to expand a folder we are dragging over
    /// </summary>
    void OnTimerTick(object sender, System.EventArgs e)
    {
        // One-shot: each hover expands at most once until DragOver restarts the timer.
        timer.Stop();

        // See if we are hovering over a folder
        if (GetDropTarget() != null && GetDropTarget().NestedRows.Count > 0)
        {
            // Expand the folder, if it has any subfolders
            GetDropTarget().Expanded = true;
        }
    }

    /// <summary>
    /// Clears the drop target so it is no longer rendered
    /// </summary>
    public void ClearDropTarget()
    {
        SetDropTarget(null);
    }

    /// <summary>
    /// The last element that the cursor was over during a drag and drop operation.  This is used to manage highlight rendering
    /// </summary>
    public DraggableTreeRow GetDropTarget()
    {
        return dropTarget;
    }

    /// <summary>
    /// Sets the element that the cursor is over during a drag and drop operation
    /// </summary>
    private void SetDropTarget(DraggableTreeRow value)
    {
        // Clearing also forgets the hover row, so the next DragOver treats any row as new and
        // restarts the expand timer.
        if (value == null)
            lastHoverRow = null;

        // Same target: the current highlight and position are kept.
        if (dropTarget == value) return;

        if (dropTarget != null)
        {
            // The position and highlight belong to the old target and are reset before switching.
            dropPosition = DropPosition.None;
            dropTarget.ClearDropHighlight();
        }

        dropTarget = value;
    }

    /// <summary>
    /// The current drop position.  Indicates where a transfered row would land if dropped now
    /// </summary>
    public DropPosition GetDropPosition()
    {
        // Without a target the position is always None, whatever value is stored.
        if (dropTarget == null) return DropPosition.None;

        return dropPosition;
    }

    /// <summary>
    /// Indicates if hot tracked rows should be selected when clicked
    /// </summary>
    public bool GetHotTrackEnabled()
    {
        return hotTrackEnabled;
    }

    /// <summary>
    /// Sets if hot tracked rows should be selected when clicked
    /// </summary>
    public void SetHotTrackEnabled(bool value)
    {
        hotTrackEnabled = value;
    }

    /// <summary>
    /// The row that is currently hot tracked
    /// </summary>
    public DraggableTreeRow GetHotTrackRow()
    {
        // With hot tracking disabled no row is reported, even if one was stored earlier.
        if (!hotTrackEnabled) return null;

        return hotTrackRow;
    }

    /// <summary>
    /// Sets the row that is currently hot tracked
    /// </summary>
    public void SetHotTrackRow(DraggableTreeRow row)
    {
        if (!hotTrackEnabled) return;

        SetHotTrackSelectionElement(row);
    }

    /// <summary>
    /// Mouse down on the grid
    /// </summary>
    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
        if (hotTrackEnabled)
        {
            // With hot tracking a click does not select; selection is made on mouse up from the
            // hot-tracked row.
            suppressSelectionChange = true;
        }

        try
        {
            base.OnMouseDown(e);

            if (hotTrackEnabled)
            {
                SelectedElements.Clear();
            }
        }
        finally
        {
            // Suppression ends even if the base handler throws.
            suppressSelectionChange = false;
        }
    }

    /// <summary>
    /// Mouse up on the grid
    /// </summary>
    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
        base.OnMouseUp(e);

        if (hotTrackEnabled && e.Button == MouseButtons.Left && hotTrackRow != null)
        {
            System.Drawing.Point clientPoint = PointToClient(System.Windows.Forms.Cursor.Position);
            System.Drawing.Point gridPoint = PointToGrid(clientPoint);

            ClickableGridElement element = GetElementAt(gridPoint) as ClickableGridElement;
            // Clicks on the text of a ClickableGridElement are left to that element; elsewhere the
            // hot-tracked row is selected when it allows it.
            if (element == null || !element.TextRectContainsPoint(gridPoint))
            {
                if (hotTrackRow.IsValidHotTrackSelection)
                    hotTrackRow.Selected = true;
            }
        }
    }

    /// <summary>
    /// Mouse move on the grid
    /// </summary>
    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
    {
        base.OnMouseMove(e);

        if (hotTrackEnabled)
        {
            System.Drawing.Point clientPoint = PointToClient(System.Windows.Forms.Cursor.Position);
            System.Drawing.Point gridPoint = PointToGrid(clientPoint);

            DraggableTreeRow hotTrackElement = GetElementAt(gridPoint) as DraggableTreeRow;

            SetHotTrackSelectionElement(hotTrackElement);
        }
    }

    /// <summary>
    /// Mouse leave on the grid
    /// </summary>
    protected override void OnMouseLeave(EventArgs e)
    {
        // Leaving the grid removes the hot-track highlight.
        if (hotTrackEnabled)
        {
            SetHotTrackSelectionElement(null);
        }

        base.OnMouseLeave(e);
    }

    /// <summary>
    /// Called when select is changed
    /// </summary>
    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
        if (suppressSelectionChange)
            return;

        base.OnSelectionChanged(e);
    }

    /// <summary>
    /// Sets the hot track element (determines when hot tracking is occuring)
    /// </summary>
    void SetHotTrackSelectionElement(DraggableTreeRow element)
    {
        // Same row: no change, so the highlight is not redrawn.
        if (hotTrackRow == element)
            return;

        // The old row is unhighlighted before the new one is highlighted, so at most one row shows
        // it.
        if (hotTrackRow != null)
        {
            hotTrackRow.SetHotTrackSelection(false);
        }

        hotTrackRow = element;

        if (hotTrackRow != null)
        {
            hotTrackRow.SetHotTrackSelection(true);
        }
    }

    /// <summary>
    /// Disposes of any interface resources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components owns the timer, so disposing it stops and frees the timer.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Initializes the control, performing some additional tasks beyond the automatically generated
    /// designer code
    /// </summary>
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        timer = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        //
        // timer
        //
        timer.Interval = 1000;
        timer.Tick += new System.EventHandler(OnTimerTick);

        //
        // DRAGGABLE
        //
        this.DragDrop += new DragEventHandler(OnGridDragDrop);
        this.DragOver += new DragEventHandler(OnGridDragOver);
        this.DragLeave += new EventHandler(OnGridDragLeave);
        this.ItemDrag += new ItemDragEventHandler(OnGridItemDrag);
        this.ResumeLayout(false);
    }

    #endregion
}
