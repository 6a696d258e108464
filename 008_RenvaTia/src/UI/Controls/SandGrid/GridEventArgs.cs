using System;
using System.Drawing;

namespace RenvaTia.UI.Controls.SandGrid
{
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
