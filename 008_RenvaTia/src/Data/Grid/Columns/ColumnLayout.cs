using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// A saved layout of a grid's columns: the position, width and visibility of each column, the sort a new grid
    /// starts with (its default) and the sort the grid shows
    /// </summary>
    public class ColumnLayout
    {
        readonly GridColumnLayoutEntity layoutEntity;
        readonly List<GridColumn2> definitions;
        readonly GridColumnLayout columns;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnLayout(GridColumnLayoutEntity layoutEntity, ICollection<GridColumn2> definitions)
        {
            this.layoutEntity = layoutEntity;
            this.definitions = new List<GridColumn2>(definitions);
            columns = new GridColumnLayout(layoutEntity, definitions);
        }

        /// <summary>
        /// The positions of the columns, in display order
        /// </summary>
        public GridColumnLayout Columns => columns;

        /// <summary>
        /// The column a new grid sorts on
        /// </summary>
        public Guid DefaultSortColumnGuid
        {
            get { return layoutEntity.DefaultSortColumnGuid; }
            set { layoutEntity.DefaultSortColumnGuid = value; }
        }

        /// <summary>
        /// The direction a new grid sorts in
        /// </summary>
        public ListSortDirection DefaultSortDirection
        {
            get { return (ListSortDirection) layoutEntity.DefaultSortOrder; }
            set { layoutEntity.DefaultSortOrder = (int) value; }
        }

        /// <summary>
        /// The column the grid is sorted on
        /// </summary>
        public Guid DisplaySortColumnID
        {
            get { return layoutEntity.LastSortColumnGuid; }
            set { layoutEntity.LastSortColumnGuid = value; }
        }

        /// <summary>
        /// The direction the grid is sorted in
        /// </summary>
        public ListSortDirection DisplaySortDirection
        {
            get { return (ListSortDirection) layoutEntity.LastSortOrder; }
            set { layoutEntity.LastSortOrder = (int) value; }
        }

        /// <summary>
        /// Put the columns back in the order, widths and visibility of their definitions, sorted by the default sort
        /// </summary>
        public void ResetLayout()
        {
            for (int i = 0; i < definitions.Count; i++)
            {
                ColumnPosition position = columns[definitions[i].ColumnGuid];
                position.Visible = definitions[i].DefaultVisible;
                position.Width = definitions[i].DefaultWidth;
                position.Position = i;
            }

            DisplaySortColumnID = DefaultSortColumnGuid;
            DisplaySortDirection = DefaultSortDirection;
        }
    }
}
