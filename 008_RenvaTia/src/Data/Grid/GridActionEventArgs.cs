using System;
using System.Windows.Forms;
using RenvaTia.Data.Grid.Columns;

namespace RenvaTia.Data.Grid
{
    /// <summary>
    /// Handles a mouse click on a cell of an entity grid
    /// </summary>
    public delegate void GridActionHandler(object sender, GridActionEventArgs e);

    /// <summary>
    /// The row and column of the cell a mouse click was on
    /// </summary>
    public class GridActionEventArgs : EventArgs
    {
        readonly EntityColumn column;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridActionEventArgs(EntityRow row, EntityColumn column, MouseEventArgs mouseArgs)
        {
            Row = row;
            this.column = column;
            MouseArgs = mouseArgs;
        }

        /// <summary>
        /// The row clicked
        /// </summary>
        public EntityRow Row { get; }

        /// <summary>
        /// The definition of the column clicked
        /// </summary>
        public GridColumn2 GetColumn() => column.Definition;

        /// <summary>
        /// The mouse click
        /// </summary>
        public MouseEventArgs MouseArgs { get; }

        /// <summary>
        /// Where in the grid the click was
        /// </summary>
        public System.Drawing.Point Location => MouseArgs.Location;
    }
}
