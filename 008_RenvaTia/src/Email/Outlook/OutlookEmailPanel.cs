/*
 * Abstract panel that lists outbound emails in the inherited paged grid; subclasses decide which
 * emails appear through a predicate and which columns appear through a layout. BindForm is called
 * after construction: it applies permissions to the delete controls, creates an entity cache of
 * outbound emails, wires the grid to the parent form and opens a paging source that filters the
 * cache with the subclass predicate. Cache changes, outbox send-state changes and finished deletes
 * all lead to a grid reload followed by a button-state update. Dispose unsubscribes from the
 * outbox and disposes the cache.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Panel that shows outbound emails in a grid, with a delete button and a context menu
    /// </summary>
    public abstract partial class OutlookEmailPanel : OutlookPanelBase
    {
        /// <summary>
        /// Created in BindForm and released in Dispose; null before binding and after disposal.
        /// </summary>
        Data.Grid.Paging.EntityCache entityCache;
        IContainer components;

        /// <summary>
        /// Hidden in BindForm without the ManageEmailAccounts permission, and enabled only while at
        /// least one row is selected.
        /// </summary>
        protected Button DeleteButton;
        protected ContextMenuStrip contextMenu;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem copyToClipboardToolStripMenuItem;

        /// <summary>
        /// Gets no click handler here; its enabled and available states are recomputed each time
        /// the context menu opens.
        /// </summary>
        protected ToolStripMenuItem EditMenuItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public OutlookEmailPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind the panel to its parent form and load the grid
        /// </summary>
        public override void BindForm(Form parentForm)
        {
            base.BindForm(parentForm);

            DeleteButton.Visible = UserSession2.GetSecurity().HasPermission(PermissionType.ManageEmailAccounts);

            // Available hides the menu item the same way Visible hides the button, and
            // OnEmailAccountContextMenuOpening reads it back to decide on the separator.
            deleteToolStripMenuItem.Available = UserSession2.GetSecurity().HasPermission(PermissionType.ManageEmailAccounts);

            // Each call appends the grid's own copy items to the clipboard submenu again.
            copyToClipboardToolStripMenuItem.DropDownItems.AddRange(EmailGrid.CreateContextMenuItems(false));

            // Rows are highlighted by the grid using the SendAttemptLastError field.
            EmailGrid.AddRowHighlighter(new GridRowHighlighter(EmailOutboundFields.SendAttemptLastError));

            // Cache of the outbound emails
            entityCache = new Data.Grid.Paging.EntityCache(EntityType.EmailOutboundEntity, null, true);
            // Subscribed before the source is opened, so any cache change after loading reaches
            // OnCacheChanged.
            entityCache.Changed += new CacheChangedHandler(OnCacheChanged);

            EmailGrid.InitializeGrid();
            // CreateGridLayout is called here, during BindForm, so any subclass state it reads
            // must already be set.
            EmailGrid.AttachHost(CreateGridLayout());
            EmailGrid.AttachToForm(parentForm);

            // Load the grid
            EmailGrid.OpenPagingSource(new PredicatePagingSource(entityCache, new RelationPredicateBucket(CreateRelationPredicate())));
            // Sets the delete button for the selection of the freshly opened grid.
            UpdateButtonState();

            // The handler only queues work with BeginInvoke, which needs the control's window
            // handle to exist.
            EmailOutbox.AddSendStateChangedHandler(new SendStateEventHandler(OnSendStateChanged));
        }

        /// <summary>
        /// The predicate of the emails the grid shows
        /// </summary>
        protected abstract IPredicate CreateRelationPredicate();

        /// <summary>
        /// The columns of the grid
        /// </summary>
        protected abstract Data.Grid.Columns.GridColumnDefinition CreateGridLayout();

        /// <summary>
        /// The layout the grid starts with: the newest email first
        /// </summary>
        protected void ApplyDefaultLayout(Data.Grid.Columns.ColumnLayout layout)
        {
            // Builds the full column set only to look up the column Guid of ComposedDate; with the
            // descending direction below, the newest composed email sorts first.
            layout.DefaultSortColumnGuid = Data.Grid.Columns.Definitions.EmailOutboundColumnDefinitions.CreateColumns()[EmailOutboundFields.ComposedDate].ColumnGuid;
            layout.DefaultSortDirection = ListSortDirection.Descending;
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // A new delegate for the same method and instance compares equal to the one added
                // in BindForm, so this removes that subscription.
                EmailOutbox.RemoveSendStateChangedHandler(new SendStateEventHandler(OnSendStateChanged));

                // Null when BindForm never ran or Dispose already ran, so the cache is disposed at
                // most once.
                if (entityCache != null)
                {
                    entityCache.Dispose();
                    entityCache = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Delete the selected emails
        /// </summary>
        void OnDeleteSelectedAccount(object sender, EventArgs e) =>
            EmailAccountUtility.DeleteEntitiesWithConfirmation(EmailGrid.SelectionTracker().GetKeys(), this, new CompletedCallback<long>(OnDeleteCompleted));

        /// <summary>
        /// The cached emails have changed
        /// </summary>
        void OnCacheChanged(object sender, CacheChangeSet changes)
        {
            // The change set is not examined; any change reloads the whole grid.
            EmailGrid.Reload();
            UpdateButtonState();
        }

        /// <summary>
        /// Request to refresh the grid and reload the data
        /// </summary>
        protected void RefreshGrid()
        {
            EmailGrid.Reload();
            UpdateButtonState();
        }

        /// <summary>
        /// Selection has changed in the email grid
        /// </summary>
        void OnEmailAccountGridSelectionChanged(object sender, SelectionChangedEventArgs e) =>
            UpdateButtonState();

        /// <summary>
        /// Update the enabled state of the buttons based on the selection
        /// </summary>
        protected virtual void UpdateButtonState()
        {
            // Zero selected rows disables the button; one or more enable it.
            DeleteButton.Enabled = EmailGrid.SelectionTracker().GetCount() > 0;
        }

        /// <summary>
        /// The send state of the outbox has changed
        /// </summary>
        private void OnSendStateChanged(object sender, SendStateEventArgs args)
        {
            // Queues RefreshGrid on the control's UI thread and returns without waiting, so the
            // grid is only touched from that thread.
            BeginInvoke(new MethodInvoker(RefreshGrid));
        }

        /// <summary>
        /// Email grid context menu is opening
        /// </summary>
        private void OnEmailAccountContextMenuOpening(object sender, CancelEventArgs e)
        {
            // Edit needs exactly one selected row, while delete and copy below accept one or more.
            EditMenuItem.Enabled = EmailGrid.SelectionTracker().GetCount() == 1;
            deleteToolStripMenuItem.Enabled = EmailGrid.SelectionTracker().GetCount() >= 1;
            copyToClipboardToolStripMenuItem.Enabled = EmailGrid.SelectionTracker().GetCount() >= 1;

            // Only show the edit item if the user may send email for the selection
            PermissionType permissionType = PermissionType.RelatedObjectSendEmail;
            AccessResult permissions = UserSession2.GetSecurity().GetPermissionResult(permissionType);
            bool hasMissingPermission;
            // hasMissingPermission ends up true when the edit item should be shown. Allowed shows
            // it, Denied hides it, and any other result with exactly one row selected defers to a
            // check on that row. With zero or several rows, for example three, the item stays
            // shown but is disabled because the count is not 1.
            if (permissions == AccessResult.Allowed)
            {
                hasMissingPermission = true;
            }
            else if (permissions == AccessResult.Denied)
            {
                hasMissingPermission = false;
            }
            else if (EmailGrid.SelectionTracker().GetCount() == 1)
            {
                // With exactly one row selected, the first key is that row.
                hasMissingPermission = UserSession2.GetSecurity().CheckPermission(permissionType, EmailGrid.SelectionTracker().GetKeys().First()).IsSuccess;
            }
            else
            {
                hasMissingPermission = true;
            }
            EditMenuItem.Available = hasMissingPermission;
            // The separator appears when either item above it is available;
            // deleteToolStripMenuItem.Available was fixed in BindForm.
            toolStripMenuItem1.Available = EditMenuItem.Available || deleteToolStripMenuItem.Available;
        }

        /// <summary>
        /// Deleting the selected emails has completed
        /// </summary>
        private void OnDeleteCompleted(object sender, JobEventArgs<long> e)
        {
            // Reloads the grid and buttons once the delete job reports completion.
            RefreshGrid();
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DeleteButton = new Button();
            contextMenu = new ContextMenuStrip(components);
            EditMenuItem = new ToolStripMenuItem();
            deleteToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            copyToClipboardToolStripMenuItem = new ToolStripMenuItem();
            HeaderPanel.SuspendLayout();
            contextMenu.SuspendLayout();
            SuspendLayout();
            //
            // EmailGrid
            //
            EmailGrid.ContextMenuStrip = contextMenu;
            EmailGrid.Size = new Size(696, 469);
            EmailGrid.SelectionChanged += new SelectionChangedEventHandler(OnEmailAccountGridSelectionChanged);
            //
            // HeaderPanel
            //
            HeaderPanel.Controls.Add(DeleteButton);
            HeaderPanel.Controls.SetChildIndex(DeleteButton, 0);
            //
            // DeleteButton
            //
            DeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DeleteButton.Image = Resources.delete16;
            DeleteButton.ImageAlign = ContentAlignment.MiddleLeft;
            DeleteButton.Location = new Point(5, 56);
            DeleteButton.Name = "";
            DeleteButton.Size = new Size(115, 23);
            DeleteButton.TabIndex = 21;
            DeleteButton.Text = "";
            DeleteButton.UseVisualStyleBackColor = true;
            DeleteButton.Click += new EventHandler(OnDeleteSelectedAccount);
            //
            // contextMenu
            //
            contextMenu.Font = new Font("", 9f);
            contextMenu.Items.AddRange(new ToolStripItem[] {
                EditMenuItem,
                deleteToolStripMenuItem,
                toolStripMenuItem1,
                copyToClipboardToolStripMenuItem});
            contextMenu.Name = "";
            contextMenu.Size = new Size(153, 98);
            contextMenu.Opening += new CancelEventHandler(OnEmailAccountContextMenuOpening);
            //
            // EditMenuItem
            //
            EditMenuItem.Image = Resources.edit16;
            EditMenuItem.Name = "";
            EditMenuItem.Size = new Size(152, 22);
            EditMenuItem.Text = "";
            //
            // deleteToolStripMenuItem
            //
            deleteToolStripMenuItem.Image = Resources.delete16;
            deleteToolStripMenuItem.Name = "";
            deleteToolStripMenuItem.Size = new Size(152, 22);
            deleteToolStripMenuItem.Text = "";
            deleteToolStripMenuItem.Click += new EventHandler(OnDeleteSelectedAccount);
            //
            // toolStripMenuItem1
            //
            toolStripMenuItem1.Name = "";
            toolStripMenuItem1.Size = new Size(149, 6);
            //
            // copyToClipboardToolStripMenuItem
            //
            copyToClipboardToolStripMenuItem.Image = Resources.copy;
            copyToClipboardToolStripMenuItem.Name = "";
            copyToClipboardToolStripMenuItem.Size = new Size(152, 22);
            copyToClipboardToolStripMenuItem.Text = "";
            //
            // OutlookEmailPanel
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "";
            HeaderPanel.ResumeLayout(false);
            HeaderPanel.PerformLayout();
            contextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
