using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// A SandGrid that has drag/drop support
    /// </summary>
    public class DragDropGrid : Divelements.SandGrid.SandGrid, ISupportInitialize
    {
        private BaseGridElement dropTargetRow;
        private GridRegion dropPosition;
        private BaseGridElement dragHoverRow;

        // Raised when a dragged row is dropped onto another row
        private event GridRowEventHandler dragDropped;
        private DateTime lastScrollTime = DateTime.UtcNow;

        // Setting this to false will not change the renderer.  This is useful for test harnesses
        bool useDefaultRenderer = true;

        // Hot-tracking state
        bool hotTrackEnabled;
        bool suppressNormalSelection;
        BaseGridElement currentHotItem;

        // Designer components and the timer used to expand rows while dragging
        private IContainer components;
        private System.Windows.Forms.Timer dragTimer;

        /// <summary>
        /// Constructor
        /// </summary>
        public DragDropGrid()
        {
            InitializeComponent();

            if (useDefaultRenderer)
            {
                this.Renderer = new SelectionRenderer();
            }
        }

        #region ISupportInitialize Implementation

        /// <summary>
        /// Called when initialization is being done
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Called after initialization is done
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (useDefaultRenderer)
            {
                this.Renderer = new SelectionRenderer();

            }
        }
        #endregion

        /// <summary>
        /// Indicates if the RenvaTia designer renderer should be set
        /// </summary>
        public bool UseDefaultRenderer
        {
            get
            {
                return useDefaultRenderer;
            }
            set
            {
                useDefaultRenderer = value;
            }
        }

        // Indicates if dragging and dropping of the grid rows is allowed
        bool allowDragDrop;

        // Indicates if dragging and dropping is allowed
        public bool AllowDragDrop
        {
            get { return allowDragDrop; }
            set { allowDragDrop = value; }
        }

        /// <summary>
        /// Creates the drag timer and hooks up the drag and drop handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dragTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            dragTimer.Interval = 1000;
            dragTimer.Tick += new System.EventHandler(this.OnDragTimerTick);

            // Drag and Drop Support
            this.DragDrop += new DragEventHandler(OnGridDragDrop);
            this.DragOver += new DragEventHandler(OnGridDragOver);
            this.DragLeave += new EventHandler(OnGridDragLeave);
            this.ItemDrag += new ItemDragEventHandler(OnGridDragInitiated);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raised when a row has initiated a drag request.  Starts the drag and drop
        /// of the selected row.
        /// </summary>
        private void OnGridDragInitiated(object sender, ItemDragEventArgs e)
        {
            if (!allowDragDrop)
            {
                return;
            }

            if (this.SelectedElements.Count != 1)
            {
                return;
            }

            BaseGridElement parentRow = this.SelectedElements[0] as BaseGridElement;
            if (parentRow == null)
            {
                throw new InvalidOperationException("SelectedElements within the grid should only include a PersonGridRow.");
            }

            // Make sure we are allowed to move the row
            if (!parentRow.IsDraggable)
            {
                return;
            }

            // Create the data
            DataObject dataObject = new DataObject(typeof(BaseGridElement).FullName, parentRow);

            // Enter the drag and drop mode
            DoDragDrop(dataObject, DragDropEffects.All);
        }

        /// <summary>
        /// A drag element has dragged over us.mouse hover
        /// </summary>
        private void OnGridDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;

            if (!allowDragDrop)
            {
                TrackHoverOverDropRow(null);
                return;
            }

            // It has to be this class
            var draggedRow = e.Data.GetData(typeof(BaseGridElement).FullName) as BaseGridElement;
            if (draggedRow == null || !FlatRows.OfType<BaseGridElement>().Contains(draggedRow))
            {
                TrackHoverOverDropRow(null);
                return;
            }

            // Call into the manager to see if dragging was validated to this point
            if (GetDropTarget(e, draggedRow) != null)
            {
                e.Effect = DragDropEffects.Move;
            }

            // Convert the point to a grid-relative location
            Point clientPoint = PointToClient(new Point(e.X, e.Y));
            Point gridPoint = PointToGrid(clientPoint);

            // Update the timer that tracks how long we have been hovering for and have the drag bo
            // open the folder if we are hovering over a folder
            BaseGridElement oldHotRow = dragHoverRow;
            dragHoverRow = GetElementAt(gridPoint) as BaseGridElement;
            if (dragHoverRow != null)
            {
                if (dragHoverRow != oldHotRow)
                {
                    dragTimer.Stop();
                    dragTimer.Start();
                }

                if (DateTime.UtcNow - lastScrollTime > TimeSpan.FromSeconds(0.1))
                {
                    int scrollArea = 30;

                    // Scroll if near the bottom
                    if (clientPoint.Y + scrollArea > this.Height && dragHoverRow.NextVisibleRow != null)
                    {
                        this.ScrollElementIntoView(dragHoverRow.NextVisibleRow);
                    }

                    // Scroll if near the top
                    if (clientPoint.Y <= scrollArea && dragHoverRow.PreviousVisibleRow != null)
                    {
                        this.ScrollElementIntoView(dragHoverRow.PreviousVisibleRow);
                    }

                    this.lastScrollTime = DateTime.UtcNow;
}
            }
        }

        /// <summary>
        /// A drag element has dropped on us Has user lets mose go
        /// </summary>
        void OnGridDragDrop(object sender, DragEventArgs e)
        {
            dragTimer.Stop();

            // It has to be this class
            BaseGridElement draggedRow = (BaseGridElement) e.Data.GetData(typeof(BaseGridElement));
            if (draggedRow == null || !FlatRows.OfType<BaseGridElement>().Contains(draggedRow))
            {
                TrackHoverOverDropRow(null);
                return;
            }

            // Call the user back.  If there wasn't a target, we don't do anything.
            BaseGridElement target = GetDropTarget(e, draggedRow);
            if (target == null)
            {
                return;
            }

            OnGridDrop(draggedRow, target, e);
        }

        /// <summary>
        /// Validate the user can drop the current object on the specified target row
        /// </summary>
        BaseGridElement GetDropTarget(DragEventArgs e, BaseGridElement draggedRow)
        {
            TrackHoverOverDropRow(null);

            // Convert the point to a grid-relative location
            Point clientPoint = PointToClient(new Point(e.X, e.Y));
            Point gridPoint = PointToGrid(clientPoint);

            // See if we are over a row
            BaseGridElement dragOverRow = GetElementAt(gridPoint) as BaseGridElement;
            if (dragOverRow == null)
            {
                return null;
            }

            GridRegion targetDropState = GridRegion.Header;
            if (!dragOverRow.IsFolder)
            {
                // In the top 50%?
                if (gridPoint.Y < dragOverRow.Bounds.Height / 2 + dragOverRow.Bounds.Top)
                {
                    targetDropState = GridRegion.Body;
                }
                else
                {
                    targetDropState = GridRegion.Summary;
                }
            }

            // Are we dropping this on a folder?
            else
            {
                // See what part of the row we are in
                if (gridPoint.Y < dragOverRow.Bounds.Height / 4 + dragOverRow.Bounds.Top)
                {
                    // See if we are on the top 25% and can go above this row
                    targetDropState = GridRegion.Body;
                }
                else if (gridPoint.Y > dragOverRow.Bounds.Height * .75 + dragOverRow.Bounds.Top)
                {
                    // We are on the lower 25%; just above the next row, which will either be the
                    // first child of this row or the next row.
                    if (!dragOverRow.Expanded || dragOverRow.NestedRows.Count == 0)
                    {
                        // Move below it
                        targetDropState = GridRegion.Summary;
                    }
                    else
                    {
                        // Go into it
                        dragOverRow = (BaseGridElement) dragOverRow.NestedRows[0];
                        targetDropState = GridRegion.Body;
                    }
                }

                // We are in the middle
                else
                {
                    targetDropState = GridRegion.Footer;
                }
            }

            // Validate the drag and drop
            if (!dragOverRow.RespondsToDrop(draggedRow, targetDropState))
            {
                return null;
            }

            TrackHoverOverDropRow(dragOverRow);
            SetDropTargetState(targetDropState);

            return dragOverRow;
        }

        /// <summary>
        /// Call into the user to perform the drag and drop
        /// </summary>
        void OnGridDrop(BaseGridElement sourceRow, BaseGridElement targetRow, DragEventArgs e)
        {
            if (dragDropped != null)
            {
                // Set up the event arguments so the handling code can make its decisions
                GridRowEventArgs2 args = new GridRowEventArgs2(this, sourceRow, targetRow, e.KeyState);
                dragDropped(this, args);

                // See if the event should be cancelled
                if (args.Cancel)
                {
                    TrackHoverOverDropRow(null);
                    return;
                }
            }
            else
            {
                TrackHoverOverDropRow(null);
            }
        }

        /// <summary>
        /// Dragging left the control
        /// </summary>
        void OnGridDragLeave(object sender, EventArgs e)
        {
            TrackHoverOverDropRow(null);
        }

        /// <summary>
        /// The drag timer ticked and will now expand folders
        /// </summary>
        void OnDragTimerTick(object sender, EventArgs e)
        {
            dragTimer.Stop();
            if (DropTargetRow != null && DropTargetRow.NestedRows.Count > 0)
            {
                DropTargetRow.Expanded = true;
            }
        }

        /// <summary>
        /// Force stop tracking the last row we hovered over
        /// </summary>
        public void ClearDropTarget()
        {
            TrackHoverOverDropRow(null);
        }

        /// <summary>
        /// Gets the row that the current object is target to be dropped into
        /// </summary>
        public BaseGridElement DropTargetRow
        {
            get { return dropTargetRow; }
        }

        /// <summary>
        /// Keep track of the row that I am hover over during a drag and drop
        /// </summary>
        void TrackHoverOverDropRow(BaseGridElement hoverRow)
        {
            // Clear out the row now to avoid refreshing a deleted element
            if (hoverRow == null)
            {
                dragHoverRow = null;
            }

            if (dropTargetRow == hoverRow)
            {
                return;
            }

            if (dropTargetRow != null)
            {
                dropPosition = GridRegion.Header;
                dropTargetRow.RefreshForDragAndDrop();
            }

            dropTargetRow = hoverRow;
        }

        /// <summary>
        /// Get the position of the DropTarget
        /// </summary>
        public GridRegion DropPosition
        {
            get
            {
                if (dropTargetRow == null)
                {
                    return GridRegion.Header;
                }
                return dropPosition;
            }
        }

        void SetDropTargetState(GridRegion state)
        {
            if (state != dropPosition)
            {
                dropPosition = state;

                if (dropTargetRow != null)
                {
                    dropTargetRow.RefreshForDragAndDrop();
                }
            }
        }

        /// <summary>
        /// Enables the grid to handles hot-tracking thr new way
        /// </summary>
        public bool HotTrackEnabled
        {
            get
            {
                return hotTrackEnabled;
            }
            set
            {
                hotTrackEnabled = value;
            }
        }

        /// <summary>
        /// The grid element that is currently being hot tracked.  Only valid when hot-tracking is enabled
        /// </summary>
        public BaseGridElement HotTrackRow
        {
            get
            {
                if (!hotTrackEnabled)
                {
                    return null;
                }

                return currentHotItem;
            }
        }

        /// <summary>
        /// Indicates that the specified element is to have the hot tracking effect added - not always
        /// </summary>
        public void SetHotTrackRow(BaseGridElement element)
        {
            if (!hotTrackEnabled)
            {
                return;
            }

            SetHotTrackedInternal(element);
        }

        /// <summary>
        /// Called when a mouse button is pressed to selected a new item
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (hotTrackEnabled)
            {
                suppressNormalSelection = true;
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
                suppressNormalSelection = false;
}
        }

        /// <summary>
        /// Mouse button has gone up.  Do hot-tracking
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (hotTrackEnabled && e.Button == MouseButtons.Left)
            {
                if (currentHotItem != null)
                {
                    // See if the mouse was from a subtracker
                    Point clientPoint = PointToClient(Cursor.Position);
                    Point gridPoint = PointToGrid(clientPoint);

                    // See if we are hover
                    TemplateGridElement elementHit = GetElementAt(gridPoint) as TemplateGridElement;
                    if (elementHit == null || !elementHit.IsExpandButtonAt(gridPoint))
                    {
                        if (currentHotItem.IsValidHotTrackSelection)
                        {
                            currentHotItem.Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Move the mouse around and do hot-tracking
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (hotTrackEnabled)
            {
                Point clientPoint = PointToClient(Cursor.Position);
                Point gridPoint = PointToGrid(clientPoint);

                // See if we are hover
                BaseGridElement elementHit = GetElementAt(gridPoint) as BaseGridElement;

                SetHotTrackedInternal(elementHit);
            }
        }

        /// <summary>
        /// Leave our grid
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (hotTrackEnabled)
            {
                SetHotTrackedInternal(null);
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Still try and supress
        /// </summary>
        protected override void OnSelectionChanged(Divelements.SandGrid.SelectionChangedEventArgs e)
        {
            if (suppressNormalSelection)
            {
                return;
            }

            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Set the hot-tracked item
        /// </summary>
        void SetHotTrackedInternal(BaseGridElement item)
        {
            if (currentHotItem == item)
            {
                return;
            }

            if (currentHotItem != null)
            {
                currentHotItem.HotTrack = false;
            }

            currentHotItem = item;

            if (currentHotItem != null)
            {
                currentHotItem.HotTrack = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a handler that is called when a row is dropped onto another row
        /// </summary>
        public void AddRowDrop(GridRowEventHandler handler)
        {
            dragDropped += handler;
        }

        /// <summary>
        /// Removes a handler that is called when a row is dropped onto another row
        /// </summary>
        public void RemoveRowDrop(GridRowEventHandler handler)
        {
            dragDropped -= handler;
        }
    }
}
