/*
 * Shows every store in a grid where the user can edit, rename, add or delete stores and choose
 * whether disabled stores are listed. OnLoad checks the permission, builds the strikeout font and
 * the download-time table, then calls PopulateStoreList, which each action calls again to rebuild
 * the grid from StoreLookup. Each row's Tag holds its StoreEntity, and the selection, rename and
 * delete handlers read that Tag to find the store. A delete runs on two thread-pool workers that
 * share one StoreOperationState: one deletes the store, and the other polls the remaining record
 * count to drive the progress dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Users;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Dialog for managing the stores
    /// </summary>
    public class StoreManagementForm : Form
    {
        /// <summary>
        /// Strikeout copy of the grid font, used for rows of disabled stores; it is created in
        /// OnLoad and disposed in Dispose.
        /// </summary>
        Font strikeoutFont;
        /// <summary>
        /// Last download time per StoreID, read once in OnLoad; later calls to PopulateStoreList
        /// reuse it, so times do not update while the form is open.
        /// </summary>
        Dictionary<long, DateTime?> lastDownloaded;

        private Button closeButton;
        private Button editButton;
        private Button deleteButton;
        private Button changeButton;
        private Label label2;
        private Label label3;
        private Button addButton;
        private SandGrid storeList;
        System.ComponentModel.IContainer components;
        private GridColumn nameColumn;
        private GridColumn statusColumn;
        private GridColumn downloadedColumn;
        /// <summary>
        /// Applies edition rules to registered controls; OnLoad registers addButton, and
        /// UpdateActionList re-applies the rules after changing which buttons are enabled.
        /// </summary>
        private EditionChecker editionControlHandler;
        private CheckBox showDisabledStoresCheckBox;
        private Label hiddenStoresDescription;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreManagementForm()
        {
            // The designer setup must run first so the controls exist before WindowStateSaver
            // manages the form.
            InitializeComponent();

            // Remember our size between instances
            WindowStateSaver.Manage(this);
        }

        /// <summary>
        /// Load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Check permissions
            UserSession2.Security.DemandPermission(PermissionType.ManageStores);

            // This font and lastDownloaded must exist before PopulateStoreList, because
            // UpdateRowDisplay and GetLastDownloaded read them for each row.
            strikeoutFont = new Font(storeList.Font, FontStyle.Strikeout);
            lastDownloaded = StoreLookup.GetLastDownloadTimes();

            // Only allow adding one store in the lite plan
            editionControlHandler.RegisterElement(addButton, EditionFeature.SingleStore);

            // Fills the grid and then sets the button and summary state.
            PopulateStoreList();
        }

        /// <summary>
        /// Fill the store list
        /// </summary>
        private void PopulateStoreList()
        {
            // Rows are rebuilt from scratch, so any selection the user had is lost; callers that
            // need it restore it through SelectedStore.
            storeList.Rows.Clear();

            // Reloads the cached store list so edits, adds and deletes made elsewhere appear in
            // the grid.
            StoreLookup.RefreshStoreList();

            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                // Disabled stores are left out unless the checkbox is ticked; UpdateTableSummary
                // still counts them.
                if (!store.Enabled && !showDisabledStoresCheckBox.Checked)
                {
                    continue;
                }

                string storeTypeName = StoreShipSettingsLookup.GetStoreType(store).StoreTypeName;

                // The three cells follow the column order: name, store type and last download
                // text.
                GridRow row = new GridRow(new string[] { store.StoreName, storeTypeName, GetLastDownloaded(store) });
                // Handlers read the StoreEntity back from this Tag, and GetStoreRow finds the row
                // by matching it by reference.
                row.Tag = store;

                storeList.Rows.Add(row);

                // This must come after the row is added, because UpdateRowDisplay finds the row by
                // searching storeList.Rows.
                UpdateRowDisplay(store);
            }

            if (storeList.Rows.Count > 0)
            {
                // The first row is selected by default, so the action buttons start enabled
                // whenever at least one store is shown.
                storeList.Rows[0].Selected = true;
            }

            UpdateActionList();
            UpdateTableSummary();
        }

        /// <summary>
        /// Update the display of the given store
        /// </summary>
        private void UpdateRowDisplay(StoreEntity store)
        {
            bool isEnabled = store.Enabled;

            // Disabled stores are drawn in dim gray with the strikeout font, and enabled stores
            // use the grid's own color and font.
            Color foreColor = isEnabled ? storeList.ForeColor : Color.DimGray;
            Font font = isEnabled ? storeList.Font : strikeoutFont;

            GridRow row = GetStoreRow(store);

            row.Cells[0].Text = store.StoreName;
            // The name cell also shows an icon picked from the store's type code.
            row.Cells[0].Image = EnumDescriptions.GetImage((StoreTypeCode)store.TypeCode);

            row.Font = font;

            foreach (GridCell cell in row.Cells)
            {
                cell.ForeColor = foreColor;
            }
        }

        /// <summary>
        /// Get the last download date for the given store
        /// </summary>
        private string GetLastDownloaded(StoreEntity store)
        {
            DateTime? lastDownloadDate;

            // A store with no entry in the table is handled the same as one whose stored time is
            // null.
            if (!lastDownloaded.TryGetValue(store.StoreID, out lastDownloadDate))
            {
                lastDownloadDate = null;
            }

            if (!lastDownloadDate.HasValue)
            {
                // Both the no-entry case and the null case show "Never".
                return "Never";
            }
            else
            {
                return StringUtility.FormatShortDateTime(lastDownloadDate.Value);
            }
        }

        /// <summary>
        /// Get or set the currently selected store
        /// </summary>
        private StoreEntity SelectedStore
        {
            get
            {
                // Returns null unless exactly one row is selected, so callers that use the result
                // directly need a single selection.
                if (storeList.SelectedElements.Count != 1)
                {
                    return null;
                }

                return (StoreEntity)storeList.SelectedElements[0].Tag;
            }
            set
            {
                // Setting null clears the selection.
                if (value == null)
                {
                    storeList.SelectedElements.Clear();

                    return;
                }

                foreach (GridRow row in storeList.Rows)
                {
                    // Rows are matched by StoreID and not by reference, so an entity from another
                    // fetch, or one kept across a PopulateStoreList call, still selects its row.
                    // If no row matches, the selection is left as it is.
                    if (((StoreEntity)row.Tag).StoreID == value.StoreID)
                    {
                        row.Selected = true;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Edit the selected store
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            EditStore(SelectedStore);
        }

        /// <summary>
        /// Edit the given store
        /// </summary>
        private void OnActivateStore(object sender, GridRowEventArgs e)
        {
            // Double-clicking or otherwise activating a row opens the editor for the store in that
            // row's Tag.
            EditStore(e.Row.Tag as StoreEntity);
        }

        /// <summary>
        /// Edit the given store
        /// </summary>
        private void EditStore(StoreEntity store)
        {
            Cursor.Current = Cursors.WaitCursor;

            using (var dlg = new StoreEditorForm(store))
            {
                dlg.ShowDialog(this);
                // The grid is rebuilt after the editor closes, whatever result the dialog
                // returned.
                PopulateStoreList();
            }
        }

        /// <summary>
        /// Change the name of the store
        /// </summary>
        private void OnStartNameChange(object sender, EventArgs e)
        {
            // Stores managed in the Hub cannot be renamed here unless Hub-managed integrations
            // have been added; the user only gets a message.
            if (SelectedStore.ManagedInHub && !AppContextAccessor.HubManagedIntegrationsAdded)
            {
                MessageHelper.ShowInformation(this, "Integrations are now handled on the Hub. Please delete all integrations from this RenvaTia database and reinstall.");
                return;
            }

            ((GridRow) storeList.SelectedElements[0]).BeginEdit();
        }

        /// <summary>
        /// Check if the store needs to be renamed
        /// </summary>
        private void OnCheckNameChange(object sender, GridAfterEditEventArgs e)
        {
            StoreEntity store = e.Row.Tag as StoreEntity;
            // The new name is trimmed before it is compared and saved.
            string newStoryName = e.Value.ToString().Trim();

            if (store != null)
            {
                // An unchanged or empty name cancels the edit without saving.
                if (newStoryName == store.StoreName ||
                    newStoryName.Length == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (store != null)
            {
                // The fields are copied before the change so that a failed save can put the entity
                // back to its old name.
                IEntityFields2 backup = store.Fields.Clone();

                store.StoreName = newStoryName;

                try
                {
                    StoreLookup.SaveStore(store);
                }
                catch (DuplicateNameException ex)
                {
                    MessageHelper.ShowError(this, ex.Message);

                    // Restoring the backup keeps the in-memory entity in step with the saved data
                    // after a duplicate-name rejection. Other exception types are not caught here.
                    store.Fields = backup;

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Start deleting the selected store
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            // The same Hub rule as renaming applies here: such stores are not deleted.
            if (SelectedStore.ManagedInHub && !AppContextAccessor.HubManagedIntegrationsAdded)
            {
                MessageHelper.ShowInformation(this, "Integrations are now handled on the Hub. Please delete all integrations from this RenvaTia database and reinstall.");
                return;
            }

            // Initial confirmation
            using (DeleteStoreDialog dlg = new DeleteStoreDialog(SelectedStore))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Launch a progress dialog to delete the store
                    NamedLock progress = new NamedLock("Delete Store");
                    // The progress item starts running now; DeleteStore marks it complete, and
                    // UpdateProgress keeps polling until it is complete.
                    progress.SetStatusMessage("Delete Store" + SelectedStore.StoreName + "...");
                    progress.SetEnabled(false);
                    progress.Start();

                    // The tracker holds the single progress item. Both background workers read it
                    // at index 0.
                    ProgressTracker progressProvider = new ProgressTracker();
                    progressProvider.GetItems().Add(progress);

                    ProgressDialog progressDlg = new ProgressDialog(progressProvider);
                    progressDlg.Title = "Delete Store";
                    progressDlg.Description = "Delete Store";

                    BackgroundTaskRunner progressDisplay = new BackgroundTaskRunner(progressDlg);

                    // Arguments to pass into the background processes
                    StoreOperationState args = new StoreOperationState();
                    args.SetBatch(progressProvider);
                    args.SetProgressDialog(progressDisplay);
                    args.SetStore(SelectedStore);
                    // The starting record count is the base for the percentage in UpdateProgress.
                    args.SetProgressTotal(GetOrderRecordCount(SelectedStore.StoreID));

                    // Perform an integrity check before deleting the store, and keep the scope until the deletion is done.
                    using (BusyForm scope = new BusyForm("Checking integrity before deleting store.", this))
                    {
                        // If another busy scope already owns the lock, the method returns without
                        // starting the delete.
                        if (!scope.IsOwner)
                        {
                            return;
                        }

                        // Start the deletion work on a background thread
                        ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(DeleteStore, "Deleting Store"), args);

                        // Monitor the progress of the deletion
                        ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(UpdateProgress, "Updating Progress"), args);

                        // Show the dialog
                        progressDisplay.ShowDialog(this, TimeSpan.FromSeconds(.25));
                    }
                }
            }
        }

        /// <summary>
        /// Get the total number of order related records for the store
        /// </summary>
        private int GetOrderRecordCount(long storeID)
        {
            // The count is the sum of the store's orders and their order items, item attributes,
            // charges, payment details and shipments, each reached through the order's StoreID.
            int count = 0;
            // Read-uncommitted isolation lets these counts read rows that the running delete has
            // not yet committed.
            using (DataConnection2 adapter = new DataConnection2(true, System.Data.IsolationLevel.ReadUncommitted))
            {
                count += OrderCollection.GetCount(adapter, OrderFields.StoreID == storeID);

                RelationPredicateBucket bucket = new RelationPredicateBucket(OrderFields.StoreID == storeID);
                bucket.Relations.Add(OrderEntity.Relations.OrderItemEntityUsingOrderID);
                count += adapter.GetDbCount(new OrderItemEntityFactory().CreateFields(), bucket);

                RelationPredicateBucket attrBucket = new RelationPredicateBucket(OrderFields.StoreID == storeID);
                attrBucket.Relations.Add(OrderEntity.Relations.OrderItemEntityUsingOrderID);
                attrBucket.Relations.Add(OrderItemEntity.Relations.OrderItemAttributeEntityUsingOrderItemID);
                count += adapter.GetDbCount(new OrderItemAttributeEntityFactory().CreateFields(), attrBucket);

                RelationPredicateBucket chargeBucket = new RelationPredicateBucket(OrderFields.StoreID == storeID);
                chargeBucket.Relations.Add(OrderEntity.Relations.OrderChargeEntityUsingOrderID);
                count += adapter.GetDbCount(new OrderChargeEntityFactory().CreateFields(), chargeBucket);

                RelationPredicateBucket paymentBucket = new RelationPredicateBucket(OrderFields.StoreID == storeID);
                paymentBucket.Relations.Add(OrderEntity.Relations.OrderPaymentDetailEntityUsingOrderID);
                count += adapter.GetDbCount(new OrderPaymentDetailEntityFactory().CreateFields(), paymentBucket);

                RelationPredicateBucket shipmentBucket = new RelationPredicateBucket(OrderFields.StoreID == storeID);
                shipmentBucket.Relations.Add(OrderEntity.Relations.ShipmentEntityUsingOrderID);
                count += adapter.GetDbCount(new ShipmentEntityFactory().CreateFields(), shipmentBucket);
            }

            return count;
        }

        /// <summary>
        /// Delete the store
        /// </summary>
        private void DeleteStore(object state)
        {
            StoreOperationState args = (StoreOperationState)state;

            // Auditing is off for the delete, and the store's license object performs the delete
            // inside its own dependency scope.
            using (new AuditScope(AuditState.Disabled))
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    scope.Resolve<LicenseService>()
                        .GetStoreLicense(args.GetStore())
                        .Delete(args.GetStore(), UserSession2.Security);
                }
            }

            // Marking the only progress item complete ends the polling loop in UpdateProgress.
            args.GetBatch().GetItems()[0].Complete();

            // Close the progress and refresh the grid
            BeginInvoke(new MethodInvoker(() =>
            {
                args.GetProgressDialog().Completed();
                PopulateStoreList();
            }));
        }

        /// <summary>
        /// Update the progress by monitoring the progress item's progress and calculating how many records have been deleted so far.
        /// </summary>
        private void UpdateProgress(object state)
        {
            StoreOperationState args = (StoreOperationState)state;
            ILockHandle progressItem = args.GetBatch().GetItems()[0];

            // The loop polls every half second until DeleteStore marks the item complete.
            while (!args.GetBatch().AllItemsFinished())
            {
                int remaining = GetOrderRecordCount(args.GetStore().StoreID);

                // The percentage is the share of the starting records already gone, using integer
                // math and capped at 100. For example, a total of 1000 with 250 left gives
                // 100*750/1000 = 75. A starting total of 0 always shows 0.
                progressItem.SetPercentComplete(args.GetProgressTotal() > 0 ? Math.Min(100 * (args.GetProgressTotal() - remaining) / args.GetProgressTotal(), 100) : 0);

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Add a new store
        /// </summary>
        private void OnAddStore(object sender, EventArgs e)
        {
            // The store setup wizard runs first, and the grid is then reloaded so that any new
            // store is listed.
            StoreSetupLauncher.ShowWizard(this, OpenedFromSource.Manager);

            PopulateStoreList();

            // Selects the store with the largest StoreID. With no stores, the value is null and
            // the selection is cleared.
            SelectedStore = StoreLookup.GetStores().OrderByDescending(s => s.StoreID).FirstOrDefault();

            ActiveControl = storeList;
        }

        /// <summary>
        /// The selected row of the grid changed
        /// </summary>
        private void OnStoreSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateActionList();
        }

        /// <summary>
        /// Update the display of the button enabling state
        /// </summary>
        private void UpdateActionList()
        {
            // Edit, delete and rename all need exactly one selected row, the same rule that
            // SelectedStore uses.
            editButton.Enabled = storeList.SelectedElements.Count == 1;
            deleteButton.Enabled = storeList.SelectedElements.Count == 1;
            changeButton.Enabled = storeList.SelectedElements.Count == 1;

            editionControlHandler.UpdateUI();
        }

        /// <summary>
        /// Update the total number of hidden stores
        /// </summary>
        private void UpdateTableSummary()
        {
            // Counts every disabled store, including those currently shown in the grid.
            int hiddenStoreCount = StoreLookup.GetAllStores().Count(s => !s.Enabled);

            // The checkbox and the description are shown only when at least one disabled store
            // exists.
            showDisabledStoresCheckBox.Visible = hiddenStoreCount > 0;
            hiddenStoresDescription.Visible = hiddenStoreCount > 0;

            // The pluralisation gives, for example, "1 store will be hidden" and "3 stores will be
            // hidden".
            hiddenStoresDescription.Text = string.Format("{0} stor{1} will be hidden", hiddenStoreCount, hiddenStoreCount > 1 ? "es" : "");
        }

        /// <summary>
        /// Get the row in the grid corresponding to the given store
        /// </summary>
        private GridRow GetStoreRow(StoreEntity store)
        {
            foreach (GridRow row in storeList.Rows)
            {
                // The row is matched by reference to the entity placed in its Tag, so the store
                // passed in must come from the current fill of the grid.
                if (row.Tag == store)
                {
                    return row;
                }
            }

            // Throws if the store has no row, for example a disabled store while hidden stores are
            // not shown.
            throw new InvalidOperationException("Could not find row for store " + store.StoreName);
        }

        /// <summary>
        /// Show or hide disabled/hidden stores
        /// </summary>
        private void OnShowDisabledStoresChanged(object sender, EventArgs e)
        {
            // The selection is saved before the rebuild and set again afterwards. Because the
            // setter matches by StoreID, a store that is now hidden leaves the default first-row
            // selection in place.
            StoreEntity currentSelection = SelectedStore;

            PopulateStoreList();
            SelectedStore = currentSelection;
        }

        /// <summary>
        /// Dispose the form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // The strikeout font is disposed only on this branch, which requires components to
                // be non-null.
                if (strikeoutFont != null)
                {
                    strikeoutFont.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var windowsXpRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            label2 = new Label();
            label3 = new Label();
            storeList = new SandGrid();
            nameColumn = new GridColumn();
            statusColumn = new GridColumn();
            downloadedColumn = new GridColumn();
            closeButton = new Button();
            addButton = new Button();
            changeButton = new Button();
            deleteButton = new Button();
            editButton = new Button();
            editionControlHandler = new RenvaTia.Editions.EditionChecker(components);
            showDisabledStoresCheckBox = new CheckBox();
            hiddenStoresDescription = new Label();
            SuspendLayout();
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(451, 10);
            label2.Name = "label2";
            label2.Size = new Size(28, 13);
            label2.TabIndex = 18;
            label2.Text = "Edit";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(451, 120);
            label3.Name = "label3";
            label3.Size = new Size(29, 13);
            label3.TabIndex = 20;
            label3.Text = "Add";
            // 
            // storeList
            // 
            storeList.AllowGroupCollapse = true;
            storeList.AllowMultipleSelection = false;
            storeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            storeList.Columns.AddRange(new GridColumn[] { nameColumn, statusColumn, downloadedColumn });
            storeList.CommitOnLoseFocus = true;
            storeList.GridLines = Divelements.SandGrid.GridLinesDisplayType.Vertical | GridLinesDisplayType.Horizontal;
            storeList.ImageTextSeparation = 1;
            storeList.Location = new Point(7, 12);
            storeList.Name = "storeList";
            storeList.Renderer = windowsXpRenderer1;
            storeList.RowDragBehavior = RowDragBehavior.OnDragIndicatorOnly;
            storeList.Size = new Size(438, 184);
            storeList.TabIndex = 0;
            storeList.WhitespaceClickBehavior = WhitespaceClickBehavior.None;
            storeList.SelectionChanged += new SelectionChangedEventHandler(OnStoreSelectionChanged);
            storeList.RowActivated += new GridRowEventHandler(OnActivateStore);
            storeList.AfterEdit += new GridAfterEditEventHandler(OnCheckNameChange);
            // 
            // nameColumn
            // 
            nameColumn.AllowReorder = false;
            nameColumn.AutoSize = ColumnAutoSizeMode.Spring;
            nameColumn.AutoSizeIncludeHeader = true;
            nameColumn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nameColumn.ForeColorSource = CellForeColorSource.RowCell;
            nameColumn.HeaderText = "Name";
            nameColumn.MinimumWidth = 100;
            // 
            // statusColumn
            // 
            statusColumn.AllowReorder = false;
            statusColumn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusColumn.ForeColorSource = CellForeColorSource.RowCell;
            statusColumn.HeaderText = "Store Type";
            statusColumn.MinimumWidth = 50;
            statusColumn.Width = 113;
            // 
            // downloadedColumn
            // 
            downloadedColumn.AllowReorder = false;
            downloadedColumn.AutoSize = ColumnAutoSizeMode.Contents;
            downloadedColumn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            downloadedColumn.ForeColorSource = CellForeColorSource.RowCell;
            downloadedColumn.HeaderText = "Last Downloaded";
            downloadedColumn.Width = 221;
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Location = new Point(529, 198);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 5;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            addButton.Image = global::RenvaTia.Properties.Resources.store_add_16;
            addButton.ImageAlign = ContentAlignment.MiddleLeft;
            addButton.Location = new Point(454, 136);
            addButton.Name = "addButton";
            addButton.Size = new Size(150, 23);
            addButton.TabIndex = 4;
            addButton.Text = "Add a Store...";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new EventHandler(OnAddStore);
            // 
            // changeButton
            // 
            changeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            changeButton.Image = global::RenvaTia.Properties.Resources.rename;
            changeButton.ImageAlign = ContentAlignment.MiddleLeft;
            changeButton.Location = new Point(454, 56);
            changeButton.Name = "changeButton";
            changeButton.Size = new Size(150, 23);
            changeButton.TabIndex = 2;
            changeButton.Text = "Change Name...";
            changeButton.UseVisualStyleBackColor = true;
            changeButton.Click += new EventHandler(OnStartNameChange);
            // 
            // deleteButton
            // 
            deleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            deleteButton.Image = global::RenvaTia.Properties.Resources.delete16;
            deleteButton.ImageAlign = ContentAlignment.MiddleLeft;
            deleteButton.Location = new Point(454, 85);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new Size(150, 23);
            deleteButton.TabIndex = 3;
            deleteButton.Text = "Delete...";
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += new EventHandler(OnDelete);
            // 
            // editButton
            // 
            editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editButton.Image = global::RenvaTia.Properties.Resources.edit16;
            editButton.ImageAlign = ContentAlignment.MiddleLeft;
            editButton.Location = new Point(454, 26);
            editButton.Name = "editButton";
            editButton.Size = new Size(150, 23);
            editButton.TabIndex = 1;
            editButton.Text = "Edit Store...";
            editButton.UseVisualStyleBackColor = true;
            editButton.Click += new EventHandler(OnEdit);
            // 
            // showDisabledStoresCheckBox
            // 
            showDisabledStoresCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            showDisabledStoresCheckBox.AutoSize = true;
            showDisabledStoresCheckBox.Location = new Point(7, 204);
            showDisabledStoresCheckBox.Name = "showDisabledStoresCheckBox";
            showDisabledStoresCheckBox.Size = new Size(127, 17);
            showDisabledStoresCheckBox.TabIndex = 21;
            showDisabledStoresCheckBox.Text = "Show hidden stores";
            showDisabledStoresCheckBox.UseVisualStyleBackColor = true;
            showDisabledStoresCheckBox.CheckedChanged += new EventHandler(OnShowDisabledStoresChanged);
            // 
            // hiddenStoresDescription
            // 
            hiddenStoresDescription.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            hiddenStoresDescription.AutoSize = true;
            hiddenStoresDescription.ForeColor = SystemColors.GrayText;
            hiddenStoresDescription.Location = new Point(130, 205);
            hiddenStoresDescription.Name = "hiddenStoresDescription";
            hiddenStoresDescription.Size = new Size(102, 13);
            hiddenStoresDescription.TabIndex = 22;
            hiddenStoresDescription.Text = "{0 stores} are hidden";
            // 
            // StoreDlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = closeButton;
            ClientSize = new Size(616, 233);
            Controls.Add(hiddenStoresDescription);
            Controls.Add(showDisabledStoresCheckBox);
            Controls.Add(storeList);
            Controls.Add(label3);
            Controls.Add(addButton);
            Controls.Add(label2);
            Controls.Add(changeButton);
            Controls.Add(deleteButton);
            Controls.Add(editButton);
            Controls.Add(closeButton);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(350, 262);
            Name = "StoreDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage Stores";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// State passed to the background work of deleting a store
        /// </summary>
        private class StoreOperationState
        {
            /// <summary>
            /// Tracker holding the single progress item that both workers use.
            /// </summary>
            ProgressTracker batch;
            /// <summary>
            /// Progress display that DeleteStore tells to complete once the delete finishes.
            /// </summary>
            BackgroundTaskRunner progressDialog;
            /// <summary>
            /// The store being deleted. UpdateProgress reads its StoreID to recount the records
            /// still remaining.
            /// </summary>
            StoreEntity store;
            /// <summary>
            /// Record count taken before the delete starts. It is the denominator of the progress
            /// percentage.
            /// </summary>
            int progressTotal;

            /// <summary>
            /// Get the progress items of the operation
            /// </summary>
            public ProgressTracker GetBatch()
            {
                return batch;
            }

            /// <summary>
            /// Set the progress items of the operation
            /// </summary>
            public void SetBatch(ProgressTracker value)
            {
                batch = value;
            }

            /// <summary>
            /// Get the progress display
            /// </summary>
            public BackgroundTaskRunner GetProgressDialog()
            {
                return progressDialog;
            }

            /// <summary>
            /// Set the progress display
            /// </summary>
            public void SetProgressDialog(BackgroundTaskRunner value)
            {
                progressDialog = value;
            }

            /// <summary>
            /// Get the store being worked on
            /// </summary>
            public StoreEntity GetStore()
            {
                return store;
            }

            /// <summary>
            /// Set the store being worked on
            /// </summary>
            public void SetStore(StoreEntity value)
            {
                store = value;
            }

            /// <summary>
            /// Get the total number of records at the start
            /// </summary>
            public int GetProgressTotal()
            {
                return progressTotal;
            }

            /// <summary>
            /// Set the total number of records at the start
            /// </summary>
            public void SetProgressTotal(int value)
            {
                progressTotal = value;
            }
        }
    }
}
