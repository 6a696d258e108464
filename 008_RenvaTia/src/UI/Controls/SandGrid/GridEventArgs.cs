using System;
using System.Drawing;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// Handles a request made at a point of a grid (ContextMenuHook's context menu over the column headers)
    /// </summary>
    public delegate void GridEventHandler(object sender, GridEventArgs e);

    /// <summary>
    /// EventArgs carrying the point of the grid that was clicked
    /// </summary>
    public class GridEventArgs : EventArgs
    {
        /// <summary>
        /// Grid client coordinates; for a keyboard request ContextMenuHook passes the grid's
        /// centre.
        /// </summary>
        Point controlPoint;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridEventArgs(Point controlPoint)
        {
            this.controlPoint = controlPoint;
        }

        /// <summary>
        /// The point, in client coordinates, that was clicked on
        /// </summary>
        public Point GetPoint()
        {
            return controlPoint;
        }
    }
}
