/*
 * Shows one carrier's active accounts in a single-column grid, with Edit, Add and Delete buttons
 * beside it. LoadForShipmentType must run first: it resolves the carrier for the given shipment
 * type and fills the list, and later calls do nothing. Each change path (closing the edit dialog,
 * an add dialog returning OK, a confirmed delete) ends in RefreshList. RefreshList rebuilds the
 * rows, restores the remembered selection, then calls UpdateSelectionUI to set button state and
 * layout. For the two UPS shipment types, the Add button is also registered with the edition
 * checker under the UPS account-limit feature.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Editions;
using RenvaTia.Properties;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Control for representing carrier accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class CarrierAccountsControl : UserControl
    {
        private ICarrierProvider carrierProvider;
        /// <summary>
        /// Makes the first LoadForShipmentType call the only effective one; a later call with a
        /// different code keeps the first carrier and code.
        /// </summary>
        private bool initialized;
        private ShipmentTypeCode shipmentTypeCode;
        /// <summary>
        /// Source of every listed account; it stays null until LoadForShipmentType runs, so each
        /// button handler depends on that call having happened.
        /// </summary>
        private CarrierShipmentType carrier;
        private System.ComponentModel.IContainer components;
        private SandGrid accountsList;
        private GridColumn gridColumn;
        private Button addAccountButton;
        private Button deleteAccountButton;
        private Button editAccountButton;
        private EditionChecker editionGuiHelper;

        // ID of the account that was selected in the list.  Used so we can restore the selection after the reload.
        private long selectedAccountId = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierAccountsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the control to the given shipment type
        /// </summary>
        public void LoadForShipmentType(ShipmentTypeCode shipmentTypeCode)
        {
            if (!initialized)
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    carrierProvider = scope.Resolve<ICarrierProvider>();
                    carrier = carrierProvider.GetCarrier(shipmentTypeCode);

                    this.shipmentTypeCode = shipmentTypeCode;

                    if (shipmentTypeCode == ShipmentTypeCode.UpsOnLineTools ||
                        shipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
                    {
                        // GetUpsCountForMessage is handed over as a callback, so the count is
                        // computed when the checker asks for it, not at registration.
                        editionGuiHelper.RegisterElement(addAccountButton, EditionFeature.UpsAccountLimit, GetUpsCountForMessage);
                    }

                    RefreshList();
                }

                initialized = true;
            }
        }

        /// <summary>
        /// Refresh the list of accounts
        /// </summary>
        private void RefreshList()
        {
            accountsList.Rows.Clear();

            // Add a row for every account
            foreach (ICarrierAccount account in carrier.ActiveAccounts)
            {
                GridRow row = new GridRow(new string[] { account.AccountDescription });
                accountsList.Rows.Add(row);
                // The account is kept on the row so the edit and delete handlers can cast it back
                // without a lookup.
                row.Tag = account;

                // If it was previously selected, then select it again.
                if (account.AccountId == selectedAccountId)
                {
                    // selectedAccountId is set only by OnEditAccount and starts at -1, so after an
                    // add or delete the restore uses the last edited account's id.
                    row.Selected = true;
                }
            }

            // If there's none selected, but we have rows - select the first
            if (accountsList.SelectedElements.Count == 0 && accountsList.Rows.Count > 0)
            {
                // Selection is single-only, so this gives Edit and Delete a target whenever at
                // least one account exists.
                accountsList.Rows[0].Selected = true;
            }

            UpdateSelectionUI();
        }

        /// <summary>
        /// Update the UI based on if a row is selected or not
        /// </summary>
        private void UpdateSelectionUI()
        {
            bool isSelected = accountsList.SelectedElements.Count > 0;

            editAccountButton.Enabled = isSelected;
            deleteAccountButton.Enabled = isSelected;

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                var provider = lifetimeScope.Resolve<ShipmentAdapterFactory>();
                var adapter = provider.GetShipmentTypeDetailsByCode(shipmentTypeCode);
                // When registration is not allowed, Delete moves into Add's slot. Otherwise Delete
                // sits 6 pixels below Add: Add's top 29 plus height 23 gives Bottom 52, so
                // Delete's top is 58, the designer position.
                if (!adapter.IsAccountRegistrationAllowed)
                {
                    addAccountButton.Hide();
                    deleteAccountButton.Top = addAccountButton.Top;
                    deleteAccountButton.BringToFront();
                }
                else
                {
                    addAccountButton.Show();
                    deleteAccountButton.Top = addAccountButton.Bottom + 6;
                }

                // Runs after Add's visibility has been set, so the edition check applies to the
                // button's current state.
                editionGuiHelper.UpdateUI();
            }
        }

        /// <summary>
        /// Selection has chagned
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateSelectionUI();
        }

        /// <summary>
        /// Edit the currently selected account
        /// </summary>
        private void OnEditAccount(object sender, EventArgs e)
        {
            // Assumes a selected row; the Edit button is enabled only when one exists, and a row
            // activation implies one.
            ICarrierAccount account = (ICarrierAccount) accountsList.SelectedElements[0].Tag;
            // Remembered so RefreshList can reselect this account after the rebuild.
            selectedAccountId = account.AccountId;

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            using (var form = lifetimeScope.ResolveKeyed<ICarrierSetupDialog>(shipmentTypeCode, TypedParameter.From(account)))
            {
                form.ShowDialog(this);
                // Runs whatever the dialog result, so saved changes appear; after a cancel the
                // same accounts are simply listed again.
                carrier.Reload();

                RefreshList();
            }
        }

        /// <summary>
        /// Double-clicking on a row initiates an edit
        /// </summary>
        private void OnRowActivated(object sender, GridRowEventArgs e)
        {
            // Row activation reuses the edit path, so it also remembers the account and reloads
            // the carrier.
            OnEditAccount(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Create a new account
        /// </summary>
        private void OnAddAccount(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The boolean passed as a typed parameter goes to the dialog factory. The list is
                // rebuilt only when the dialog returns OK, and no carrier reload is made here.
                if (lifetimeScope.Resolve<CarrierSetupDialogFactory>().CreateSettingsForm(shipmentTypeCode, OpenedFromSource.Manager, TypedParameter.From(true)).ShowDialog(this) == DialogResult.OK)
                {
                    RefreshList();
                }
            }
        }

        /// <summary>
        /// Delete the currently selected account
        /// </summary>
        void OnDeleteAccount(object sender, EventArgs e)
        {
            ICarrierAccount account = (ICarrierAccount) accountsList.SelectedElements[0].Tag;

            string message = string.Format("Delete the account '{0}'?", account.AccountDescription);

            // The account is detached only when the question dialog returns OK; any other answer
            // leaves the list untouched.
            if (MessageHelper.ShowQuestion(this, message) == DialogResult.OK)
            {
                carrier.DetachAccount(account);
                RefreshList();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Build the layout of the control
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            this.accountsList = new SandGrid();
            this.gridColumn = new GridColumn();
            this.addAccountButton = new Button();
            this.deleteAccountButton = new Button();
            this.editAccountButton = new Button();
            this.editionGuiHelper = new EditionChecker(this.components);
            this.SuspendLayout();
            // 
            // accountsList
            // 
            this.accountsList.AllowMultipleSelection = false;
            this.accountsList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.accountsList.Columns.AddRange(new GridColumn[] { this.gridColumn });
            this.accountsList.CommitOnLoseFocus = true;
            this.accountsList.ImageTextSeparation = 1;
            this.accountsList.Location = new Point(0, 0);
            this.accountsList.Name = "accountsList";
            this.accountsList.Renderer = windowsXPRenderer;
            this.accountsList.RowDragBehavior = RowDragBehavior.None;
            this.accountsList.Size = new Size(301, 168);
            this.accountsList.TabIndex = 0;
            this.accountsList.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            this.accountsList.SelectionChanged += new SelectionChangedEventHandler(this.OnSelectionChanged);
            this.accountsList.RowActivated += new GridRowEventHandler(this.OnRowActivated);
            // 
            // gridColumn
            // 
            this.gridColumn.AllowReorder = false;
            this.gridColumn.AutoSize = ColumnAutoSizeMode.Spring;
            this.gridColumn.Clickable = false;
            this.gridColumn.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.gridColumn.HeaderText = "Account";
            this.gridColumn.MinimumWidth = 50;
            this.gridColumn.Width = 297;
            // 
            // addAccountButton
            // 
            this.addAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addAccountButton.Image = Resources.add16;
            this.addAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.addAccountButton.Location = new Point(307, 29);
            this.addAccountButton.Name = "addAccountButton";
            this.addAccountButton.Size = new Size(94, 23);
            this.addAccountButton.TabIndex = 2;
            this.addAccountButton.Text = "Add";
            this.addAccountButton.UseVisualStyleBackColor = true;
            this.addAccountButton.Click += new EventHandler(this.OnAddAccount);
            // 
            // deleteAccountButton
            // 
            this.deleteAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteAccountButton.Image = Resources.delete16;
            this.deleteAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.deleteAccountButton.Location = new Point(307, 58);
            this.deleteAccountButton.Name = "deleteAccountButton";
            this.deleteAccountButton.Size = new Size(94, 23);
            this.deleteAccountButton.TabIndex = 3;
            this.deleteAccountButton.Text = "Delete";
            this.deleteAccountButton.UseVisualStyleBackColor = true;
            this.deleteAccountButton.Click += new EventHandler(this.OnDeleteAccount);
            // 
            // editAccountButton
            // 
            this.editAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editAccountButton.Image = Resources.edit16;
            this.editAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.editAccountButton.Location = new Point(307, -1);
            this.editAccountButton.Name = "editAccountButton";
            this.editAccountButton.Size = new Size(94, 23);
            this.editAccountButton.TabIndex = 1;
            this.editAccountButton.Text = "Edit";
            this.editAccountButton.UseVisualStyleBackColor = true;
            this.editAccountButton.Click += new EventHandler(this.OnEditAccount);
            // 
            // CarrierAccountsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.accountsList);
            this.Controls.Add(this.addAccountButton);
            this.Controls.Add(this.deleteAccountButton);
            this.Controls.Add(this.editAccountButton);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "CarrierAccountsControl";
            this.Size = new Size(400, 168);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Get the upss count for message.
        /// </summary>
        private object GetUpsCountForMessage()
        {
            // Counts all accounts, not only active ones, and adds one for the account about to be
            // added; with two existing accounts the message gets 3.
            return carrier.AllAccounts.Count() + 1;
        }
    }
}
