using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Templates.Printing;
using System.Diagnostics;
using System.Windows.Forms.Design;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Content.Panels
{
    ///<summary>
    /// Panel for print results
    ///</summary>
    public partial class PrintResultsPanel : SelectedKeyPanel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintResultsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entity type handled by this panel.
        /// </summary>
        public override EntityType EntityType
        {
            get
            {
                return EntityType.PrintResultEntity;
            }
        }

        /// <summary>
        /// FilterTargets this panel supports
        /// </summary>
        public override FilterTarget[] FilterTargets
        {
            get
            {
                return new FilterTarget[] { FilterTarget.Orders, FilterTarget.Customers };
            }
        }

        /// <summary>
        /// Initializes the panel and adds the copy menu items.
        /// </summary>
        public override void Initialize(Guid columnID, GridColumnContext column, Action<ColumnLayout> clickHandler)
        {
            base.Initialize(columnID, column, clickHandler);
            copyActionStripMenuItem.DropDownItems.AddRange(grid.CreateContextMenuItems(false));
        }

        /// <summary>
        /// Create the page that will return the ids to fill the grid with
        /// </summary>
        protected override GridPage CreatePage(long selectionKey)
        {
            var selectBucket = new RelationPredicateBucket(PrintResultFields.RelatedObjectID == selectionKey);

            if (EntityCollectionHelper.ResolveEntityType(selectionKey) == EntityType.CustomerEntity)
            {
                FieldCompareSetPredicate idSetPredicate = new FieldCompareSetPredicate(
                    PrintResultFields.RelatedObjectID, null, OrderFields.OrderID, null, SetOperator.In, OrderFields.CustomerID == selectionKey);

                selectBucket.PredicateExpression.AddWithOr(idSetPredicate);
            }

            return new PredicatePagingSource(EntityType.PrintResultEntity, selectBucket);
        }

        /// <summary>
        /// Handle the event
        /// </summary>
        void OnGridColumnClicked(object sender, GridActionEventArgs e)
        {
            EntityRow clickRow = e.Row;
            if (!clickRow.EntityID.HasValue)
            {
                MessageHelper.ShowError(this, "A problem occurred retrieving data for this row.");
                return;
            }

            long printResultID = clickRow.EntityID.Value;

            if ((GridLinkAction) ((GridActionDisplayType) e.GetColumn().DisplayType).ActionData == GridLinkAction.Open)
            {
                ShowPrintResultDetails(printResultID);
            }
        }

        /// <summary>
        /// Process a double click on the grid
        /// </summary>
        protected override void OnEntityActivated(long entityID)
        {
            ShowPrintResultDetails(entityID);
        }

        /// <summary>
        /// View the selected print result
        /// </summary>
        private void OnViewDetails(object sender, EventArgs e)
        {
            if (grid.SelectionTracker().GetCount() == 1)
            {
                ShowPrintResultDetails(grid.SelectionTracker().GetKeys().First());
            }
        }

        /// <summary>
        /// Shows the details for the selected print result
        /// </summary>
        private void ShowPrintResultDetails(long printResultID)
        {
            using(RenvaTia.Templates.Printing.PrintDialog dlg = new RenvaTia.Templates.Printing.PrintDialog(printResultID))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Handles Opening of the ContextMenuStrip control.
        /// </summary>
        private void OnOpenActionsMenu(object sender, CancelEventArgs e)
        {
            this.viewStripMenuItem.Enabled = grid.SelectionTracker().GetCount() == 1;
            this.copyActionStripMenuItem.Enabled = grid.SelectionTracker().GetCount() >= 1;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();

            }
            base.Dispose(disposing);
        }
    }
}
