/*
 * A WinForms panel that lists the orders tied to one related entity and offers edit, delete,
 * status-change, copy and create actions on them. The grid and the create link come from the base
 * panel; this class fills the page from an ID list, builds a context menu, and sets the menu
 * items' enabled state and visibility from the selection count and permission checks each time the
 * menu opens. Edit, delete and status changes all funnel into shared helpers that call SaveAsync
 * afterwards. Deletion also raises ItemsChanged, and creating an order is handed to whoever
 * subscribes to ActionRequested. Initialize must run after construction so the copy submenu and
 * edition registration exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Filters;
using RenvaTia.Stores.Content;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using EntityDeleter = RenvaTia.Users.Security.EntityDeleter;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Content panel interface for when done in the order context
    /// </summary>
    public class OrderListPanel : SelectedKeyPanel
    {
        /// <summary>
        /// Raised when the orders shown in the panel have changed
        /// </summary>
        public event EventHandler ItemsChanged;

        /// <summary>
        /// Raised when a new order is requested from the panel
        /// </summary>
        public event EventHandler ActionRequested;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderListPanel()
        {
            // Only the context menu, its items and the edition checker are created here; grid and
            // pagerLink are inherited and only configured.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the entity type associated with the panel.
        /// </summary>
        public override EntityType EntityType => EntityType.OrderEntity;

        /// <summary>
        /// Gets the filter targets for the panel.
        /// </summary>
        public override FilterTarget[] FilterTargets => new FilterTarget[] { FilterTarget.Orders };

        /// <summary>
        /// Initialize from the specified grid link
        /// </summary>
        public override void Initialize(Guid entityLink, GridColumnContext gridLinkDisplayElement, Action<ColumnLayout> enableNavigation)
        {
            base.Initialize(entityLink, gridLinkDisplayElement, enableNavigation);

            editionGuiHelper.RegisterElement(pagerLink, EditionFeature.AddOrderCustomer);

            // AddRange appends, so each Initialize call adds another set of copy items; it is
            // meant to run once per panel.
            copyToolStripMenuItem.DropDownItems.AddRange(grid.CreateContextMenuItems(false));
        }

        /// <summary>
        /// Update the menu for changing statuses
        /// </summary>
        private void UpdateStatusMenu()
        {
            // Determine the distinct stores of the orders
            List<long> stores = grid.SelectionTracker().GetKeys().Select(orderID => OrderLoader.GetShipmentInfo(orderID).StoreID).Distinct().ToList();

            // Build up the whole menu again
            statusToolStripMenuItem.DropDownItems.Clear();
            // The list of stores comes from each selected order's shipment info, with duplicates
            // removed, so three orders in stores 5, 5 and 7 give [5, 7]. Clearing first also drops
            // the designer's placeholder "Manage Text && Color..." item, and every generated item
            // is wired to ChangeOrderStatusAsync.
            statusToolStripMenuItem.DropDownItems.AddRange(InteractionContextFactory.CreateMenuItems(StatusPresetMenus.BuildMenu(StatusPresetTarget.Order, stores), ChangeOrderStatusAsync));
        }

        /// <summary>
        /// Change the status of the order to the given status preset
        /// </summary>
        private async void ChangeOrderStatusAsync(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The clicked menu item is mapped back to its interaction context, which runs against
            // every selected order key and calls ChangeOrderStatusCompleted when it finishes. The
            // wait cursor is not reset in this method.
            await InteractionContextFactory.GetMenuItem(sender).ExecuteAsync(this, grid.SelectionTracker().GetKeyEnumerable(), ChangeOrderStatusCompleted).ConfigureAwait(false);
        }

        /// <summary>
        /// Called when the status change has completed
        /// </summary>
        private void ChangeOrderStatusCompleted(object sender, InteractionEventArgs e)
        {
            // As after edits and deletes, SaveAsync follows any change that may have touched the
            // listed orders.
            SaveAsync();
            e.ShowMessage(this);
        }

        /// <summary>
        /// Get the page details for the panel
        /// </summary>
        protected override GridPage CreatePage(long relatedEntityID)
        {
            // The page is keyed by the related entity ID and the order entity type.
            IdListPagingSource details = new IdListPagingSource(relatedEntityID, EntityType.OrderEntity);

            // Only show the create link if the user can modify orders in any store
            pagerLink.Visible = StoreLookup.GetAllStores().Any(s => UserSession2.Security.HasPermission(PermissionType.OrdersModify, s.StoreID));

            // The create link's visibility is decided as a side effect of building the page, so it
            // is re-evaluated on every page creation.
            return details;
        }

        /// <summary>
        /// Action grid link clicked
        /// </summary>
        private void ActionClicked(object sender, GridActionEventArgs e)
        {
            EntityRow row = e.Row;
            // A row without an entity ID cannot be acted on, so the user sees an error and nothing
            // else happens.
            if (!row.EntityID.HasValue)
            {
                MessageHelper.ShowError(this, "Could not get orderID");
                return;
            }

            long orderID = row.EntityID.Value;

            // The clicked column must use GridActionDisplayType with a GridLinkAction in
            // ActionData; the explicit casts throw InvalidCastException otherwise.
            GridLinkAction linkAction = (GridLinkAction) ((GridActionDisplayType) e.GetColumn().DisplayType).ActionData;
            // Delete and Edit are checked independently; any other action value does nothing.
            if (linkAction == GridLinkAction.Delete)
            {
                // A one-element array reuses the same confirm-and-delete path as the multi-select
                // menu item.
                DeleteOrder(new long[] { orderID });
            }

            if (linkAction == GridLinkAction.Edit)
            {
                EditOrder(orderID);
            }
        }

        /// <summary>
        /// Edit the order with the given entity ID
        /// </summary>
        protected override void OnEntityActivated(long entityID)
        {
            // Activating a row opens the same editor as the Edit link and the Edit menu item.
            EditOrder(entityID);
        }

        /// <summary>
        /// Edit the selected order
        /// </summary>
        private void OnEditOrder(object sender, EventArgs e)
        {
            // Editing needs exactly one selected order; this repeats the check that enables the
            // menu item.
            if (grid.SelectionTracker().GetCount() == 1)
            {
                // With a count of one, First always finds an element.
                long orderID = grid.SelectionTracker().GetKeys().First();

                EditOrder(orderID);
            }
        }

        /// <summary>
        /// Delete the selected orders
        /// </summary>
        private void OnDeleteOrder(object sender, EventArgs e)
        {
            DeleteOrder(grid.SelectionTracker().GetKeyEnumerable());
        }

        /// <summary>
        /// Create a new order
        /// </summary>
        private void OnCreateOrder(object sender, EventArgs e)
        {
            // The click is ignored unless a key is selected.
            long? representativeOrderID = GetSelectedKey();
            if (!representativeOrderID.HasValue)
            {
                return;
            }

            if (ActionRequested != null)
            {
                ActionRequested(this, EventArgs.Empty);
            }
            else
            {
                // With no ActionRequested subscriber, clicking the create link throws, so the host
                // must subscribe before the panel is shown.
                throw new InvalidOperationException("Not handled");
            }
        }

        /// <summary>
        /// Start editing the given order
        /// </summary>
        private void EditOrder(long orderID)
        {
            // The editor is opened with this panel as its owner, then SaveAsync runs.
            ContentNavigator.OpenOrder(orderID, this);

            SaveAsync();
        }

        /// <summary>
        /// Delete the given orders
        /// </summary>
        private void DeleteOrder(IEnumerable<long> orderIDs)
        {
            // Only an OK answer proceeds; any other result leaves the orders untouched.
            if (MessageHelper.ShowQuestion(this, "You are about to permanently delete the selected orders from the RenvaTia database.\n\n" +
                    "Are you sure that you want to continue?") == DialogResult.OK)
            {
                // The deleter is created with OrdersModify, the same permission that decides
                // whether Delete appears in the context menu; OnOrderDeletionCompleted runs when
                // it finishes.
                Cursor.Current = Cursors.WaitCursor;

                // Create the task to run it
                EntityDeleter task = new EntityDeleter(this, PermissionType.OrdersModify);

                // Cause load after it's done
                task.Completed += OnOrderDeletionCompleted;

                // Start deleting
                task.DeleteEntities(orderIDs);
            }
        }

        /// <summary>
        /// Called whenever a context menu gets opened
        /// </summary>
        private void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
            // Enabled depends only on the selection count: Edit needs exactly one order and the
            // others need at least one. Visibility is decided separately below from permissions.
            editToolStripMenuItem.Enabled = grid.SelectionTracker().GetCount() == 1;
            deleteToolStripMenuItem.Enabled = grid.SelectionTracker().GetCount() >= 1;
            copyToolStripMenuItem.Enabled = grid.SelectionTracker().GetCount() >= 1;
            statusToolStripMenuItem.Enabled = grid.SelectionTracker().GetCount() >= 1;

            // Permission is checked against each selected order ID, and one permitted order among
            // several is enough to show Delete for the whole selection.
            bool canEdit = grid.SelectionTracker().GetKeys().Any(o => UserSession2.Security.HasPermission(PermissionType.OrdersModify, o));

            bool canEditStatus = grid.SelectionTracker().GetKeys().Any(o => UserSession2.Security.HasPermission(PermissionType.OrdersEditStatus, o));

            // Show delete option if has any rights to modify
            deleteToolStripMenuItem.Available = canEdit;

            // Show status option if has any rights to edit status
            statusToolStripMenuItem.Available = canEditStatus;
            // The separator before Copy is hidden along with Status. The status submenu is then
            // rebuilt on every opening, so it always matches the current selection.
            toolStripSeparator2.Available = statusToolStripMenuItem.Available;

            // And load the up-to-date statuses
            UpdateStatusMenu();
        }

        /// <summary>
        /// Cleanup anything we were using
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the context menu and the edition checker, so disposing it
                // releases both.
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem statusToolStripMenuItem;
        /// <summary>
        /// This is only the designer's placeholder in the Status submenu; UpdateStatusMenu clears
        /// it the first time the menu opens.
        /// </summary>
        private ToolStripMenuItem newFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyToolStripMenuItem;

        /// <summary>
        /// It is built with the components container, so it is disposed together with the panel.
        /// </summary>
        private EditionChecker editionGuiHelper;

        /// <summary>
        /// Initialize the designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editionGuiHelper = new RenvaTia.Editions.EditionChecker(this.components);
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagerLink
            // 
            this.pagerLink.Location = new System.Drawing.Point(201, 46);
            this.pagerLink.Size = new System.Drawing.Size(57, 13);
            this.pagerLink.Text = "New Order";
            this.pagerLink.Click += new System.EventHandler(this.OnCreateOrder);
            // 
            // grid
            // 
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.EmptyText = "New Order";
            this.grid.EmptyTextForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.Size = new System.Drawing.Size(262, 41);
            this.grid.GridCellLinkClicked += new RenvaTia.Data.Grid.GridActionHandler(this.ActionClicked);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.statusToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyToolStripMenuItem});
            this.contextMenu.Name = "EnableSprocGuiContext";
            this.contextMenu.Size = new System.Drawing.Size(138, 104);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.edit16;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.OnEditOrder);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.delete16;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.deleteToolStripMenuItem.Text = "Delete...";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.OnDeleteOrder);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(134, 6);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileToolStripMenuItem});
            this.statusToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.document_pulse;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.statusToolStripMenuItem.Text = "Status";
            // 
            // newFileToolStripMenuItem
            // 
            this.newFileToolStripMenuItem.Name = "newFileToolStripMenuItem";
            this.newFileToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newFileToolStripMenuItem.Text = "Manage Text && Color...";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(134, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.copyToolStripMenuItem.Text = "Copy to Clipboard";
            // 
            // OrderListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OrdersPanel";
            this.Controls.SetChildIndex(this.pagerLink, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order deletion completed
        /// </summary>
        private void OnOrderDeletionCompleted(object sender, EventArgs e)
        {
            SaveAsync();

            // Unlike ActionRequested, a missing subscriber here is allowed; the null-conditional
            // call just skips raising the event.
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
