using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Extensions;
using RenvaTia.Data;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Filters;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Panel for the grid displaying order charges
    /// </summary>
    public partial class OrderChargesPanel : SelectedKeyPanel
    {
        PanelLayout mode;
        List<OrderChargeEntity> charges;

        /// <summary>
        /// Occurs when charges are modified.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderChargesPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize(Guid key, GridColumnContext columnDefinition, Action<ColumnLayout> columnClickCallback)
        {
            Initialize(key, columnDefinition, PanelLayout.Default, columnClickCallback);
        }


        /// <summary>
        /// Initialize. Allows specification of the panel layout. Defaults to the default layout.
        /// </summary>
        public void Initialize(Guid key, GridColumnContext columnDefinition, PanelLayout mode, Action<ColumnLayout> columnClickCallback)
        {
            this.mode = mode;

            base.Initialize(key, columnDefinition, columnClickCallback);

            // Add all the layout actions to export from
            copyToolStripMenuItem.DropDownItems.AddRange(grid.CreateContextMenuItems(false));

            if (mode == PanelLayout.Alternate)
            {
                charges = new List<OrderChargeEntity>();
            }
        }

        /// <summary>
        /// The layout the panel was initialized with
        /// </summary>
        public PanelLayout Mode => mode;

        /// <summary>
        /// The charges kept in memory for the alternate layout
        /// </summary>
        public List<OrderChargeEntity> Charges => charges;

        /// <summary>
        /// EntityType of the panel
        /// </summary>
        public override EntityType EntityType => EntityType.OrderChargeEntity;

        /// <summary>
        /// Scopes the panel has the option of updating for
        /// </summary>
        public override FilterTarget[] FilterTargets => new FilterTarget[] { FilterTarget.Orders };

        /// <summary>
        /// Called when the panel needs to retrieve the page to fetch the items for it's current orderID.
        /// </summary>
        protected override GridPage CreatePage(long relationValue)
        {
            if (mode == PanelLayout.Default)
            {
                IdListPagingSource page = new IdListPagingSource(relationValue, EntityType.OrderChargeEntity);
                pagerLink.Visible = UserSession2.Security.HasPermission(PermissionType.OrdersModify, relationValue);
                return page;
            }
            else
            {
                return new EntityPager<OrderChargeEntity>(charges);
            }
        }

        /// <summary>
        /// Click on an action link in the grid
        /// </summary>
        private void OnGridActionLinkClick(object sender, GridActionEventArgs e)
        {
            EntityRow row = e.Row;

            // Try to get the entity ID, otherwise show a message
            if (!row.EntityID.HasValue)
            {
                MessageHelper.ShowError(this, "We encountered a problem with one or more of your selections. Please try again.");
                return;
            }

            long index = row.EntityID.Value;

            // Action column selected 
            GridLinkAction action = (GridLinkAction) ((GridActionDisplayType) e.GetColumn().DisplayType).ActionData;

            if (action == GridLinkAction.Delete)
            {
                DeleteItem(index);
            }

            if (action == GridLinkAction.Edit)
            {
                EditEntityInContext(index);
            }
        }

        /// <summary>
        /// User is selecting the Edit option from the context menu
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            if (grid.SelectionTracker().GetCount() == 1)
            {
                EditEntityInContext(grid.SelectionTracker().GetKeys().First());
            }
        }

        /// <summary>
        /// User is selecting the Delete option from the context menu
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            if (grid.SelectionTracker().GetCount() == 1)
            {
                DeleteItem(grid.SelectionTracker().GetKeys().First());
            }
        }

        /// <summary>
        /// Editing the item from the grid
        /// </summary>
        protected override void OnEntityActivated(long entityID)
        {
            if (UserSession2.Security.HasPermission(PermissionType.OrdersModify, entityID))
            {
                EditEntityInContext(entityID);
            }
        }

        /// <summary>
        /// Edit the given charge in a modal form
        /// </summary>
        private void EditEntityInContext(long index)
        {
            OrderChargeEntity current;

            if (mode == PanelLayout.Default)
            {
                current = (OrderChargeEntity) OrderLoader.GetEntity(index);

                if (current == null)
                {
                    MessageHelper.ShowError(this, "");
                }
            }
            else
            {
                current = charges.Single(x => x.OrderChargeID == index);
            }

            // Edit the charge
            if (current != null)
            {
                using (OrderChargeEditForm dlg = new OrderChargeEditForm(current, mode))
                {
                    if (dlg.ShowDialog(this) != DialogResult.Cancel)
                    {
                        // Refresh the Item
                        SaveAsync();
                        RaiseDataChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Delete a given entity
        /// </summary>
        private void DeleteItem(long index)
        {
            DialogResult result = MessageHelper.ShowQuestion(this, "Are you sure you want to delete the payment?");

            if (result == DialogResult.OK)
            {
                if (mode == PanelLayout.Default)
                {
                    OrderTotalCalculator.DeleteOrderChargeById(index);
                }
                else
                {
                    charges.Remove(charges.Single(x => x.OrderChargeID == index));
                }

                SaveAsync();
                RaiseDataChanged();
            }
        }

        /// <summary>
        /// Notify listeners that the charges have changed
        /// </summary>
        private void RaiseDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Context menu opening
        /// </summary>
        private void OnContextOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            editToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() == 1);
            deleteToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() == 1);
            copyToolStripMenuItem.Enabled = (grid.SelectionTracker().GetCount() >= 1);

            long? relationshipID = GetSelectedKey();

            // We can edit charges as long as we have permission to edit the order
            editToolStripMenuItem.Available = !relationshipID.HasValue || mode == PanelLayout.Alternate ||
                                              UserSession2.Security.HasPermission(PermissionType.OrdersModify, relationshipID.Value);

            deleteToolStripMenuItem.Available = editToolStripMenuItem.Available;
            contextMenuSeparator.Available = editToolStripMenuItem.Available;
        }

        #region Charge Add\Edit

        /// <summary>
        /// Allow the user to manually enter a charge for the loaded order
        /// </summary>
        private void OnCreate(Object sender, EventArgs e)
        {
            if (!GetSelectedKey().HasValue)
            {
                return;
            }

            OrderChargeEntity charge = new OrderChargeEntity();
            charge.OrderID = GetSelectedKey().Value;
            charge.Type = "";
            charge.Description = "";
            charge.Amount = decimal.Zero;

            if (mode == PanelLayout.Alternate)
            {
                charge.OrderChargeID = charges.Count == 0 ? -EntityCollectionHelper.GetEntityId(EntityType.OrderChargeEntity) : charges.Min(x => x.OrderChargeID) - 1000;
            }

            // Create a new charge editor as a modal form
            using (OrderChargeEditForm dlg = new OrderChargeEditForm(charge, mode))
            {
                DialogResult result = dlg.ShowDialog(this);

                // If the user hit save, add it to the charges list
                if (result == DialogResult.OK && mode == PanelLayout.Alternate)
                {
                    charges.Add(charge);
                }

                if (result != DialogResult.Cancel)
                {
                    SaveAsync();
                    RaiseDataChanged();
                }
            }
        }

        #endregion

        /// <summary>
        /// Dispose the given resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
