using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Grid.Paging;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// How a filter content grid is filled: its populator, and its rows read through the paged grid from the filter
    /// node's content
    /// </summary>
    public partial class FilterContentGrid
    {
        private string gridName = string.Empty;
        private RecordGridPopulator populator;
        private bool keepSelection;

        /// <summary>
        /// The name the grid is known by
        /// </summary>
        public string GetGridName()
        {
            return gridName;
        }

        /// <summary>
        /// Set the name the grid is known by
        /// </summary>
        private void SetGridName(string name)
        {
            gridName = name ?? string.Empty;
        }

        /// <summary>
        /// Set the grid up with no rows and no columns, several rows selectable
        /// </summary>
        private void PrepareGridColumns()
        {
            InitializeGrid();
            Columns.Clear();
        }

        /// <summary>
        /// What lays out the grid's columns
        /// </summary>
        private RecordGridPopulator GetPopulator()
        {
            return populator;
        }

        /// <summary>
        /// Set what lays out the grid's columns
        /// </summary>
        private void SetPopulator(RecordGridPopulator value)
        {
            populator = value;
            populator.Attach(this);
        }

        /// <summary>
        /// While the columns are laid out their sort changes are not taken as the user's
        /// </summary>
        private void SetColumnsUpdating(bool updating)
        {
            SetSortSuppressed(updating);
        }

        /// <summary>
        /// Set whether the rows selected stay selected when the next row source is set
        /// </summary>
        private void SetState(bool keepSelected)
        {
            keepSelection = keepSelected;
        }

        /// <summary>
        /// The content is read: draw the grid again (its paint shows the loading text while the counts say loading)
        /// </summary>
        private void SetLoadingState(bool loading)
        {
            Invalidate();
        }

        /// <summary>
        /// Show the rows of a new content (none for null)
        /// </summary>
        private void SetRowSource(FilterContentRow rowSource)
        {
            List<long> selected = keepSelection ? SelectionTracker().GetKeys().ToList() : new List<long>();

            if (rowSource == null)
            {
                InitializeGrid();
            }
            else
            {
                OpenPagingSource(rowSource);
            }

            SelectKeys(selected);
        }

        /// <summary>
        /// Show the rows of a newer version of the same content, the selected rows staying selected
        /// </summary>
        private void ResetState(FilterContentRow rowSource)
        {
            SetState(true);
            SetRowSource(rowSource);
            SetState(false);
        }

        /// <summary>
        /// Select the rows of the given keys (only those), by the keys of the pager's rows
        /// </summary>
        public void SelectKeys(IEnumerable<long> keys)
        {
            HashSet<long> wanted = new HashSet<long>(keys);

            for (int index = 0; index < Rows.Count; index++)
            {
                long? key = GetPager()?.GetKeyAt(index);
                bool selected = key.HasValue && wanted.Contains(key.Value);
                if (Rows[index].Selected != selected)
                {
                    Rows[index].Selected = selected;
                }
            }
        }
    }
}
