using System;

namespace RenvaTia.Shipping.Bulk.Actions.Targets
{
    /// <summary>
    /// Event data for dragging one grid row onto another
    /// </summary>
    public class BetterGridDragDropEventArgs : EventArgs
    {
        private DragDropSandGrid grid;
        private DragDropGridRow sourceRow;
        private DragDropGridRow targetRow;
        private int keyState;
        /// <summary>
        /// A drop is allowed unless a handler sets this to false.
        /// </summary>
        private bool allowDrop = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public BetterGridDragDropEventArgs(DragDropSandGrid grid, DragDropGridRow sourceRow, DragDropGridRow targetRow, int keyState)
        {
            this.grid = grid;
            this.sourceRow = sourceRow;
            this.targetRow = targetRow;
            this.keyState = keyState;
        }

        /// <summary>
        /// The row being dragged
        /// </summary>
        public DragDropGridRow SourceRow
        {
            get { return sourceRow; }
        }

        /// <summary>
        /// The row being dragged over
        /// </summary>
        public DragDropGridRow TargetRow
        {
            get { return targetRow; }
        }

        /// <summary>
        /// The drop position on the target row
        /// </summary>
        public RowDropPosition DropPosition
        {
            // Read from the target row on every access, so it reflects that row's current drop
            // position, not its position when these args were built.
            get { return targetRow.DropPosition; }
        }

        /// <summary>
        /// The state of the keyboard keys and mouse buttons
        /// </summary>
        public int KeyState
        {
            get { return keyState; }
        }

        /// <summary>
        /// Indicates if the drop is allowed
        /// </summary>
        public bool AllowDrop
        {
            get { return allowDrop; }
            set { allowDrop = value; }
        }

        /// <summary>
        /// Reset the drag and drop state of the grid
        /// </summary>
        public void ResetDragDropState()
        {
            // Resets the grid this event came from, not the row.
            grid.ResetDragDropState();
        }
    }
}
