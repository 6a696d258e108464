/*
 * Shows the FedEx accounts from FedExAccountCache in a one-column grid, one row per account, with
 * Edit, Add and Delete buttons beside it. Each row keeps its account entity in its tag, and the
 * handlers read the entity back from the selected row. After every change, the handlers rebuild
 * the grid from the cache. The control remembers the ID of the last edited account so that a
 * reload can select that row again. UpdateMenu keeps the buttons in step with the selection and
 * with whether new accounts may be registered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using Divelements.SandGrid;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.Properties;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Grid based display of all registered accounts for FedEx
    /// </summary>
    public class FedExAccountsControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private SandGrid gridAccounts;
        private GridColumn gridColumnDescription;
        private Button buttonAdd;
        private Button buttonDelete;
        private Button buttonEdit;

        /// <summary>
        /// A value of -1 means no account is remembered. Only OnEditAccount sets this field, and
        /// LoadAccountFromCache reads it to pick the row to select.
        /// </summary>
        private long selectedAccountId = -1;

        /// <summary>
        /// Creates an instance of the control
        /// </summary>
        public FedExAccountsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-load all the displayed account information
        /// </summary>
        public void RefreshAccounts()
        {
            LoadAccountFromCache();

            // This runs after the load so that the button state reflects the selection the load
            // has just made.
            UpdateMenu();
        }

        /// <summary>
        /// Load the accounts from the cache
        /// </summary>
        private void LoadAccountFromCache()
        {
            // The grid is cleared first so that rows from an earlier load are not kept alongside
            // the new ones.
            this.gridAccounts.Rows.Clear();
            foreach (FedExAccountEntity account in FedExAccountCache.GetAccounts())
            {
                GridRow row = new GridRow(new string[] { account.Description });
                this.gridAccounts.Rows.Add(row);
                // The tag is how OnEditAccount and OnDeleteAccount get back to the entity behind
                // the selected row.
                row.Tag = account;

                if (account.FedExAccountID == selectedAccountId)
                {
                    row.Selected = true;
                }
            }

            // If no row matched the remembered ID, for example on the first load with -1 or after
            // that account was deleted, the first row is selected. An empty grid is left with no
            // selection.
            if (this.gridAccounts.SelectedElements.Count == 0 && this.gridAccounts.Rows.Count > 0)
            {
                this.gridAccounts.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// The selection has changed in the grid
        /// </summary>
        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateMenu();
        }

        /// <summary>
        /// Edit an existing FedEx account
        /// </summary>
        private void OnEditAccount(object sender, EventArgs e)
        {
            FedExAccountEntity account = (FedExAccountEntity)this.gridAccounts.SelectedElements[0].Tag;

            // Storing the ID before the dialog opens lets the reload below select this same
            // account again.
            selectedAccountId = account.FedExAccountID;

            using (FedExAccountEditorForm dlg = new FedExAccountEditorForm(account))
            {
                dlg.ShowDialog(this);
            }

            // Reload the account since it may have been changed
            FedExAccountCache.InvalidateCache();
            LoadAccountFromCache();
        }

        /// <summary>
        /// Add new account to the account list
        /// </summary>
        void OnAddAccount(object sender, EventArgs e)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // The grid is reloaded only when the setup dialog returns OK. A cancelled dialog
                // leaves the rows as they were.
                if (lifetimeScope.Resolve<CarrierSetupDialogFactory>()
                        .CreateSettingsForm(ShipmentTypeCode.FedEx, OpenedFromSource.Manager)
                        .ShowDialog(this) ==
                    DialogResult.OK)
                {
                    // Reload the cache to pick up the newly created account
                    LoadAccountFromCache();
                }
            }
        }

        /// <summary>
        /// Double clicking a row is the same as edit
        /// </summary>
        void OnRowActivated(object sender, GridRowEventArgs e)
        {
            OnEditAccount(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Update the state of the menu given the currently selected account
        /// </summary>
        private void UpdateMenu()
        {
            // The grid allows only single selection, so this count is either 0 or 1.
            bool hasAccounts = gridAccounts.SelectedElements.Count > 0;
            buttonEdit.Enabled = hasAccounts;
            buttonDelete.Enabled = hasAccounts;

            // The ability to add accounts may change based on the account registration options
            if (!new FedExCarrier().IsAccountRegistrationAllowed)
            {
                // When registration is not allowed, Add is hidden and Delete takes its place in
                // the layout.
                buttonAdd.Hide();
                buttonDelete.Top = buttonAdd.Top;
                buttonDelete.BringToFront();
            }
            else
            {
                buttonAdd.Show();
                // With the designer layout, Add has top 29 and height 23, so its bottom is 52 and
                // Delete is placed at 58.
                buttonDelete.Top = buttonAdd.Bottom + 6;
            }
        }

        /// <summary>
        /// Delete the currently selected account
        /// </summary>
        void OnDeleteAccount(object sender, EventArgs e)
        {
            FedExAccountEntity account = (FedExAccountEntity) gridAccounts.SelectedElements[0].Tag;

            string question = string.Format("Delete the account '{0}'?", account.Description);

            if (MessageHelper.ShowQuestion(this, question) == DialogResult.OK)
            {
                // DeleteAccount also invalidates the cache, so the reload that follows no longer
                // lists this account.
                FedExAccountCache.DeleteAccount(account);
                LoadAccountFromCache();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.gridAccounts = new SandGrid();
            this.gridColumnDescription = new GridColumn();
            this.buttonAdd = new Button();
            this.buttonDelete = new Button();
            this.buttonEdit = new Button();
            this.SuspendLayout();
            // 
            // gridAccounts
            // 
            this.gridAccounts.AllowMultipleSelection = false;
            this.gridAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridAccounts.Columns.AddRange(new GridColumn[] { this.gridColumnDescription });
            this.gridAccounts.CommitOnLoseFocus = true;
            this.gridAccounts.ImageTextSeparation = 1;
            this.gridAccounts.Location = new Point(0, 0);
            this.gridAccounts.Name = ResourceLookup.b("", 7);
            this.gridAccounts.Renderer = windowsXPRenderer;
            this.gridAccounts.RowDragBehavior = RowDragBehavior.None;
            this.gridAccounts.Size = new Size(301, 168);
            this.gridAccounts.TabIndex = 0;
            this.gridAccounts.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            this.gridAccounts.SelectionChanged += new SelectionChangedEventHandler(this.OnSelectionChanged);
            this.gridAccounts.RowActivated += new GridRowEventHandler(this.OnRowActivated);
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.AllowReorder = false;
            this.gridColumnDescription.AutoSize = ColumnAutoSizeMode.Spring;
            this.gridColumnDescription.Clickable = false;
            this.gridColumnDescription.Font = new Font(ResourceLookup.b("", 7), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.gridColumnDescription.HeaderText = ResourceLookup.b("", 7);
            this.gridColumnDescription.MinimumWidth = 50;
            this.gridColumnDescription.Width = 297;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonAdd.Image = Resources.add16;
            this.buttonAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAdd.Location = new Point(307, 29);
            this.buttonAdd.Name = ResourceLookup.b("", 7);
            this.buttonAdd.Size = new Size(94, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = ResourceLookup.b("", 7);
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.OnAddAccount);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonDelete.Image = Resources.delete16;
            this.buttonDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonDelete.Location = new Point(307, 58);
            this.buttonDelete.Name = ResourceLookup.b("", 7);
            this.buttonDelete.Size = new Size(94, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = ResourceLookup.b("", 7);
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.OnDeleteAccount);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonEdit.Image = Resources.edit16;
            this.buttonEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonEdit.Location = new Point(307, -1);
            this.buttonEdit.Name = ResourceLookup.b("", 7);
            this.buttonEdit.Size = new Size(94, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = ResourceLookup.b("", 7);
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new EventHandler(this.OnEditAccount);
            // 
            // FedExAccountsControl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridAccounts);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Font = new Font(ResourceLookup.b("", 7), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = ResourceLookup.b("", 7);
            this.Size = new Size(400, 168);
            this.ResumeLayout(false);
        }
    }
}
