using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Position of an element in a grid
    /// </summary>
    public class GridSize
    {
        int column = 1;
        int row = 1;

        /// <summary>
        /// Default ctor
        /// </summary>
        public GridSize()
        {

        }

        /// <summary>
        /// Constructor for parameters
        /// </summary>
        public GridSize(int column, int row)
        {
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// Constructor for copy
        /// </summary>
        public GridSize(GridSize copy)
        {
            row = copy.row;
            column = copy.column;
        }

        /// <summary>
        /// The column of the element
        /// </summary>
        public int Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// The row of the element
        /// </summary>
        public int Row
        {
            get { return row; }
            set { row = value; }
        }
    }
}
