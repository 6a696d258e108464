using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Grid whose rows are the entities of a paging source: one row per key, each row's entity fetched page by page
    /// as the row is shown; sorting on a column queries the source again in that order
    /// </summary>
    public class IPagedGrid : CopyPrintGrid
    {
        // The source the grid was opened on, and the pager made from it for the current sort
        private EntityPager2 pagingSource;
        private EntityPager2 pager;

        private readonly PagedSelection selection;

        // The markers of rows whose entity calls for attention
        private readonly List<GridRowHighlighter> highlighters = new List<GridRowHighlighter>();

        // The field shown beneath each row that holds a value in it; null for none
        private GridFieldColumn detailColumn;

        /// <summary>
        /// The key of the item whose rows the grid shows, as its panel gives it
        /// </summary>
        public GridStateProvider StateProvider { get; } = new GridStateProvider();

        /// <summary>
        /// Constructor
        /// </summary>
        public IPagedGrid()
        {
            selection = new PagedSelection(this);
        }

        /// <summary>
        /// Set the grid up for a new source and layout: no source, no rows, several rows can be selected
        /// </summary>
        public void InitializeGrid()
        {
            ClosePager();
            pagingSource = null;
            AllowMultipleSelection = true;
            selection.Changed();
        }

        /// <summary>
        /// Mark the rows the given highlighter picks out, as their entities are fetched
        /// </summary>
        public void AddRowHighlighter(GridRowHighlighter highlighter)
        {
            highlighters.Add(highlighter);
        }

        /// <summary>
        /// Show the given field of each row's entity on a line of its own beneath the row, where it holds a value
        /// </summary>
        public void SetDetailColumn(GridFieldColumn column)
        {
            detailColumn = column;
        }

        /// <summary>
        /// Mark the row as the highlighters pick it out by its entity, and add its detail line (after the paint
        /// that fetched the entity is done)
        /// </summary>
        internal void HighlightRow(PagedGridRow row)
        {
            foreach (GridRowHighlighter highlighter in highlighters)
            {
                highlighter.Apply(row, row.Entity, Columns.Count);
            }

            string detail = detailColumn?.GetText(row.Entity);
            if (!string.IsNullOrEmpty(detail) && row.NestedRows.Count == 0 && IsHandleCreated)
            {
                BeginInvoke((System.Windows.Forms.MethodInvoker) (() =>
                {
                    row.NestedRows.Add(new Divelements.SandGrid.Specialized.SingleCellRow(detail, null));
                    row.Expanded = true;
                }));
            }
        }

        /// <summary>
        /// Show the entities of the given paging source
        /// </summary>
        public void OpenPagingSource(EntityPager2 source)
        {
            pagingSource = source;
            Reload();
        }

        /// <summary>
        /// The pager the rows are read from, null until a source is opened
        /// </summary>
        public EntityPager2 GetPager()
        {
            return pager;
        }

        /// <summary>
        /// Query the source again and rebuild the rows
        /// </summary>
        public void Reload()
        {
            ClosePager();

            if (pagingSource != null)
            {
                pager = (EntityPager2) pagingSource.CreatePager();
                pager.Initialize(CreateSortClauses());

                int count = pager.GetPageInfo().Count;
                Rows.AddRange(Enumerable.Range(0, count).Select(i => NewRow()).ToList());
            }

            selection.Changed();
            OnRowsUpdated(Rows.Count, Rows.Cast<GridRow>().Any(row => row.Selected));
        }

        /// <summary>
        /// A row for a key of the source: of the grid's row type where that is a paged row
        /// </summary>
        private PagedGridRow NewRow() =>
            typeof(PagedGridRow).IsAssignableFrom(PrimaryGrid.NewRowType) ? (PagedGridRow) Activator.CreateInstance(PrimaryGrid.NewRowType) : new PagedGridRow();

        /// <summary>
        /// Show no rows, so the grid shows its empty text in their place (Reload brings the source's rows back)
        /// </summary>
        public void ShowNoResultsMessage()
        {
            ClosePager();
            selection.Changed();
            Invalidate();
        }

        /// <summary>
        /// Close the pager and drop the rows read from it
        /// </summary>
        private void ClosePager()
        {
            pager?.Close();
            pager = null;
            Rows.Clear();
        }

        /// <summary>
        /// Update the grid from its source
        /// </summary>
        public virtual void ForceRefresh()
        {
            Reload();
        }

        /// <summary>
        /// Forget the entities the rows have loaded, so they are fetched again when shown
        /// </summary>
        public void ClearPagingCache()
        {
            foreach (PagedGridRow row in Rows.OfType<PagedGridRow>())
            {
                row.Entity = null;
            }
        }

        /// <summary>
        /// Add the rows of keys the pager has counted since the rows were built, and show the rows again (rows with no
        /// entity loaded fetch theirs as they are drawn)
        /// </summary>
        public void ReloadVisibleItemsIfNeeded()
        {
            int count = pager == null ? 0 : pager.GetPageInfo().Count;
            if (count > Rows.Count)
            {
                Rows.AddRange(Enumerable.Range(Rows.Count, count - Rows.Count).Select(i => NewRow()).ToList());
            }

            Invalidate();
        }

        /// <summary>
        /// Scroll back to the first row
        /// </summary>
        public void ResetScrollPosition()
        {
            if (Rows.Count > 0)
            {
                ScrollElementIntoView(Rows[0]);
            }
        }

        /// <summary>
        /// The entity of the row at the given position, fetched with the rest of its page if not already at hand
        /// </summary>
        public EntityBase2 GetEntityFromIndex(int index, TimeSpan? timeout)
        {
            return pager?.FetchEntity(index, timeout);
        }

        /// <summary>
        /// Called once the rows are rebuilt, with their number and whether any is selected
        /// </summary>
        protected virtual void OnRowsUpdated(int row, bool isInSelection)
        {
        }

        /// <summary>
        /// The sort of the query: the sorted column's sort fields in the grid's sort direction
        /// </summary>
        protected virtual EntitySortSpec CreateSortClauses()
        {
            List<SortClause> sorts = new List<SortClause>();

            EntityColumn column = SortColumn as EntityColumn;
            if (column?.Definition.SortProvider != null)
            {
                SortOperator direction = SortDirection == ListSortDirection.Ascending ? SortOperator.Ascending : SortOperator.Descending;
                sorts.AddRange(column.Definition.SortProvider.SortEntityFields().Select(field => new SortClause(field, null, direction)));
            }

            return new EntitySortSpec(sorts, null);
        }

        /// <summary>
        /// The sort changed: query the rows again in the new order
        /// </summary>
        protected override void OnSortChanged(Divelements.SandGrid.GridEventArgs e)
        {
            if (IsSortSuppressed())
            {
                return;
            }

            base.OnSortChanged(e);
            Reload();
        }

        /// <summary>
        /// The selected rows, by the keys of their entities
        /// </summary>
        public override GridSelection SelectionTracker()
        {
            return selection;
        }

        /// <summary>
        /// Close the pager with the grid
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                pager?.Close();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The selection of a paged grid: the keys of the selected rows are read from the pager by row position
        /// </summary>
        private class PagedSelection : GridSelection
        {
            private readonly IPagedGrid grid;
            private int changeCount;

            public PagedSelection(IPagedGrid grid)
            {
                this.grid = grid;
                grid.SelectionChanged += (sender, e) => changeCount++;
            }

            public void Changed()
            {
                changeCount++;
            }

            public int ChangeCount()
            {
                return changeCount;
            }

            public int GetCount()
            {
                return grid.SelectedElements.OfType<PagedGridRow>().Count();
            }

            public IEnumerable<long> GetKeys()
            {
                return grid.Rows.OfType<PagedGridRow>()
                    .Where(row => row.Selected)
                    .Select(row => row.EntityID ?? grid.pager?.GetKeyAt(row.Index))
                    .Where(key => key != null)
                    .Select(key => key.Value)
                    .ToList();
            }

            public IEnumerable<long> GetKeyEnumerable()
            {
                return GetKeys();
            }
        }
    }
}
