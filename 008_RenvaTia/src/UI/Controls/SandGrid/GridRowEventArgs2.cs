using System;
using Divelements.SandGrid;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// Handles a row dropped onto another row of a DragDropGrid
    /// </summary>
    public delegate void GridRowEventHandler(object sender, GridRowEventArgs2 e);

    /// <summary>
    /// Arguments about the row drop that is occurring
    /// </summary>
    public class GridRowEventArgs2 : EventArgs
    {
        // The grid that is handling the drop
        private DragDropGrid manager;

        private BaseGridElement sourceRow;
        private BaseGridElement targetRow;

        // Set to false by the handler to keep the drop target shown
        private bool cancel = true;

        // The keyboard state at the time of the drop
        private int keyState;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridRowEventArgs2(DragDropGrid manager, BaseGridElement sourceRow, BaseGridElement targetRow, int keyState)
        {
            this.manager = manager;
            this.sourceRow = sourceRow;
            this.targetRow = targetRow;
            this.keyState = keyState;
        }

        /// <summary>
        /// Gets the row being dragged - the source of the movement
        /// </summary>
        public BaseGridElement SourceRow
        {
            get
            {
                return sourceRow;
            }
        }

        /// <summary>
        /// Gets the row that is hot and the one being dragged over
        /// </summary>
        public BaseGridElement TargetRow
        {
            get
            {
                return targetRow;
            }
        }

        // Returns the drop position of the target row
        public GridRegion TargetDragDropState
        {
            get
            {
                return targetRow.DragDropState;
            }
        }

        /// <summary>
        /// Gets the keyboard state
        /// </summary>
        public int KeyState
        {
            get
            {
                return keyState;
            }
        }

        /// <summary>
        /// Determines if the default drop handling should be canceled or not
        /// </summary>
        public bool Cancel
        {
            get
            {
                return cancel;
            }
            set
            {
                cancel = value;
            }
        }

        /// <summary>
        /// Cancel any animation that may have been going on be default
        /// </summary>
        public void RejectDrop()
        {
            manager.ClearDropTarget();
        }
    }
}
