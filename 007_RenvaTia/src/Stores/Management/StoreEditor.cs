/*
 * A dialog that lists the stores in the grid and lets the user add, edit, rename and delete them,
 * and choose whether disabled stores are shown. On load it checks the user's permission, creates
 * the strike-through font and fetches the last download times, then fills the grid. The grid and
 * buttons are refreshed after each wizard or dialog closes. Deletion runs on two thread-pool work
 * items that share a DeleteState: one deletes and one reports progress. Meanwhile the UI thread
 * stays inside a connection-sensitive scope until the progress display reports that the work is
 * complete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Divelements.SandGrid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Manage the stores in the system
    /// </summary>
    public partial class StoreEditor : Form
    {
        // So strike-through font can be disposed
        Font strikeoutFont = null;

        // Last download time of each store
        Dictionary<long, DateTime?> lastDownloadTimes;

        private System.ComponentModel.IContainer components = null;
        private Button closeButton;
        private Button renameStoreButton;
        private Button deleteStoreButton;
        private Button editStoreButton;
        private Label labelEdit;
        private Label labelAdd;
        private Button addStoreButton;
        /// <summary>
        /// Each row's Tag holds its StoreEntity, which FindRow and OnRowActivated rely on.
        /// </summary>
        private Divelements.SandGrid.SandGrid storeGrid;
        private GridColumn gridColumnName;
        private GridColumn gridColumnType;
        private GridColumn gridColumnLastDownload;
        /// <summary>
        /// Controls the add button according to the license feature it is registered for in OnLoad;
        /// UpdateStatus is called after every selection change.
        /// </summary>
        private LicenseKeyPrivilege licenseKeyPrivilege;
        private CheckBox showDisabledStores;
        private Label disabledCountLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreEditor()
        {
            InitializeComponent();

            WindowStateSaver.Manage(this);
        }

        /// <summary>
        /// On form load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The permission is demanded before the font, download times or grid are set up.
            UserSession.Security.DemandPermission(PermissionType.ManageStores);

            // Look up the font we use for indicating a store is dis-abled - it is strike-through of the default font
            strikeoutFont = new Font(storeGrid.Font, FontStyle.Strikeout);

            // Load the last download times of the stores
            lastDownloadTimes = StoreManager.GetLastDownloadTimes();

            // Registered before the first grid fill, so the selection update that follows already
            // covers the add button.
            licenseKeyPrivilege.RegisterElement(addStoreButton, LicenseFeature.AddStore);

            UpdateStoreGrid();
        }

        /// <summary>
        /// Edit the selected store
        /// </summary>
        private void OnEditStore(object sender, EventArgs e)
        {
            EditStore(SelectedStore);
        }

        /// <summary>
        /// Called when a store row has been double clicked.
        /// </summary>
        private void OnRowActivated(object sender, GridRowEventArgs e)
        {
            // If the activated row's Tag is not a StoreEntity, the wizard is given null.
            EditStore(e.Row.Tag as StoreEntity);
        }

        /// <summary>
        /// Edit the given store
        /// </summary>
        private void EditStore(StoreEntity store)
        {
            // The wait cursor covers the time it takes to build the wizard.
            Cursor.Current = Cursors.WaitCursor;

            using (StoreSetupWizard wiz = new StoreSetupWizard(store))
            {
                wiz.ShowDialog(this);

                // The grid is reloaded whatever result the wizard returns, and before the wizard
                // is disposed.
                UpdateStoreGrid();
            }
        }

        /// <summary>
        /// Start renaming the selected store
        /// </summary>
        private void OnRenameStore(object sender, EventArgs e)
        {
            ((GridRow) storeGrid.SelectedElements[0]).BeginEdit();
        }

        /// <summary>
        /// Deletes the selected store
        /// </summary>
        private void OnDeleteStore(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms with OK.
            using (DeleteStoreDlg dlg = new DeleteStoreDlg(SelectedStore.StoreName))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ProgressProvider progressProvider = new ProgressProvider();

                    ProgressItem progressItem = new ProgressItem(ObfuscatedStrings.Decode("ᒭᓎᓕᓎᓝᓎᒉᒼᓝᓘᓛᓎ"));
                    progressItem.Detail = string.Format(ObfuscatedStrings.Decode("ᒭᓎᓕᓎᓝᓒᓗᓐᒉᓜᓝᓘᓛᓎᒉᒐᓤᒙᓦᒐᒗᒗᒗ"), SelectedStore.StoreName);
                    // The user cannot cancel the deletion once it has started.
                    progressItem.CanCancel = false;
                    progressProvider.ProgressItems.Add(progressItem);

                    // Get the deletion going
                    progressItem.Starting();

                    ProgressDlg progressDlg = new ProgressDlg(progressProvider);
                    progressDlg.Title = ObfuscatedStrings.Decode("ᒭᓎᓕᓎᓝᓎ");
                    progressDlg.Description = ObfuscatedStrings.Decode("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓒᓜᒉᓍᓎᓕᓎᓝᓒᓗᓐᒉᓝᓑᓎᒉᓜᓝᓘᓛᓎᒗ");

                    // The delayer wraps the progress dialog so that it is shown only after a
                    // delay, in ShowAfter.
                    ProgressDisplayDelayer delayer = new ProgressDisplayDelayer(progressDlg);

                    DeleteState state = new DeleteState();
                    state.ProgressProvider = progressProvider;
                    state.ProgressDisplay = delayer;
                    state.Store = SelectedStore;
                    // The count is taken before any work is queued and is the baseline for the
                    // percentage in UpdateDeleteProgress.
                    state.InitialCount = GetStoreDataCount(SelectedStore.StoreID);

                    using (ConnectionSensitiveScope scope = new ConnectionSensitiveScope(ObfuscatedStrings.Decode("ᓍᓎᓕᓎᓝᓎᒉᓊᒉᓜᓝᓘᓛᓎ"), this))
                    {
                        // If the scope cannot be acquired, the method returns without queuing
                        // either work item, so the store stays.
                        if (!scope.Acquire())
                        {
                            return;
                        }

                        // Both work items get the same DeleteState: this one deletes the store,
                        // and the next one polls the remaining data count.
                        ThreadPool.QueueUserWorkItem(ExceptionMonitor.WrapWorkItem(new WaitCallback(DeleteStoreCallback), ObfuscatedStrings.Decode("ᓍᓎᓕᓎᓝᓒᓗᓐ")), state);
                        ThreadPool.QueueUserWorkItem(ExceptionMonitor.WrapWorkItem(new WaitCallback(UpdateDeleteProgress), ObfuscatedStrings.Decode("ᓍᓎᓕᓎᓝᓒᓗᓐ")), state);

                        // This runs after both work items are queued, so the progress window can only
                        // appear once deletion is under way; it returns when the deletion is complete,
                        // so the scope lasts until then.
                        delayer.ShowAfter(this, TimeSpan.FromSeconds(0.25));
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the progress of the store deletion up to date until it is complete
        /// </summary>
        private void UpdateDeleteProgress(object stateObject)
        {
            DeleteState state = (DeleteState) stateObject;
            // The provider holds only the one item added in OnDeleteStore, so index 0 is that
            // item.
            ProgressItem progressItem = state.ProgressProvider.ProgressItems[0];

            // Polls every half second until the display delayer reports that the deletion is
            // complete.
            while (!state.ProgressDisplay.IsComplete)
            {
                int remaining = GetStoreDataCount(state.Store.StoreID);

                // Integer arithmetic, capped at 100. For example, with InitialCount 200 and 50
                // rows remaining: 100 * 150 / 200 = 75. An initial count of zero always shows 0.
                progressItem.PercentComplete = state.InitialCount > 0 ? Math.Min(100 * (state.InitialCount - remaining) / state.InitialCount, 100) : 0;

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Adds a new store
        /// </summary>
        private void OnAddStore(object sender, EventArgs e)
        {
            if (AddStoreWizard.RunWizard(this))
            {
                UpdateStoreGrid();

                // Highlight the newly added store
                List<StoreEntity> stores = StoreManager.GetEnabledActiveStores();
                // The store with the largest StoreID among the enabled, active stores is taken as
                // the new one; if there are none, FirstOrDefault gives null.
                SelectedStore = stores.OrderByDescending(s => s.StoreID).FirstOrDefault();

                ActiveControl = storeGrid;
            }
        }

        /// <summary>
        /// Enable or disable the select store button
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateSelectDependentUI();
        }

        /// <summary>
        /// Update the enabled states of all buttons based on the selected store
        /// </summary>
        private void UpdateSelectDependentUI()
        {
            // Multiple selection is off in the grid, so a count of 1 means exactly one store is
            // selected.
            editStoreButton.Enabled = (storeGrid.SelectedElements.Count == 1);
            deleteStoreButton.Enabled = (storeGrid.SelectedElements.Count == 1);
            renameStoreButton.Enabled = (storeGrid.SelectedElements.Count == 1);

            licenseKeyPrivilege.UpdateStatus();
        }

        /// <summary>
        /// Update the controls showing the number of disabled stores
        /// </summary>
        private void UpdateDisabledStoreCount()
        {
            // GetEnabledStores returns only stores whose setup is complete, so the count below is
            // of set-up stores whose Enabled flag is false.
            List<StoreEntity> stores = StoreManager.GetEnabledStores();

            // Show the count of disabled stores
            int warnings = stores.Where(s => !s.Enabled).Count();

            showDisabledStores.Visible = warnings > 0;
            disabledCountLabel.Visible = warnings > 0;
            // With 1 the label reads "(Getting 1 new store configured.)"; with 3 it reads
            // "(Getting 3 new stores configured.)". It is hidden when the count is 0.
            disabledCountLabel.Text = string.Format("(Getting {0} new store{1} configured.)", warnings, (warnings > 1) ? "s" : "");
        }

        /// <summary>
        /// Get the grid row associated with the given store
        /// </summary>
        private GridRow FindRow(StoreEntity store)
        {
            foreach (GridRow row in storeGrid.Rows)
            {
                // Rows are matched by reference to the store object, so a refetched copy of the
                // same store will not match.
                if (((GridElement) row).Tag == store)
                {
                    return row;
                }
            }

            // Throws rather than returning null, so callers never get a missing row.
            throw new InvalidOperationException("Row not found for store: " + store.StoreName);
        }

        /// <summary>
        /// The option to show disabled stores has changed
        /// </summary>
        private void OnShowDisabledStoresChanged(object sender, EventArgs e)
        {
            // The selection is captured before the reload, because UpdateStoreGrid rebuilds the
            // rows and the old selection would be lost.
            StoreEntity store = SelectedStore;

            // Reload the grid
            UpdateStoreGrid();

            // Select the store
            SelectedStore = store;
        }

        /// <summary>
        /// Called when Dispose is called.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The font exists only if OnLoad has run, so it may still be null here.
                if (strikeoutFont != null)
                {
                    strikeoutFont.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls of the window
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.labelEdit = new Label();
            this.labelAdd = new Label();
            this.storeGrid = new Divelements.SandGrid.SandGrid();
            this.gridColumnName = new GridColumn();
            this.gridColumnType = new GridColumn();
            this.gridColumnLastDownload = new GridColumn();
            this.closeButton = new Button();
            this.addStoreButton = new Button();
            this.renameStoreButton = new Button();
            this.deleteStoreButton = new Button();
            this.editStoreButton = new Button();
            this.licenseKeyPrivilege = new LicenseKeyPrivilege(this.components);
            this.showDisabledStores = new CheckBox();
            this.disabledCountLabel = new Label();
            this.SuspendLayout();
            //
            // labelEdit
            //
            this.labelEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelEdit.AutoSize = true;
            this.labelEdit.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelEdit.Location = new Point(451, 10);
            this.labelEdit.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒝ");
            this.labelEdit.Size = new Size(28, 13);
            this.labelEdit.TabIndex = 18;
            this.labelEdit.Text = ObfuscatedStrings.Decode("ᒮᓍᓒᓝ");
            //
            // labelAdd
            //
            this.labelAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelAdd.AutoSize = true;
            this.labelAdd.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelAdd.Location = new Point(451, 120);
            this.labelAdd.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒪᓍᓍ");
            this.labelAdd.Size = new Size(29, 13);
            this.labelAdd.TabIndex = 20;
            this.labelAdd.Text = ObfuscatedStrings.Decode("ᒪᓍᓍ");
            //
            // storeGrid
            //
            this.storeGrid.AllowGroupCollapse = true;
            this.storeGrid.AllowMultipleSelection = false;
            this.storeGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.storeGrid.Columns.AddRange(new GridColumn[] {
                this.gridColumnName,
                this.gridColumnType,
                this.gridColumnLastDownload});
            this.storeGrid.CommitOnLoseFocus = true;
            this.storeGrid.GridLines = GridLinesDisplayType.Both;
            this.storeGrid.ImageTextSeparation = 1;
            this.storeGrid.Location = new Point(7, 12);
            this.storeGrid.Name = ObfuscatedStrings.Decode("ᓜᓊᓗᓍᒰᓛᓒᓍ");
            this.storeGrid.Renderer = windowsXPRenderer;
            this.storeGrid.RowDragBehavior = RowDragBehavior.InitiateDragDrop;
            this.storeGrid.Size = new Size(438, 184);
            this.storeGrid.TabIndex = 0;
            this.storeGrid.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            this.storeGrid.SelectionChanged += new SelectionChangedEventHandler(this.OnSelectionChanged);
            this.storeGrid.RowActivated += new GridRowEventHandler(this.OnRowActivated);
            this.storeGrid.AfterEdit += new GridAfterEditEventHandler(this.OnAfterRename);
            //
            // gridColumnName
            //
            this.gridColumnName.AllowReorder = false;
            this.gridColumnName.AutoSize = ColumnAutoSizeMode.Spring;
            this.gridColumnName.AutoSizeIncludeHeader = true;
            this.gridColumnName.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnName.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnName.HeaderText = ObfuscatedStrings.Decode("ᒼᓝᓘᓛᓎᒉᒷᓊᓖᓎ");
            this.gridColumnName.MinimumWidth = 100;
            //
            // gridColumnType
            //
            this.gridColumnType.AllowReorder = false;
            this.gridColumnType.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnType.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnType.HeaderText = ObfuscatedStrings.Decode("ᒼᓝᓘᓛᓎᒉᒽᓢᓙᓎ");
            this.gridColumnType.MinimumWidth = 50;
            this.gridColumnType.Width = 113;
            //
            // gridColumnLastDownload
            //
            this.gridColumnLastDownload.AllowReorder = false;
            this.gridColumnLastDownload.AutoSize = ColumnAutoSizeMode.Contents;
            this.gridColumnLastDownload.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnLastDownload.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnLastDownload.HeaderText = ObfuscatedStrings.Decode("ᒵᓊᓜᓝᒉᒭᓘᓠᓗᓕᓘᓊᓍ");
            this.gridColumnLastDownload.Width = 221;
            //
            // closeButton
            //
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(529, 198);
            this.closeButton.Name = ObfuscatedStrings.Decode("ᓌᓊᓗᓌᓎᓕ");
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = ObfuscatedStrings.Decode("ᒬᓕᓘᓜᓎ");
            this.closeButton.UseVisualStyleBackColor = true;
            //
            // addStoreButton
            //
            this.addStoreButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addStoreButton.Image = Resources.add;
            this.addStoreButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.addStoreButton.Location = new Point(454, 136);
            this.addStoreButton.Name = ObfuscatedStrings.Decode("ᓊᓍᓍᒼᓝᓘᓛᓎ");
            this.addStoreButton.Size = new Size(150, 23);
            this.addStoreButton.TabIndex = 4;
            this.addStoreButton.Text = ObfuscatedStrings.Decode("ᒪᓍᓍᒉᒼᓝᓘᓛᓎ");
            this.addStoreButton.UseVisualStyleBackColor = true;
            this.addStoreButton.Click += new EventHandler(this.OnAddStore);
            //
            // renameStoreButton
            //
            this.renameStoreButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.renameStoreButton.Image = Resources.rename;
            this.renameStoreButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.renameStoreButton.Location = new Point(454, 56);
            this.renameStoreButton.Name = ObfuscatedStrings.Decode("ᓛᓎᓗᓊᓖᓎ");
            this.renameStoreButton.Size = new Size(150, 23);
            this.renameStoreButton.TabIndex = 2;
            this.renameStoreButton.Text = ObfuscatedStrings.Decode("ᒻᓎᓗᓊᓖᓎ");
            this.renameStoreButton.UseVisualStyleBackColor = true;
            this.renameStoreButton.Click += new EventHandler(this.OnRenameStore);
            //
            // deleteStoreButton
            //
            this.deleteStoreButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteStoreButton.Image = Resources.delete;
            this.deleteStoreButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.deleteStoreButton.Location = new Point(454, 85);
            this.deleteStoreButton.Name = ObfuscatedStrings.Decode("ᓍᓎᓕᓎᓝᓎ");
            this.deleteStoreButton.Size = new Size(150, 23);
            this.deleteStoreButton.TabIndex = 3;
            this.deleteStoreButton.Text = ObfuscatedStrings.Decode("ᒭᓎᓕᓎᓝᓎ");
            this.deleteStoreButton.UseVisualStyleBackColor = true;
            this.deleteStoreButton.Click += new EventHandler(this.OnDeleteStore);
            //
            // editStoreButton
            //
            this.editStoreButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editStoreButton.Image = Resources.edit;
            this.editStoreButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.editStoreButton.Location = new Point(454, 26);
            this.editStoreButton.Name = ObfuscatedStrings.Decode("ᓎᓍᓒᓝ");
            this.editStoreButton.Size = new Size(150, 23);
            this.editStoreButton.TabIndex = 1;
            this.editStoreButton.Text = ObfuscatedStrings.Decode("ᒮᓍᓒᓝ");
            this.editStoreButton.UseVisualStyleBackColor = true;
            this.editStoreButton.Click += new EventHandler(this.OnEditStore);
            //
            // showDisabledStores
            //
            this.showDisabledStores.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.showDisabledStores.AutoSize = true;
            this.showDisabledStores.Location = new Point(7, 204);
            this.showDisabledStores.Name = ObfuscatedStrings.Decode("ᓜᓑᓘᓠᒭᓒᓜᓊᓋᓕᓎᓍᒼᓝᓘᓛᓎᓜ");
            this.showDisabledStores.Size = new Size(127, 17);
            this.showDisabledStores.TabIndex = 21;
            this.showDisabledStores.Text = ObfuscatedStrings.Decode("ᒼᓑᓘᓠᒉᓍᓒᓜᓊᓋᓕᓎᓍᒉᓜᓝᓘᓛᓎᓜ");
            this.showDisabledStores.UseVisualStyleBackColor = true;
            this.showDisabledStores.CheckedChanged += new EventHandler(this.OnShowDisabledStoresChanged);
            //
            // disabledCountLabel
            //
            this.disabledCountLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.disabledCountLabel.AutoSize = true;
            this.disabledCountLabel.ForeColor = SystemColors.GrayText;
            this.disabledCountLabel.Location = new Point(130, 205);
            this.disabledCountLabel.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒭᓒᓜᓊᓋᓕᓎᓍᒬᓘᓞᓗᓝ");
            this.disabledCountLabel.Size = new Size(102, 13);
            this.disabledCountLabel.TabIndex = 22;
            this.disabledCountLabel.Text = ObfuscatedStrings.Decode("ᒑᒚᒛᒉᓍᓒᓜᓊᓋᓕᓎᓍᒉᓜᓝᓘᓛᓎᓜᒒ");
            //
            // StoreEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(616, 233);
            this.Controls.Add(this.disabledCountLabel);
            this.Controls.Add(this.showDisabledStores);
            this.Controls.Add(this.storeGrid);
            this.Controls.Add(this.labelAdd);
            this.Controls.Add(this.addStoreButton);
            this.Controls.Add(this.labelEdit);
            this.Controls.Add(this.renameStoreButton);
            this.Controls.Add(this.deleteStoreButton);
            this.Controls.Add(this.editStoreButton);
            this.Controls.Add(this.closeButton);
            this.Font = new Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(350, 262);
            this.Name = ObfuscatedStrings.Decode("ᒼᓝᓘᓛᓎᒶᓊᓗᓊᓐᓎᓛᒭᓕᓐ");
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ObfuscatedStrings.Decode("ᒶᓊᓗᓊᓐᓎᒉᒼᓝᓘᓛᓎᓜ");
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// State shared by the threads doing and tracking the deletion of a store
        /// </summary>
        private class DeleteState
        {
            /// <summary>
            /// Holds the single progress item that both work items use.
            /// </summary>
            public ProgressProvider ProgressProvider { get; set; }

            /// <summary>
            /// Its IsComplete flag ends the polling loop in UpdateDeleteProgress.
            /// </summary>
            public ProgressDisplayDelayer ProgressDisplay { get; set; }

            public StoreEntity Store { get; set; }

            /// <summary>
            /// Data count of the store before deletion starts; it is the denominator of the
            /// percentage.
            /// </summary>
            public int InitialCount { get; set; }
        }
    }
}
