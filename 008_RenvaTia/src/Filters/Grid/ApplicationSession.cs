using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.DetailView;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Filters.Grid;
using RenvaTia.Settings;

namespace RenvaTia
{
    /// <summary>
    /// The main window's content: the filter node whose rows the main grid shows (the one picked in a
    /// filter panel) or the active search, the rows of its content, the selected rows that commands
    /// work on, and the grid's detail view settings. It holds a filter content grid per target, showing the one of
    /// the active target.
    /// </summary>
    public class ApplicationSession : UserControl
    {
        readonly Dictionary<FilterTarget, FilterContentGrid> grids = new Dictionary<FilterTarget, FilterContentGrid>();
        bool selectingRows;
        FilterNodeEntity loadedNode;
        FilterTarget loadedNodeTarget;
        FilterContent activeSearch;
        FilterTarget activeFilterTarget = FilterTarget.Orders;
        List<long> contentKeys = new List<long>();
        List<long> selectedKeys = new List<long>();
        List<long> savedSelection = new List<long>();
        int selectionVersion;
        UIMode uiMode = UIMode.Invalid;
        readonly Dictionary<FilterTarget, Control[]> ribbonControls = new Dictionary<FilterTarget, Control[]>();

        /// <summary>
        /// Constructor: the grids of the orders and of the customers, none shown until there is content
        /// </summary>
        public ApplicationSession()
        {
            foreach (FilterTarget target in new[] { FilterTarget.Orders, FilterTarget.Customers })
            {
                FilterContentGrid grid = new FilterContentGrid(target) { Dock = DockStyle.Fill, Visible = false };
                grid.SelectionChanged += OnGridSelectionChanged;
                grids[target] = grid;
                Controls.Add(grid);
            }
        }

        /// <summary>
        /// Raised when the selected rows change
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// The grid that shows the rows of the given target
        /// </summary>
        public FilterContentGrid GetGrid(FilterTarget target) => grids[target];

        /// <summary>
        /// The detail view settings of the grid
        /// </summary>
        public DetailViewMetrics DetailViewSettings { get; } = new DetailViewMetrics();

        /// <summary>
        /// The filter target of the rows shown
        /// </summary>
        public FilterTarget ActiveFilterTarget => activeFilterTarget;

        /// <summary>
        /// The keys of the rows shown, in their order
        /// </summary>
        public IReadOnlyList<long> ContentKeys => contentKeys;

        /// <summary>
        /// The selected rows
        /// </summary>
        public GridSelection GetSelection() => new RowKeyList(selectedKeys.ToList(), selectionVersion);

        /// <summary>
        /// Take on the ribbon's search and filter tree controls of a target: the rows are shown in the batch mode from now on
        /// </summary>
        public void Setup(FilterTarget target, Control searchControl, Control filterTreeControl)
        {
            ribbonControls[target] = new[] { searchControl, filterTreeControl };
            uiMode = UIMode.Batch;
        }

        /// <summary>
        /// The main window's mode the rows are shown in: batch once set up, Invalid before and after the content is closed
        /// </summary>
        public UIMode GetUIMode() => uiMode;

        /// <summary>
        /// The database the rows are read from, as its name and server
        /// </summary>
        public string GetDatabaseDescription()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.OpenConnection();
                DbConnection connection = adapter.GetActiveConnection();
                return connection.Database + " on " + connection.DataSource;
            }
        }

        /// <summary>
        /// Whether choosing a filter in one panel leaves the other panel's choice alone: so while no filter node is shown
        /// </summary>
        public bool IsSelectionSyncDisabled => loadedNode == null;

        /// <summary>
        /// Keep the selected rows, to select them again when the rows are read after the next logon
        /// </summary>
        public void UpdateSavedState()
        {
            savedSelection = selectedKeys.ToList();
        }

        /// <summary>
        /// Draw the rows and the ribbon controls again in the display colors just changed
        /// </summary>
        public void UpdateAppearance()
        {
            Invalidate(true);
            foreach (Control control in ribbonControls.Values.SelectMany(x => x).Where(x => x != null))
            {
                control.Invalidate(true);
            }
        }

        /// <summary>
        /// Show the rows of the given filter node; this ends any active search
        /// </summary>
        public void LoadFilterNode(FilterNodeEntity filterNode)
        {
            activeSearch = null;
            loadedNode = filterNode;
            if (filterNode != null)
            {
                loadedNodeTarget = ReadTarget(filterNode);
                activeFilterTarget = loadedNodeTarget;
            }
            LoadContent();
        }

        /// <summary>
        /// The target of the filter a node shows (through the node's sequence); the node is given its sequence and
        /// filter where it has none, as its grid shows them
        /// </summary>
        static FilterTarget ReadTarget(FilterNodeEntity filterNode)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                FilterSequenceEntity sequence = new FilterSequenceEntity { FilterSequenceID = filterNode.FilterSequenceID };
                adapter.FetchEntity(sequence);
                FilterEntity filter = new FilterEntity { FilterID = sequence.FilterID };
                adapter.FetchEntity(filter);

                if (filterNode.FilterSequence?.Filter == null)
                {
                    sequence.Filter = filter;
                    filterNode.FilterSequence = sequence;
                }

                return (FilterTarget) filter.FilterTarget;
            }
        }

        /// <summary>
        /// Indicates if a search is active
        /// </summary>
        public bool IsSearchActive => activeSearch != null;

        /// <summary>
        /// The filter node the active search was applied on (the target's search node), or null while no search is active
        /// </summary>
        public FilterNodeEntity ActiveSearchNode => activeSearch != null ? loadedNode : null;

        /// <summary>
        /// Show the rows that the given search selects, in place of the filter node's, until the search ends
        /// </summary>
        public void ApplySearch(FilterContent search)
        {
            activeSearch = search;
            activeFilterTarget = search.Target;
            LoadContent();
        }

        /// <summary>
        /// End the active search and show the rows of the filter node again
        /// </summary>
        public void EndSearch()
        {
            if (activeSearch == null)
            {
                return;
            }

            activeSearch = null;
            if (loadedNode != null)
            {
                activeFilterTarget = loadedNodeTarget;
            }
            LoadContent();
        }

        /// <summary>
        /// Read the rows of the shown filter node again, keeping the selected rows that are still in it
        /// </summary>
        public void RefreshFilterCounts()
        {
            List<long> selected = selectedKeys;
            ReadContent();
            if (activeSearch != null)
            {
                ShowSearchRows(grids[activeFilterTarget]);
            }
            else
            {
                FilterCache.UpdateCounts();
                grids[activeFilterTarget].Refresh();
            }
            SetSelection(selected.Where(new HashSet<long>(contentKeys).Contains));
        }

        /// <summary>
        /// Read the rows again for the user who has just logged on
        /// </summary>
        public void ReloadAfterLogon()
        {
            ReadContent();
            ShowContent();
            SetSelection(savedSelection.Where(new HashSet<long>(contentKeys).Contains));
        }

        /// <summary>
        /// Stop showing any filter node or search
        /// </summary>
        public void CloseContent()
        {
            loadedNode = null;
            activeSearch = null;
            uiMode = UIMode.Invalid;
            LoadContent();
        }

        /// <summary>
        /// Select the row of the given order, by its key text (the order's ID, IFilterSearchHelper.GetOrderKey), if the orders shown hold it
        /// </summary>
        public void SelectOrder(string orderKey)
        {
            if (activeFilterTarget == FilterTarget.Orders && long.TryParse(orderKey, out long orderID) && contentKeys.Contains(orderID))
            {
                SetSelection(new[] { orderID });
            }
        }

        /// <summary>
        /// The stores of the selected rows: of the selected orders, or of the orders of the selected customers
        /// </summary>
        public List<long> GetCurrentStoreIDs()
        {
            if (selectedKeys.Count == 0)
            {
                return new List<long>();
            }

            EntityField2 keyField = activeFilterTarget == FilterTarget.Customers ? OrderFields.CustomerID : OrderFields.OrderID;
            EntityCollection<OrderEntity> orders = new EntityCollection<OrderEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(orders, new RelationPredicateBucket(keyField == selectedKeys.ToArray()));
            }

            return orders.Select(o => o.StoreID).Distinct().OrderBy(id => id).ToList();
        }

        /// <summary>
        /// Read the rows of the shown node, with nothing selected
        /// </summary>
        void LoadContent()
        {
            ReadContent();
            ShowContent();
            SetSelection(Enumerable.Empty<long>());
        }

        /// <summary>
        /// Show the grid of the active target with the rows of the shown node (through the node's counts) or of the
        /// active search, the other grid cleared
        /// </summary>
        void ShowContent()
        {
            foreach (KeyValuePair<FilterTarget, FilterContentGrid> pair in grids)
            {
                pair.Value.ClearFilter();
                pair.Value.Visible = pair.Key == activeFilterTarget && (loadedNode != null || activeSearch != null);
            }

            FilterContentGrid grid = grids[activeFilterTarget];
            FilterNodeEntity node = loadedNode != null && loadedNodeTarget == activeFilterTarget ? loadedNode : null;
            if (node != null && activeSearch == null)
            {
                FilterCache.CheckForChangesNeeded();
                FilterCache.UpdateCounts();
            }

            grid.SetFilterNode(node);
            if (activeSearch != null)
            {
                ShowSearchRows(grid);
            }
        }

        /// <summary>
        /// Show the rows of the active search in the grid
        /// </summary>
        void ShowSearchRows(FilterContentGrid grid)
        {
            grid.OpenPagingSource(new FilterContentRow(FilterNodeFactory.GetTargetEntityType(activeFilterTarget), contentKeys));
        }

        /// <summary>
        /// The user changed the selected rows of a grid: take them as the selection
        /// </summary>
        void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (selectingRows || sender != grids[activeFilterTarget])
            {
                return;
            }

            selectedKeys = grids[activeFilterTarget].SelectionTracker().GetKeys().ToList();
            selectionVersion++;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Read the keys of the shown node's content from the database (the rows of FilterNodeContentDetail), the contents
        /// computed first where nodes are new or orders or customers changed
        /// </summary>
        void ReadContent()
        {
            contentKeys = new List<long>();
            if (activeSearch != null)
            {
                ReadSearchContent();
                return;
            }

            FilterNodeEntity node = loadedNode;
            if (node == null)
            {
                return;
            }

            FilterCache.CheckForChangesNeeded();
            EntityCollection<FilterNodeContentDetailEntity> details = new EntityCollection<FilterNodeContentDetailEntity>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(details, new RelationPredicateBucket(FilterNodeContentDetailFields.FilterNodeContentID == node.FilterNodeContentID),
                    0, new SortExpression(FilterNodeContentDetailFields.EntityID | SortOperator.Ascending));
            }

            contentKeys.AddRange(details.Select(x => x.EntityID));
        }

        /// <summary>
        /// Read the keys of the rows the active search selects: the search's conditions over its target's table
        /// </summary>
        void ReadSearchContent()
        {
            EntityField2 keyField = activeSearch.Target == FilterTarget.Customers ? CustomerFields.CustomerID : OrderFields.OrderID;
            string table = keyField.ContainingObjectName.EndsWith("Entity") ? keyField.ContainingObjectName.Substring(0, keyField.ContainingObjectName.Length - 6) : keyField.ContainingObjectName;

            SqlGenerationContext context = new SqlGenerationContext();
            string where = activeSearch.GenerateSql(context);
            string key = context.Qualify(keyField);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.OpenConnection();
                using (DbCommand command = DbCommandHelper.CreateCommandWithText(adapter.GetActiveConnection(),
                    "SELECT " + key + " FROM \"" + table + "\"" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + " ORDER BY " + key))
                {
                    foreach (KeyValuePair<string, object> value in context.Parameters)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = value.Key;
                        parameter.Value = value.Value;
                        command.Parameters.Add(parameter);
                    }

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            contentKeys.Add(reader.GetInt64(0));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Change the selected rows
        /// </summary>
        void SetSelection(IEnumerable<long> keys)
        {
            selectedKeys = keys.ToList();
            selectionVersion++;

            selectingRows = true;
            try
            {
                grids[activeFilterTarget].SelectKeys(selectedKeys);
            }
            finally
            {
                selectingRows = false;
            }

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
