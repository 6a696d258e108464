/*
 * Lists the USPS accounts of one reseller type in a grid and lets the user add, edit and remove
 * them. OnInitialize fills the grid from the account repository, starts a background load of
 * nominal balances without waiting for it, and queues one thread-pool work item per row. Each work
 * item fetches that account's balance and hands the text back to the UI thread through the main
 * window. Button enablement and layout follow the grid selection and whether the resolved shipment
 * type allows account registration. Successful edit, add and delete each reload the whole grid.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Contracts;
using RenvaTia.Shipping.DalvaVel;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Editor for configuring USPS Accounts
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Transient)]
    public class UspsAccountsControl : PostalAccountControl
    {
        /// <summary>
        /// Log
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(UspsAccountsControl));

        /// <summary>
        /// An account whose ID equals this value has its row preselected when the grid is loaded.
        /// </summary>
        const long AddNewAccountID = -1;
        /// <summary>
        /// Backing field for ResellerType, which filters the listed accounts and picks the reseller
        /// label used in messages.
        /// </summary>
        private UspsResellerType uspsResellerType;
        private System.ComponentModel.IContainer components;

        SandGrid gridAccounts;
        GridColumn colAccount;
        GridColumn colBalance;
        Button btnNew;
        Button btnRemove;
        Button btnEdit;
        private GridColumn colChargeType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the settings into the control
        /// </summary>
        public override void OnInitialize()
        {
            // The grid is loaded first so that SetControlState sees the row selection it just
            // made.
            LoadAccountGrid();
            SetControlState();
        }

        /// <summary>
        /// Reseller type that we're working with
        /// </summary>
        public UspsResellerType ResellerType
        {
            get { return uspsResellerType; }
            set { uspsResellerType = value; }
        }

        /// <summary>
        /// Indicates if we are working with Express1 resellers
        /// </summary>
        private bool IsExpress1
        {
            get
            {
                // Decides which shipment type is checked for registration, and whether an OK on
                // the edit dialog forces a reload.
                return ResellerType == UspsResellerType.Express1;
            }
        }

        /// <summary>
        /// Load the currently configured carriers
        /// </summary>
        public void LoadAccountGrid()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Rows are cleared so that repeated reloads after edit, add or delete do not duplicate
            // accounts.
            gridAccounts.Rows.Clear();

            // Query dalvavel nominal balances for calculating available funds
            LoadBalances();

            // Each account becomes one row whose Tag holds the entity, which the edit, delete and
            // balance code read back.
            foreach (UspsAccountEntity account in UspsAccountRepository.GetAccountsByReseller(ResellerType))
            {
                // Charge type
                string chargeType = EnumDescriptions.GetDescription((UspsContractType) account.ContractType);

                // There are three cells matching the Account, Type and Balance columns. The
                // balance starts as the Unknown description until the queued callback replaces it.
                GridRow row = new GridRow(new string[] { account.Description, chargeType, EnumDescriptions.GetDescription(BalanceType.Unknown) });
                gridAccounts.Rows.Add(row);
                // The row itself is the state passed to the queued GetBalance, so the callback can
                // find both the account and the cell to update.
                row.Tag = account;

                if (account.UspsAccountID == AddNewAccountID)
                {
                    row.Selected = true;
                }

                // Queue a call to update the balance
                System.Threading.ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new System.Threading.WaitCallback(GetBalance), null), row);
            }

            // Selects the first row if no row was preselected. An empty grid keeps no selection,
            // so Edit and Remove end up disabled.
            if (gridAccounts.SelectedElements.Count == 0 && gridAccounts.Rows.Count > 0)
            {
                gridAccounts.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Load all the dalvavel nominal balances
        /// </summary>
        [SuppressMessage("SonarQube", "S3168:Async methods should not return void", Justification = "Need to fix and test this in the future.")]
        private async void LoadBalances()
        {
            // Runs on the thread pool in its own scope, which is disposed once LoadBalances
            // returns. Because this method is not awaited, the grid fills before the balances
            // finish loading.
            await Task.Run(() => { using (ILifetimeScope scope = ApplicationContainer.BeginScope()) { scope.Resolve<IDalvaVelWebClient>().LoadBalances(); }; });
        }

        /// <summary>
        /// Update the account balance
        /// </summary>
        private void GetBalance(object state)
        {
            // Runs on a thread-pool thread, so it must not touch the grid directly.
            GridRow row = (GridRow)state;

            // Stays empty when the account is no longer fetched or the request throws, so the cell
            // is then blanked.
            string currentBalance = "";
            UspsAccountEntity account = (UspsAccountEntity)row.Tag;
            string accountName = account.Username;

            // Since we queued this item awhile ago, the account may have been deleted
            if (account.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched)
            {
                try
                {
                    // GetBalance may fail due to communication issues, etc...  We just ignore failures.
                    PostalApiRequest request = new PostalApiRequest(new UspsAccountBalance(account));
                    // The request's Value is the fetched balance, formatted as friendly currency
                    // text.
                    currentBalance = StringUtility.FormatFriendlyCurrency(request.Value);
                }
                catch (UspsException ex)
                {
                    string logMessage = string.Format(EnumDescriptions.GetDescription(Express1Reseller.ResellerType), UspsAccountRepository.GetResellerLabel((UspsResellerType) account.UspsReseller));
                    log.Error(logMessage, ex);
                }
                catch (ORMEntityIsDeletedException ex)
                {
                    string logMessage = string.Format(EnumDescriptions.GetDescription(Express1Reseller.ResellerType), accountName);
                    log.Warn(logMessage, ex);
                }
            }

            // BeginInvoke queues the cell update on the UI thread without blocking this worker.
            AppPaths.GetMainWindow().BeginInvoke(new MethodInvoker(() =>
            {
                // The control may have been closed or disposed before the queued update runs.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }

                // A reload may have removed this row from the grid, and then it no longer has a
                // live grid.
                InnerGrid grid = row.Grid;

                if (grid != null && grid.SandGrid != null)
                {
                    // Make sure the cell count is there - this is an async operation that can kick back after it appears that the cells are there
                    if (row.Cells.Count > 2)
                    {
                        // Index 2 is the Balance column.
                        row.Cells[2].Text = currentBalance;
                    }
                }
            }));
        }

        /// <summary>
        /// Update button state
        /// </summary>
        void SetControlState()
        {
            // The grid disallows multiple selection, so the count is zero or one.
            bool hasSelection = gridAccounts.SelectedElements.Count > 0;
            btnEdit.Enabled = hasSelection;
            btnRemove.Enabled = hasSelection;

            // Resolves the Express1 or plain USPS shipment type, depending on ResellerType.
            bool isAccountRegistrationAllowed = ShipmentTypeManager
                .ResolveShipmentType(IsExpress1 ? ShipmentTypeCode.Express1Usps : ShipmentTypeCode.Usps)
                .IsAccountRegistrationAllowed;

            if (!isAccountRegistrationAllowed)
            {
                // With Add hidden, Remove moves into its place at top 33. Otherwise it sits at
                // btnNew.Bottom + 6 = 56 + 6 = 62, matching the designer layout.
                btnNew.Hide();
                btnRemove.Top = btnNew.Top;
                btnRemove.BringToFront();
            }
            else
            {
                btnNew.Show();
                btnRemove.Top = btnNew.Bottom + 6;
            }
        }

        /// <summary>
        /// Selection has changed
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetControlState();
        }

        /// <summary>
        /// Row has been selected.
        /// </summary>
        private void OnRowActivated(object sender, GridRowEventArgs e)
        {
            // Activating a row takes the same path as the Edit button.
            OnEditAccount(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Edit the current account
        /// </summary>
        private void OnEditAccount(object sender, EventArgs e)
        {
            // Reads the single selected row, which relies on Edit and row activation only being
            // possible with a selection.
            using (UspsAccountEditDialog dlg = new UspsAccountEditDialog((UspsAccountEntity)gridAccounts.SelectedElements[0].Tag))
            {
                dlg.ShowDialog(this);

                // If there was a successful change or it's an express1 and ok was clicked
                if (dlg.HasChanges || IsExpress1 && (dlg.DialogResult == DialogResult.OK))
                {
                    // Reloads when the dialog reports changes. For Express1 it also reloads when
                    // OK was clicked, even without reported changes.
                    LoadAccountGrid();
                }
            }
        }

        /// <summary>
        /// Delete an account
        /// </summary>
        private async void OnDeleteAccount(object sender, EventArgs e)
        {
            // Reads the single selected row, relying on Remove being enabled only when a row is
            // selected.
            UspsAccountEntity account = (UspsAccountEntity) gridAccounts.SelectedElements[0].Tag;

            string msg = string.Format("Are you sure you want to remove the '{0}' {1} account?  ",
                account.Description,
                UspsAccountRepository.GetResellerLabel(ResellerType));

            DialogResult result = MessageHelper.ShowQuestion(this, MessageBoxIcon.Warning, msg);
            // Any answer other than OK leaves the account untouched.
            if (result != DialogResult.OK)
            {
                return;
            }

            // An account with a carrier ID is first removed remotely. If that fails, the error is
            // shown and the local account is kept.
            if (!string.IsNullOrWhiteSpace(account.DalvaVelCarrierId))
            {
                using (var lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // The call is awaited inside the scope, so the resolved client lives until the
                    // remote delete finishes.
                    var result2 = await lifetimeScope.Resolve<DalvaVelClient>().DeleteStampsAccount(account.DalvaVelCarrierId);
                    if (result2.Failure)
                    {
                        MessageHelper.ShowError(this, "Remove account failed." + Environment.NewLine + result2.Message);
                        return;
                    }
                }
            }

            // Local deletion only happens after the remote delete succeeded or was not needed.
            UspsAccountRepository.DeleteAccount(account);

            LoadAccountGrid();
        }

        /// <summary>
        /// Create a new account
        /// </summary>
        private void OnNewAccount(object sender, EventArgs e)
        {
            // The repository shows the reseller's setup UI and returns true when an account was
            // added, which triggers a reload.
            bool result = UspsAccountRepository.ShowResellerSettings(this, ResellerType);
            if (result)
            {
                LoadAccountGrid();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose, then lets
            // the base class release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.gridAccounts = new Divelements.SandGrid.SandGrid();
            this.colAccount = new Divelements.SandGrid.GridColumn();
            this.colChargeType = new Divelements.SandGrid.GridColumn();
            this.colBalance = new Divelements.SandGrid.GridColumn();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gridAccounts
            // 
            this.gridAccounts.AllowMultipleSelection = false;
            this.gridAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAccounts.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.gridAccounts.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.colAccount,
            this.colChargeType,
            this.colBalance});
            this.gridAccounts.CommitOnLoseFocus = true;
            this.gridAccounts.ImageTextSeparation = 1;
            this.gridAccounts.Location = new System.Drawing.Point(3, 3);
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.Renderer = windowsXPRenderer1;
            this.gridAccounts.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            this.gridAccounts.Size = new System.Drawing.Size(344, 154);
            this.gridAccounts.TabIndex = 0;
            this.gridAccounts.WhitespaceClickBehavior = Divelements.SandGrid.WhitespaceClickBehavior.None;
            this.gridAccounts.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
            this.gridAccounts.RowActivated += new Divelements.SandGrid.GridRowEventHandler(this.OnRowActivated);
            // 
            // colAccount
            // 
            this.colAccount.AllowReorder = false;
            this.colAccount.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.colAccount.Clickable = false;
            this.colAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAccount.HeaderText = "Account";
            this.colAccount.MinimumWidth = 50;
            this.colAccount.Width = 240;
            // 
            // colChargeType
            // 
            this.colChargeType.AllowReorder = false;
            this.colChargeType.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.colChargeType.Clickable = false;
            this.colChargeType.HeaderText = "Type";
            this.colChargeType.MinimumWidth = 50;
            // 
            // colBalance
            // 
            this.colBalance.Clickable = false;
            this.colBalance.HeaderText = "Balance";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Image = RenvaTia.Properties.Resources.add16;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(353, 33);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(94, 23);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "Add Account";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.OnNewAccount);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Image = RenvaTia.Properties.Resources.delete16;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(353, 62);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(94, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.OnDeleteAccount);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Image = RenvaTia.Properties.Resources.edit16;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(353, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(94, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.OnEditAccount);
            // 
            // UspsAccountsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.gridAccounts);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnRemove);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UspsAccountsControl";
            this.Size = new System.Drawing.Size(450, 160);
            this.ResumeLayout(false);
        }
    }
}
