using System;
using System.Collections.Generic;
using System.Linq;
using Divelements.SandGrid;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// Fills a filter content grid: lays out its columns from the column layout the logged-on user keeps for the shown
    /// filter node (FilterGridFactory), sorts by it, saves the grid's columns back to it, and drops the rows read
    /// </summary>
    public class RecordGridPopulator
    {
        static readonly ILog log = LogManager.GetLogger(typeof(RecordGridPopulator));

        FilterContentGrid grid;
        FilterGridEntry entry;

        /// <summary>
        /// The grid the populator fills
        /// </summary>
        internal void Attach(FilterContentGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// Keep the grid's columns and sort in the layout of the node they were loaded for
        /// </summary>
        public void SaveColumns(FilterContentGrid grid)
        {
            if (entry == null)
            {
                return;
            }

            GridColumn[] shown = grid.Columns.DisplayColumns;
            foreach (EntityColumn column in grid.Columns.OfType<EntityColumn>())
            {
                ColumnPosition position = entry.CustomColumns.Columns[column.ColumnGuid];
                position.Width = column.Width;
                position.Visible = column.Visible;
                position.Position = column.Visible ? Array.IndexOf(shown, column) : position.Position;
            }

            if (grid.SortColumn is EntityColumn sortColumn)
            {
                entry.CustomColumns.DisplaySortColumnID = sortColumn.ColumnGuid;
                entry.CustomColumns.DisplaySortDirection = grid.SortDirection;
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                entry.Save(adapter);
            }
        }

        /// <summary>
        /// Lay out the grid's columns as the shown node's layout holds them. The layouts are built on the column
        /// definitions of the node's target; while those are not loaded (ColumnFormatManager) the grid has no columns.
        /// </summary>
        public void LoadColumns(FilterContentGrid grid)
        {
            grid.Columns.Clear();

            try
            {
                entry = FilterGridFactory.GetEditingContext(grid.GetFilterNode());
            }
            catch (KeyNotFoundException ex)
            {
                log.Warn("The column definitions of the filter's target are not loaded: the grid shows its rows with no columns.", ex);
                entry = null;
                return;
            }

            foreach (ColumnPosition position in entry.CustomColumns.Columns.OrderBy(p => p.Position))
            {
                grid.Columns.Add(new EntityColumn(position.Definition) { Width = position.Width, Visible = position.Visible, DisplayIndex = position.Position });
            }
        }

        /// <summary>
        /// Sort the grid as the shown node's layout holds it
        /// </summary>
        public void ApplyColumnLayout(FilterContentGrid grid)
        {
            EntityColumn column = grid.Columns.OfType<EntityColumn>().FirstOrDefault(c => entry != null && c.ColumnGuid == entry.CustomColumns.DisplaySortColumnID && c.Visible);
            if (column != null)
            {
                grid.SortDirection = entry.CustomColumns.DisplaySortDirection;
                grid.SortColumn = column;
            }
        }

        /// <summary>
        /// Drop the rows read into the grid, and the layout they were shown in
        /// </summary>
        public void ClearQueue()
        {
            entry = null;
            grid?.InitializeGrid();
        }
    }
}
