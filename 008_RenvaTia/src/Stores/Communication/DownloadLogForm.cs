/*
 * Shows the download log as a paged grid, narrowed by a day-range list and three pop-up menus for
 * store, result and direction. OnLoad builds the menus, creates an EntityCache over download
 * entities and attaches the grid. Selecting the first day range then runs the first query. Each
 * filter change stores its value in one of four nullable fields and calls UpdateGrouping, which
 * rebuilds an AND-ed predicate from those fields and opens a new paging source on the shared
 * cache. Cache change notifications reload the grid, and the cache is disposed when the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selteza.Shared;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.Definitions;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.UI.Utility;
using EntityCache = RenvaTia.Data.Grid.Paging.EntityCache;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Displays a window showing the RenvaTia download log
    /// </summary>
    public partial class DownloadLogForm : Form
    {
        /// <summary>
        /// Identifies the saved column layout for this grid; it is passed to ColumnDefinition in
        /// OnLoad.
        /// </summary>
        static Guid gridColumnLayoutID = new Guid("00000000-0000-0000-0000-000000000000");

        ContextMenuStrip storeMenu;
        ContextMenuStrip resultMenu;
        ContextMenuStrip directionMenu;

        /// <summary>
        /// Filter state read by UpdateGrouping; a null in any of these means that criterion adds no
        /// predicate. filterDays counts whole days back from today's midnight, so 0 means today
        /// only.
        /// </summary>
        int? filterDays = 0;
        long? filterStoreID = null;
        DownloadStatus? filterResult = null;
        ActionInitiator? filterInitiatedBy = null;

        /// <summary>
        /// Created in OnLoad and shared by every paging source that UpdateGrouping opens; disposed
        /// and cleared in OnFormClosed.
        /// </summary>
        EntityCache queryReference;

        /// <summary>
        /// Constructor
        /// </summary>
        public DownloadLogForm()
        {
            InitializeComponent();

            // Remember it's size and position
            WindowStateSaver.Manage(this);

            new WindowUtility(gridPanel);

            // The filter strip paints its own background only when visual themes are active.
            downloadFilterPanel.StateNormal.Draw = DisplayUtility.IsThemed ? InheritBool.True : InheritBool.False;
        }

        /// <summary>
        /// Loading the page
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            CreateMenus();

            grid.SetDetailColumn(new GridFieldColumn(DownloadFields.ErrorMessage));

            // The cache must exist before the combo selection at the end of OnLoad fires
            // UpdateGrouping, which wraps it in a paging source.
            queryReference = new EntityCache(EntityType.DownloadEntity, null, true);
            queryReference.Changed += new CacheChangedHandler(HandleCachStatus);

            grid.InitializeGrid();
            grid.AttachHost(new ColumnDefinition(gridColumnLayoutID, GridColumnContext.Downloads, new Action<ColumnLayout>(OnInitializeDownloadGridColumn)));
            grid.AttachToForm(this);

            // Positions the labels from their initial text widths before any filter is picked.
            FixLayout();

            // Moving the selection from none to 0 raises SelectedIndexChanged, so OnChangeDays
            // runs and opens the first query with the today-only filter.
            downloadCriteriaDaysCombo.SelectedIndex = 0;
        }

        void OnInitializeDownloadGridColumn(ColumnLayout layout)
        {
            // Newest downloads come first by default: the sort is on Started, descending.
            layout.DefaultSortColumnGuid = DownloadColumnDefinitions.CreateColumns()[DownloadFields.Started].ColumnGuid;
            layout.DefaultSortDirection = ListSortDirection.Descending;
        }

        /// <summary>
        /// Create the context menus used for filtering
        /// </summary>
        [ActionTiming]
        private void CreateMenus()
        {
            #region Store

            storeMenu = new ContextMenuStrip();

            // Each menu opens with an "Any" item whose null Tag clears that filter when chosen; it
            // starts checked to match the null field.
            ToolStripMenuItem any = new ToolStripMenuItem("Any", null, new EventHandler(OnChangeStore));
            any.Tag = null;
            any.Checked = true;

            storeMenu.Items.Add(any);

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(store.StoreName, null, new EventHandler(OnChangeStore));
                item.Tag = store.StoreID;

                storeMenu.Items.Add(item);
            }

            #endregion

            #region Code

            resultMenu = new ContextMenuStrip();

            ToolStripMenuItem anyCode = new ToolStripMenuItem("Any", null, new EventHandler(OnChangeResult));
            anyCode.Tag = null;
            anyCode.Checked = true;

            resultMenu.Items.Add(anyCode);

            // InProgress is left out of the result choices, so only finished outcomes can be
            // filtered on.
            foreach (EnumEntry<DownloadStatus> availableCode in EnumDescriptions.GetEnumList<DownloadStatus>()
                .Where(e => e.Value != DownloadStatus.InProgress))
            {
                // Result items carry the status value as Tag, along with the image
                // EnumDescriptions supplies for it.
                ToolStripMenuItem item = new ToolStripMenuItem(availableCode.Description, EnumDescriptions.GetImage(availableCode.Value), new EventHandler(OnChangeResult));
                item.Tag = availableCode.Value;

                resultMenu.Items.Add(item);
            }

            #endregion

            #region Direction

            directionMenu = new ContextMenuStrip();

            ToolStripMenuItem anyDirection = new ToolStripMenuItem("Any", null, new EventHandler(OnChangeDirection));
            anyDirection.Tag = null;
            anyDirection.Checked = true;

            directionMenu.Items.Add(anyDirection);

            foreach (EnumEntry<ActionInitiator> direction in EnumDescriptions.GetEnumList<ActionInitiator>())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(direction.Description, null, new EventHandler(OnChangeDirection));
                // Direction filtering matches InitiatedBy against this ActionInitiator value.
                item.Tag = direction.Value;

                directionMenu.Items.Add(item);
            }

            #endregion
        }

        /// <summary>
        /// Handle a change in the cached entities
        /// </summary>
        void HandleCachStatus(object sender, CacheChangeSet changes)
        {
            // Any changed or removed entity reloads the grid; a change set with neither shows the
            // no-results message instead.
            if (changes.GetChanged().Count + changes.GetRemoved().Count > 0)
            {
                grid.Reload();
            }
            else
            {
                grid.ShowNoResultsMessage();
            }
        }

        /// <summary>
        /// Update the predicate when we change the days combo
        /// </summary>
        private void OnChangeDays(object sender, EventArgs e)
        {
            // Maps list positions to day counts. Index 1 (6) starts six days ago at midnight,
            // seven days in all including today; index 2 (29) gives thirty days; index 3 removes
            // the date limit.
            switch (downloadCriteriaDaysCombo.SelectedIndex)
            {
                case 0: filterDays = 0; break;
                case 1: filterDays = 6; break;
                case 2: filterDays = 29; break;
                case 3: filterDays = null; break;
            }

            UpdateGrouping();
        }

        /// <summary>
        /// Changed the store being filtered
        /// </summary>
        private void OnChangeStore(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            UpdateMenuSelections(item);

            downloadCriteriaStoreLink.Text = item.Text;
            // Tag is null for Any and a store ID otherwise, so the cast yields either no filter or
            // the chosen store.
            filterStoreID = (long?)item.Tag;

            // The AutoSize link's text just changed its width, so the labels after it are moved
            // before requerying.
            FixLayout();
            UpdateGrouping();
        }

        /// <summary>
        /// Changed the result be filtered
        /// </summary>
        private void OnChangeResult(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            UpdateMenuSelections(item);

            downloadCriteriaResultLink.Text = item.Text;
            filterResult = (DownloadStatus?)item.Tag;

            FixLayout();
            UpdateGrouping();
        }

        /// <summary>
        /// Changed the direction being filtered
        /// </summary>
        private void OnChangeDirection(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            UpdateMenuSelections(item);

            downloadCriteriaDirectionLink.Text = item.Text;
            filterInitiatedBy = (ActionInitiator?)item.Tag;

            FixLayout();
            UpdateGrouping();
        }

        /// <summary>
        /// Update which menu item is selected for everything in the menu containing the specified items
        /// </summary>
        private void UpdateMenuSelections(ToolStripMenuItem item)
        {
            // Owner is the menu the item sits in; clearing every sibling before checking the
            // clicked item leaves exactly one checked entry, like a radio group.
            foreach (ToolStripMenuItem menuItem in item.Owner.Items.OfType<ToolStripMenuItem>())
            {
                menuItem.Checked = false;
            }

            item.Checked = true;
        }

        /// <summary>
        /// Put all the fields where they belong, accounting for the visible and variable labels
        /// </summary>
        private void FixLayout()
        {
            // Each label is placed from the Right of the one before it, so these lines must run in
            // this order; the 2-pixel offsets tighten the gaps around the link text.
            downloadCriteriaFromLabel.Left = downloadCriteriaResultLink.Right + 2;
            downloadCriteriaStoreLink.Left = downloadCriteriaFromLabel.Right - 2;
            downloadCriteriaMiddleLabel.Left = downloadCriteriaStoreLink.Right + 2;
            downloadCriteriaDirectionLink.Left = downloadCriteriaMiddleLabel.Right - 2;
        }

        /// <summary>
        /// Updates the grid according to the current filter parameters
        /// </summary>
        private void UpdateGrouping()
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            if (filterDays != null)
            {
                // Local time minus UTC; only its Hours component is used, e.g. UTC-5 gives -5.
                TimeSpan offset = DateTime.Now - DateTime.UtcNow;
                int hours = offset.Hours;

                EntityField2 started = DownloadFields.Started;
                // DATEADD shifts the stored Started value by that many hours in SQL before it is
                // compared with the local cutoff date.
                started.ExpressionToApply = new DbFunctionCall("DATEADD(hour, " + hours + ", {0})", new object[] { DownloadFields.Started });
                // The cutoff is local midnight filterDays days ago; with filterDays 6 on a Friday
                // afternoon it is the previous Saturday at 00:00.
                bucket.PredicateExpression.Add(started >= DateTime.Now.AddDays(-filterDays.Value).Date);
            }

            if (filterStoreID != null)
            {
                // Later criteria are joined with AND, so every active filter must match.
                bucket.PredicateExpression.AddWithAnd(DownloadFields.StoreID == filterStoreID.Value);
            }

            if (filterResult != null)
            {
                bucket.PredicateExpression.AddWithAnd(DownloadFields.Result == (int)filterResult.Value);
            }

            if (filterInitiatedBy != null)
            {
                bucket.PredicateExpression.AddWithAnd(DownloadFields.InitiatedBy == (int)filterInitiatedBy.Value);
            }

            // A new paging source replaces the previous one on every filter change, reusing the
            // single cache.
            grid.OpenPagingSource(new PredicatePagingSource(queryReference, bucket));
        }

        /// <summary>
        /// Update the store click handler
        /// </summary>
        private void OnClickStore(object sender, EventArgs e)
        {
            // Converts the link's bottom-left corner from the filter panel's coordinates to screen
            // coordinates, so the menu drops down right under the link.
            storeMenu.Show(downloadCriteriaStoreLink.Parent.PointToScreen(new System.Drawing.Point(downloadCriteriaStoreLink.Left, downloadCriteriaStoreLink.Bottom)));
        }

        /// <summary>
        /// Update the result click handler
        /// </summary>
        private void OnClickResult(object sender, EventArgs e)
        {
            resultMenu.Show(downloadCriteriaResultLink.Parent.PointToScreen(new System.Drawing.Point(downloadCriteriaResultLink.Left, downloadCriteriaResultLink.Bottom)));
        }

        /// <summary>
        /// Update the direction click handler
        /// </summary>
        private void OnClickDirection(object sender, EventArgs e)
        {
            directionMenu.Show(downloadCriteriaDirectionLink.Parent.PointToScreen(new System.Drawing.Point(downloadCriteriaDirectionLink.Left, downloadCriteriaDirectionLink.Bottom)));
        }

        /// <summary>
        /// Click the refresh link
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Requeries through the current paging source; the filters are unchanged.
            grid.Reload();
        }

        /// <summary>
        /// Closed the page
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the cache created in OnLoad.
            queryReference.Dispose();
            queryReference = null;
        }

        /// <summary>
        /// Releases all resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components; the cache is released separately in OnFormClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
