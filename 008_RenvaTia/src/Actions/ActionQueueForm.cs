/*
 * Lists queued actions in a paged grid and lets the user delete or retry the selected ones. On
 * load the form builds an entity cache with prefetch paths. It opens that cache in the grid
 * through a predicate source that keeps only rows with status value 3, and it listens to the
 * cache's change notifications to refresh the grid. Delete runs one database delete per selected
 * key in a background job, then updates the dashboard bar and clears the grid cache. Retry starts
 * a dedicated thread that runs a resolved dispatcher, tallies each reported outcome while driving
 * a progress dialog, and posts the totals back to the UI thread for a summary message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using ComponentFactory.Krypton.Toolkit;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.Definitions;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.UI.Utility;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Provides for the management of all ActionProcesses that are pending execution
    /// </summary>
    public class ActionQueueForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ActionQueueForm));
        /// <summary>
        /// Key of this grid's column definition, handed to AttachHost in OnLoad.
        /// </summary>
        private static Guid actionQueueDataColumnKey = new Guid("427a6bbc-ea0d-4682-922e-283bd7b6dbfc");

        // Cache used to bring in the queued actions
        Data.Grid.Paging.EntityCache pagingLoader;

        private System.ComponentModel.IContainer components = null;
        private Button close;
        private Panel gridPanel;
        private IPagedGrid queueActionsGrid;
        private GridColumn gridColumn;
        private KryptonBorderEdge kryptonBorderEdge;
        private KryptonPanel queueGridPanel;
        private Label labelRefresh;
        private Button deletePermissionButton;
        private Button retryPermissionButton;
        private CheckBox showAllPermissionCheck;
        private Label labelShow;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionQueueForm()
        {
            // Must run first: the lines below use gridPanel and queueGridPanel, which only exist
            // once the designer code has created them.
            InitializeComponent();

            WindowStateSaver.Manage(this, WindowStateSaverOptions.FullState);

            // The WindowUtility instance is not kept in a field.
            new WindowUtility(gridPanel);

            // The panel draws its own background only when the display is not themed.
            queueGridPanel.StateNormal.Draw = !Selteza.Shared.Utility.DisplayUtility.IsThemed ?
                 InheritBool.True :
                 InheritBool.False;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Only Delete is gated by the ManageActions permission; Retry stays visible for every
            // user.
            deletePermissionButton.Visible = UserSession2.Security.HasPermission(PermissionType.ManageActions);

            // Rows are created as ActionQueueDetailRenderer, whose details setting is switched
            // through SetDetailsVisible in OnChangeShowAll.
            queueActionsGrid.PrimaryGrid.NewRowType = typeof(ActionQueueDetailRenderer);

            // The pager needs to be prefetched with ActionQueueThreads
            PrefetchPath2 path = new PrefetchPath2(EntityType.ActionQueueEntity);
            path.Add(ActionQueueEntity.PrefetchPathSteps);

            // The cache must exist before OpenPagingSource below, which pages entities out of it.
            pagingLoader = new Data.Grid.Paging.EntityCache(EntityType.ActionQueueEntity, path, true);
            pagingLoader.Changed += OnPagingLifetimeExpired;

            queueActionsGrid.InitializeGrid();
            queueActionsGrid.AttachHost(new ColumnDefinition(actionQueueDataColumnKey, GridColumnContext.ActionQueue, OnFormatColumn));
            queueActionsGrid.AttachToForm(this);

            queueActionsGrid.Renderer = GridAppearance.CreateRenderer();

            // The designer leaves the box unchecked, so this change raises CheckedChanged and runs
            // OnChangeShowAll, which clears the paging cache before the paging source is opened on
            // the next line.
            showAllPermissionCheck.Checked = true;

            // The filter is fixed for the life of the form: only entities whose Status field
            // equals 3 are paged into the grid.
            queueActionsGrid.OpenPagingSource(new PredicatePagingSource(pagingLoader, new RelationPredicateBucket(ActionQueueFields.Status == 3)));
        }

        /// <summary>
        /// The cached entities have changed
        /// </summary>
        private void OnPagingLifetimeExpired(object sender, CacheChangeSet e)
        {
            // Any changed or removed entity drops the whole paging cache so pages are fetched
            // again; with 0 changed and 0 removed only the visible rows are reloaded, and only if
            // the grid decides that is needed.
            if (e.GetChanged().Count + e.GetRemoved().Count > 0)
            {
                queueActionsGrid.ClearPagingCache();
            }
            else
            {
                queueActionsGrid.ReloadVisibleItemsIfNeeded();
            }

            // A reload can shrink the selection, so the button state is recomputed after either
            // path.
            UpdateUIForSelection();
        }

        /// <summary>
        /// Reload the contents of the grid
        /// </summary>
        protected void ReloadGrid()
        {
            // Clearing the cache makes the grid fetch its pages again from pagingLoader through
            // the predicate source opened in OnLoad.
            queueActionsGrid.ClearPagingCache();

            UpdateUIForSelection();
        }

        /// <summary>
        /// Sets up the default sorting of the column layout
        /// </summary>
        private void OnFormatColumn(ColumnLayout layout)
        {
            // The ActionQueue column set is built only to look up the TriggerDate column's Guid,
            // so the default order is by trigger date, latest first.
            layout.DefaultSortColumnGuid = ActionQueueColumnDefinitions.CreateColumns()[ActionQueueFields.TriggerDate].ColumnGuid;

            layout.DefaultSortDirection = System.ComponentModel.ListSortDirection.Descending;
        }

        /// <summary>
        /// Refresh the grid
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            // Unlike ReloadGrid, this calls Reload and leaves the button state as it is.
            queueActionsGrid.Reload();
        }

        /// <summary>
        /// List selection changed
        /// </summary>
        private void OnListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateUIForSelection();
        }

        /// <summary>
        /// Update UI state based on selection
        /// </summary>
        private void UpdateUIForSelection()
        {
            // Both buttons need at least one selected row; Delete's Enabled is set even when the
            // button is hidden for lack of permission.
            deletePermissionButton.Enabled = queueActionsGrid.SelectionTracker().GetCount() > 0;
            retryPermissionButton.Enabled = queueActionsGrid.SelectionTracker().GetCount() > 0;
        }

        /// <summary>
        /// Toggle what is being displayed
        /// </summary>
        private void OnChangeShowAll(object sender, EventArgs e)
        {
            // The setting is applied through the renderer type rather than one row, so the grid is
            // reloaded for the rows to pick it up.
            ActionQueueDetailRenderer.SetDetailsVisible(showAllPermissionCheck.Checked);

            ReloadGrid();
        }

        /// <summary>
        /// Delete button pressed
        /// </summary>
        private void OnDeletePressed(object sender, EventArgs e)
        {
            const string deleteWarning = "The selected actions will be deleted and should not be restarted.  Are you sure you want to delete the selected actions?";

            // Any answer other than OK aborts before any job is created.
            if (MessageHelper.ShowQuestion(this, deleteWarning) != DialogResult.OK)
            {
                return;
            }

            const string title = "Delete Actions";
            const string description = "RenvaTia is deleting the selected actions.";
            const string message = "RenvaTia is deleting the selected actions. Please wait...";

            BackgroundJob<long> executor = new BackgroundJob<long>(this, title, description, message);
            executor.ResultReady += OnDeleteCompleted;
            // The job receives the selected keys as they are at this moment; each key gets its own
            // connection and commit, so deletes that were already committed stay deleted if a
            // later one throws.
            executor.ProcessItemsAsync((actionQueueID, state, context) =>
            {
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    // The entity is built from the key alone, so the delete goes by ID without
                    // fetching the row first.
                    adapter.DeleteEntity(new ActionQueueEntity(actionQueueID));
                    adapter.Commit();
                }
            }, queueActionsGrid.SelectionTracker().GetKeys(), null);
        }

        /// <summary>
        /// The delete operation has finished
        /// </summary>
        private void OnDeleteCompleted(object sender, JobEventArgs<long> e)
        {
            // The dashboard's action queue bar is refreshed before the grid reloads.
            DashboardManager.UpdateActionQueueBar();

            ReloadGrid();
        }

        /// <summary>
        /// Retry button pressed
        /// </summary>
        [SuppressMessage("Selteza", "SW0001: Threads should be wrapped in an ExceptionMonitor", Justification = "We are calling WrapThread, but using the Async version")]
        private void OnRetryPressed(object sender, EventArgs e)
        {
            const string title = "Retry Actions";
            const string description = "RenvaTia is retrying the selected actions.";
            const string threadName = "Action Queue Operation";

            // The tracker is shared by the dialog and the worker thread; the worker reports
            // through the item it adds to the tracker.
            ProgressTracker progressTracker = new ProgressTracker();
            ProgressDialog dlg = new ProgressDialog(progressTracker);
            dlg.Title = title;
            dlg.Description = description;
            BackgroundTaskRunner progressRunner = new BackgroundTaskRunner(dlg);

            // ParameterizedThreadStart takes a single object, so the runner, tracker and keys are
            // packed into an array that RetryActionQueuesAsync unpacks in the same order.
            Thread executionThread = new Thread(new ParameterizedThreadStart(CallbackWrapperFactory.WrapWorkItemAsync(RetryActionQueuesAsync, threadName)))
            {
                Name = threadName
            };

            // The selected keys are read here on the UI thread, before the worker starts.
            executionThread.Start(new object[] { progressRunner, progressTracker, queueActionsGrid.SelectionTracker().GetKeys() });

            // ProcessFinished later calls Completed on this same runner.
            progressRunner.ShowDialog(this, TimeSpan.FromSeconds(0.4));
        }

        /// <summary>
        /// Retry the given action queues on a background thread
        /// </summary>
        private async Task RetryActionQueuesAsync(object arguments)
        {
            object[] state = (object[]) arguments;
            BackgroundTaskRunner progressRunner = (BackgroundTaskRunner) state[0];
            ProgressTracker progressTracker = (ProgressTracker) state[1];
            // The keys are copied into a new list, so IDs can be removed as results arrive without
            // changing the collection taken from the selection.
            List<long> pendingIds = ((IEnumerable<long>) state[2]).ToList();

            int totalCount = pendingIds.Count;
            int completedCount = 0;
            int lockedCount = 0;
            int otherCount = 0;
            int processedCount = 0;

            ILockHandle progressReporter = progressTracker.AddItem("RenvaTia is retrying the selected actions. Please wait...");
            progressReporter.SetStatusMessage("Starting...");
            progressReporter.Start();
            progressReporter.SetEnabled(false);

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // The dispatcher is resolved inside the scope and used only while the scope is
                // open; the scope is disposed once ProcessActionQueuesAsync finishes.
                ActionDispatcher dispatcher = scope.Resolve<IActionLookup>().GetActionsById(pendingIds);
                // Runs once per reported action and updates captured locals. Canceled adds to
                // completedCount, Processed with status 2 adds to lockedCount, TimedOut adds to no
                // counter, and every other kind adds to otherCount.
                dispatcher.ActionProcessed += (sender, args) =>
                {
                    if (args.Kind() == ActionQueueOrigin.Canceled)
                    {
                        completedCount++;
                    }
                    else if (args.Kind() == ActionQueueOrigin.Processed)
                    {
                        if (args.CurrentQueue().Status == 2)
                        {
                            lockedCount++;
                        }
                    }
                    else if (args.Kind() != ActionQueueOrigin.TimedOut)
                    {
                        otherCount++;
                    }

                    // The ID leaves pendingIds for Processed with status 2 or 3, or for Canceled,
                    // Missing, Failed or Skipped.
                    if ((args.Kind() == ActionQueueOrigin.Processed && (args.CurrentQueue().Status == 2 || args.CurrentQueue().Status == 3)) ||
                        args.Kind() == ActionQueueOrigin.Canceled ||
                        args.Kind() == ActionQueueOrigin.Missing ||
                        args.Kind() == ActionQueueOrigin.Failed ||
                        args.Kind() == ActionQueueOrigin.Skipped)
                    {
                        pendingIds.Remove(args.Id());
                    }

                    processedCount++;

                    // Both values are clamped to the total. With totalCount 4, a fifth report
                    // shows "Processing action 4 of 4" and 100 percent rather than 125. Integer
                    // division gives 33 for 1 of 3.
                    progressReporter.SetStatusMessage(string.Format("Processing action {0} of {1}", Math.Min(processedCount, totalCount), totalCount));
                    progressReporter.SetPercentComplete(Math.Min((processedCount * 100) / totalCount, 100));
                };

                // After ConfigureAwait(false) the remaining code may run on a thread other than
                // the one that started it, so the UI work below goes through BeginInvoke.
                await dispatcher.ProcessActionQueuesAsync().ConfigureAwait(false);
            }

            progressReporter.Complete();

            // Arguments bind by position: lockedCount becomes successCount, completedCount becomes
            // warningCount, and otherCount becomes skippedCount in ProcessFinished.
            BeginInvoke(new Action<BackgroundTaskRunner, int, int, int, int>(ProcessFinished), progressRunner, totalCount, lockedCount, completedCount, otherCount);
        }

        /// <summary>
        /// Called when the retry thread has finished. Runs in the context of the UI Thread.
        /// </summary>
        private void ProcessFinished(BackgroundTaskRunner progressRunner, int totalCount, int successCount, int warningCount, int skippedCount)
        {
            // The progress runner is told to finish before the grid reloads and the summary
            // appears.
            progressRunner.Completed();

            ReloadGrid();

            ShowSummaryMessage(totalCount, successCount, warningCount, skippedCount);
        }

        /// <summary>
        /// Show a summary message to the user, showing how the bulk operation went.
        /// </summary>
        private void ShowSummaryMessage(int totalCount, int successCount, int warningCount, int skippedCount)
        {
            // When every action counts as a success, one information message replaces the detailed
            // breakdown.
            if (successCount == totalCount)
            {
                MessageHelper.ShowInformation(this, "All selected actions were successful.");

                return;
            }

            // Errors are whatever is left over. With total 10, success 6, warning 1 and skipped 1,
            // errorCount is 2 and the warning lists four lines followed by the pointer to each
            // action's details.
            int errorCount = totalCount - successCount - warningCount - skippedCount;

            string message = "";
            if (successCount > 0)
            {
                message = string.Format("{0} action{1} completed successfully.", successCount, (successCount == 1) ? "" : "s");
            }

            if (warningCount > 0)
            {
                if (message.Length > 0)
                {
                    message += "\n";
                }

                message += string.Format("{0} action(s) completed with errors.", warningCount);
            }

            if (skippedCount > 0)
            {
                if (message.Length > 0)
                {
                    message += "\n";
                }

                message += string.Format("{0} action(s) were not run.", skippedCount);
            }

            if (errorCount > 0)
            {
                if (message.Length > 0)
                {
                    message += "\n";
                }

                // The wording "All actions failed." appears only when the success, warning and
                // skipped counts are all zero.
                if (errorCount == totalCount)
                {
                    message += "All actions failed.";
                }
                else
                {
                    message += string.Format("{0} action(s) failed.", errorCount);
                }

                message += "\n\nSee the details of each action for more information.";
            }

            MessageHelper.ShowWarning(this, message);
        }

        /// <summary>
        /// Called when the form has been closed
        /// </summary>
        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            // The cache is released when the form closes, after which the field is null.
            pagingLoader.Dispose();
            pagingLoader = null;
        }

        /// <summary>
        /// Clean up resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose does any work.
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
            this.close = new System.Windows.Forms.Button();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.queueActionsGrid = new RenvaTia.Data.Grid.Paging.IPagedGrid();
            this.gridColumn = new Divelements.SandGrid.GridColumn();
            this.kryptonBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.queueGridPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.labelRefresh = new System.Windows.Forms.Label();
            this.showAllPermissionCheck = new System.Windows.Forms.CheckBox();
            this.deletePermissionButton = new System.Windows.Forms.Button();
            this.retryPermissionButton = new System.Windows.Forms.Button();
            this.labelShow = new System.Windows.Forms.Label();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.queueGridPanel)).BeginInit();
            this.queueGridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // close
            // 
            this.close.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.close.Location = new System.Drawing.Point(696, 407);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 5;
            this.close.Text = "Close";
            this.close.UseVisualStyleBackColor = true;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPanel.BackColor = System.Drawing.Color.White;
            this.gridPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPanel.Controls.Add(this.queueActionsGrid);
            this.gridPanel.Controls.Add(this.kryptonBorderEdge);
            this.gridPanel.Controls.Add(this.queueGridPanel);
            this.gridPanel.Location = new System.Drawing.Point(12, 12);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(638, 383);
            this.gridPanel.TabIndex = 0;
            // 
            // queueActionsGrid
            // 
            this.queueActionsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.queueActionsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.gridColumn});
            this.queueActionsGrid.SetDetailView(null);
            this.queueActionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queueActionsGrid.EnableSearching = false;
            this.queueActionsGrid.GridLines = Divelements.SandGrid.GridLinesDisplayType.Both;
            this.queueActionsGrid.LiveResize = false;
            this.queueActionsGrid.Location = new System.Drawing.Point(0, 0);
            this.queueActionsGrid.Name = "queueActionsGrid";
            this.queueActionsGrid.NullRepresentation = "";
            this.queueActionsGrid.Renderer = windowsXPRenderer;
            this.queueActionsGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
            this.queueActionsGrid.ShadeAlternateRows = true;
            this.queueActionsGrid.Size = new System.Drawing.Size(634, 352);
            this.queueActionsGrid.StretchPrimaryGrid = false;
            this.queueActionsGrid.TabIndex = 0;
            this.queueActionsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnListSelectionChanged);
            // 
            // gridColumn
            // 
            this.gridColumn.DataPropertyName = "Action";
            this.gridColumn.HeaderText = "Action";
            // 
            // kryptonBorderEdge
            // 
            this.kryptonBorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonBorderEdge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge.Location = new System.Drawing.Point(0, 352);
            this.kryptonBorderEdge.Name = "kryptonBorderEdge";
            this.kryptonBorderEdge.Size = new System.Drawing.Size(634, 1);
            this.kryptonBorderEdge.TabIndex = 2;
            this.kryptonBorderEdge.Text = "kryptonBorderEdge";
            // 
            // queueGridPanel
            // 
            this.queueGridPanel.Controls.Add(this.labelRefresh);
            this.queueGridPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.queueGridPanel.Location = new System.Drawing.Point(0, 353);
            this.queueGridPanel.Name = "queueGridPanel";
            this.queueGridPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderSecondary;
            this.queueGridPanel.Size = new System.Drawing.Size(634, 26);
            this.queueGridPanel.TabIndex = 1;
            // 
            // labelRefresh
            // 
            this.labelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRefresh.AutoSize = true;
            this.labelRefresh.BackColor = System.Drawing.Color.Transparent;
            this.labelRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelRefresh.ForeColor = System.Drawing.Color.Blue;
            this.labelRefresh.Location = new System.Drawing.Point(561, 6);
            this.labelRefresh.Name = "labelRefresh";
            this.labelRefresh.Size = new System.Drawing.Size(68, 13);
            this.labelRefresh.TabIndex = 0;
            this.labelRefresh.Text = "Refresh";
            this.labelRefresh.Click += new System.EventHandler(this.OnRefresh);
            // 
            // showAllPermissionCheck
            // 
            this.showAllPermissionCheck.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showAllPermissionCheck.AutoSize = true;
            this.showAllPermissionCheck.BackColor = System.Drawing.Color.Transparent;
            this.showAllPermissionCheck.Location = new System.Drawing.Point(660, 91);
            this.showAllPermissionCheck.Name = "showAllPermissionCheck";
            this.showAllPermissionCheck.Size = new System.Drawing.Size(81, 17);
            this.showAllPermissionCheck.TabIndex = 4;
            this.showAllPermissionCheck.Text = "Show details";
            this.showAllPermissionCheck.UseVisualStyleBackColor = false;
            this.showAllPermissionCheck.CheckedChanged += new System.EventHandler(this.OnChangeShowAll);
            // 
            // deletePermissionButton
            // 
            this.deletePermissionButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deletePermissionButton.Image = global::RenvaTia.Properties.Resources.delete16;
            this.deletePermissionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deletePermissionButton.Location = new System.Drawing.Point(656, 41);
            this.deletePermissionButton.Name = "deletePermissionButton";
            this.deletePermissionButton.Size = new System.Drawing.Size(115, 23);
            this.deletePermissionButton.TabIndex = 2;
            this.deletePermissionButton.Text = "Delete";
            this.deletePermissionButton.UseVisualStyleBackColor = true;
            this.deletePermissionButton.Click += new System.EventHandler(this.OnDeletePressed);
            // 
            // retryPermissionButton
            // 
            this.retryPermissionButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.retryPermissionButton.Image = global::RenvaTia.Properties.Resources.gear_run16;
            this.retryPermissionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.retryPermissionButton.Location = new System.Drawing.Point(656, 12);
            this.retryPermissionButton.Name = "retryPermissionButton";
            this.retryPermissionButton.Size = new System.Drawing.Size(115, 23);
            this.retryPermissionButton.TabIndex = 1;
            this.retryPermissionButton.Text = "Retry";
            this.retryPermissionButton.UseVisualStyleBackColor = true;
            this.retryPermissionButton.Click += new System.EventHandler(this.OnRetryPressed);
            // 
            // labelShow
            // 
            this.labelShow.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelShow.AutoSize = true;
            this.labelShow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelShow.Location = new System.Drawing.Point(656, 74);
            this.labelShow.Name = "labelShow";
            this.labelShow.Size = new System.Drawing.Size(94, 13);
            this.labelShow.TabIndex = 3;
            this.labelShow.Text = "Display";
            // 
            // ActionQueueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close;
            this.ClientSize = new System.Drawing.Size(783, 442);
            this.Controls.Add(this.showAllPermissionCheck);
            this.Controls.Add(this.labelShow);
            this.Controls.Add(this.retryPermissionButton);
            this.Controls.Add(this.deletePermissionButton);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.close);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(584, 368);
            this.Name = "ActionQueueForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Action Queue";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnClosed);
            this.Load += new System.EventHandler(this.OnLoad);
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.queueGridPanel)).EndInit();
            this.queueGridPanel.ResumeLayout(false);
            this.queueGridPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
