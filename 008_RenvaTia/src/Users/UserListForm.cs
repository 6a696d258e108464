/*
 * A dialog that lists users in a grid and lets the operator edit, audit, add or soft-delete them,
 * or copy scan permissions from another user onto the selected one. On load it fetches the user
 * list from UserState, rebuilds the grid from it, selects the first row and sets which buttons are
 * enabled, and every later selection change recomputes those button states. Each grid row's Tag
 * holds its UserEntity, which is how selection, editing and deletion map rows back to users. The
 * users field is the shared list behind every grid rebuild and the permission menu; it is
 * refetched only on load and after adding a user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Users.Security;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Connection;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;

namespace RenvaTia.Users
{
    /// <summary>
    /// Manager user dialog
    /// </summary>
    public class UserListForm : Form
    {
        /// <summary>
        /// May include deleted users, since LoadGrid filters them by the checkbox; LoadGrid and
        /// GetOtherUsers both read from it.
        /// </summary>
        List<UserEntity> users;

        private IContainer components;
        private Button buttonClose;
        private CheckBox checkShowDeleted;
        private Button buttonAdd;
        private Label labelUser;
        private Button buttonEdit;
        private Label labelNewUser;
        private SandGrid gridUsers;
        private GridColumn columnUsername;
        private GridColumn columnEmail;
        private GridColumn columnLevel;
        private Button buttonAudit;
        private ContextMenuStrip contextMenuScanPermissions;
        private ToolStripMenuItem menuItemPlaceholder;
        private HelpLink buttonSetupScanPermissions;
        private Button buttonDelete;
        private HelpLink2 infoTipShowDeleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserListForm()
        {
            InitializeComponent();
            WindowStateSaver.Manage(this);
        }

        /// <summary>
        /// Dialog became visible
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            LoadUsers();
            LoadGrid();

            // Guards the empty case, where indexing Rows[0] would throw.
            if (gridUsers.Rows.Count > 0)
            {
                gridUsers.Rows[0].Selected = true;
            }

            UpdateUI();
        }

        /// <summary>
        /// Get the currently selected user
        /// </summary>
        public UserEntity GetSelectedUser()
        {
            // Multiple selection is turned off, so the count is 0 or 1; null means nothing is
            // selected or the row's Tag is not a UserEntity.
            return
                gridUsers.SelectedElements.Count == 1 ?
                    gridUsers.SelectedElements[0].Tag as UserEntity :
                    null;
        }

        /// <summary>
        /// Select the given user in the grid
        /// </summary>
        public void SelectUser(UserEntity user)
        {
            if (user != null)
            {
                foreach (GridRow row in gridUsers.Rows)
                {
                    // Rows are matched by UserID rather than by reference, so a user still matches
                    // after the list has been refetched as new entity objects; the cast relies on
                    // LoadGrid tagging every row with a UserEntity.
                    if (((UserEntity) row.Tag).UserID == user.UserID)
                    {
                        row.Selected = true;
                        return;
                    }
                }
            }

            // Not found, or no user given - thus clear it
            gridUsers.SelectedElements.Clear();
        }

        /// <summary>
        /// Edit the selected user
        /// </summary>
        private void OnEditUser(object sender, EventArgs e)
        {
            // Null is passed when nothing is selected, and EditUser then dereferences it, so this
            // relies on UpdateUI disabling buttonEdit in that state.
            EditUser(GetSelectedUser());
        }

        /// <summary>
        /// Load the list of users
        /// </summary>
        private void LoadUsers()
        {
            UserState.Invalidate();
            // The true argument is paired with the IsDeleted filter in LoadGrid, while UpdateUI
            // calls GetUsers(false) when counting the other admins.
            users = UserState.GetUsers(true);
        }

        /// <summary>
        /// Load the grid
        /// </summary>
        private void LoadGrid()
        {
            // Also removes the placeholder rows added in InitializeComponent, so only real users
            // remain.
            gridUsers.Rows.Clear();

            foreach (UserEntity user in users)
            {
                if (!user.IsDeleted || checkShowDeleted.Checked)
                {
                    GridRow row = gridUsers.NewRow();
                    row.Tag = user;

                    gridUsers.Rows.Add(row);

                    // The username cell is set by index 0, and the other two cells by their column
                    // objects.
                    row.Cells[0].SetValue(user.Username);
                    row.Cells[0].Image = user.IsDeleted ? Resources.user_deleted_16 : Resources.user_16;
                    row.SetCellValue(columnEmail, user.Email);
                    row.SetCellValue(columnLevel, GetUserLevel(user));

                    if (user.IsDeleted)
                    {
                        // The whole row is struck through, but cell 2, the level column, is reset
                        // to the form's font so the level text stays readable; all cells are
                        // greyed.
                        row.Font = new Font(row.Font, FontStyle.Strikeout);
                        row.Cells[2].Font = Font;

                        foreach (GridCell cell in row.Cells)
                        {
                            cell.ForeColor = Color.DimGray;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get the user level string
        /// </summary>
        private string GetUserLevel(UserEntity user)
        {
            // Permissions are loaded for every row, including admins and deleted users, before the
            // branch picks a label; a user without the ScanToShipRestriction permission counts as
            // restricted.
            bool scanToShipRestricted = !LoadUserPermissions(user.UserID).HasPermission(PermissionType.ScanToShipRestriction);

            if (user.IsDeleted)
            {
                // A deleted non-admin is labelled Standard even if restricted, because the
                // restriction is only checked for active users.
                return user.IsAdmin ? enumResources.UserLevel_DeletedAdministrator : enumResources.UserLevel_Standard;
            }
            else if (user.IsAdmin)
            {
                return enumResources.UserLevel_Administrator;
            }
            else if (scanToShipRestricted)
            {
                return enumResources.UserLevel_Restricted;
            }
            else
            {
                return enumResources.UserLevel_Standard;
            }
        }

        /// <summary>
        /// Selection has changed
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Item double click
        /// </summary>
        private void OnRowActivated(object sender, GridRowEventArgs e)
        {
            EditUser(e.Row.Tag as UserEntity);
        }

        /// <summary>
        /// Edit the specified user
        /// </summary>
        private void EditUser(UserEntity user)
        {
            // Double-click and the Edit button both open on the Details tab.
            EditUser(user, UserEditForm.FormStartTab.Details);
        }

        /// <summary>
        /// Edit the given user
        /// </summary>
        private void EditUser(UserEntity user, UserEditForm.FormStartTab startTab)
        {
            // Permissions are loaded fresh for each dialog; on OK only the grid is rebuilt from
            // the existing users list, and the same user is reselected by ID.
            using (UserEditForm dlg = new UserEditForm(user, LoadUserPermissions(user.UserID), startTab))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    LoadGrid();
                    SelectUser(user);
                }
            }
        }

        /// <summary>
        /// Load the permissions of the given user
        /// </summary>
        public static UserPermissions LoadUserPermissions(long userID)
        {
            // A new permissions object is built on every call; nothing here caches it.
            UserPermissions permissions = new UserPermissions();
            permissions.LoadPermissions(userID);
            return permissions;
        }

        /// <summary>
        /// Updates the ui.
        /// </summary>
        private void UpdateUI()
        {
            buttonEdit.Enabled = (GetSelectedUser() != null);
            buttonAudit.Enabled = GetSelectedUser() != null;
            // Copying scan permissions needs a selected non-admin and at least one other user to
            // copy from; the count also includes deleted users.
            buttonSetupScanPermissions.Enabled = GetSelectedUser() != null && !GetSelectedUser().IsAdmin && users.Count > 1;

            bool canDelete = false;
            bool isCurrentUserAdmin = UserSession2.GetCurrentUser().IsAdmin;
            long curUserID = UserSession2.GetCurrentUser().UserID;

            // Only an active user can be deleted. A non-admin is always deletable, and an admin
            // only if another active admin exists and the admin is not the current user. For
            // example, with admins A and B and A signed in, selecting B enables Delete but
            // selecting A does not.
            if (GetSelectedUser() != null && GetSelectedUser().IsDeleted == false)
            {
                if (!GetSelectedUser().IsAdmin)
                {
                    canDelete = true;
                }
                else
                {
                    if (UserState.GetUsers(false).Count(user => user.IsAdmin && user.UserID != GetSelectedUser().UserID) > 0)
                    {
                        canDelete = true;
                    }

                    if (isCurrentUserAdmin && GetSelectedUser().UserID == curUserID)
                    {
                        canDelete = false;
                    }
                }
            }

            buttonDelete.Enabled = canDelete;
        }

        /// <summary>
        /// Show deleted users checkbox
        /// </summary>
        private void OnCheckShowDeleted(object sender, EventArgs e)
        {
            // Captured before LoadGrid clears the rows; if that user is now hidden, SelectUser
            // finds no match and clears the selection.
            UserEntity user = GetSelectedUser();

            LoadGrid();

            SelectUser(user);
        }

        /// <summary>
        /// Add a new user
        /// </summary>
        private void OnAddUser(object sender, EventArgs e)
        {
            using (AddUserForm dlg = new AddUserForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // A refetch is needed here because the new user is not yet in the users list.
                    LoadUsers();
                    LoadGrid();

                    SelectUser(dlg.CurrentUser);
                }
            }
        }

        /// <summary>
        /// Opening the set-up scan permissions context menu
        /// </summary>
        private void OnScanPermissionMenuOpening(object sender, CancelEventArgs e)
        {
            // Rebuilt on every opening so the menu lists every user except the one selected at
            // that moment.
            UserMenuBuilder.PopulateUserMenu(contextMenuScanPermissions, GetOtherUsers(), OnSelectRolloutForScanPermissions);
        }

        /// <summary>
        /// Gets the list of users expect the selected one
        /// </summary>
        private List<UserEntity> GetOtherUsers()
        {
            // The copy keeps the same order as users, so index i found in users removes the
            // matching element from the copy; only the first match is removed, and a selected user
            // is assumed.
            List<UserEntity> otherUsers = new List<UserEntity>(users);

            for (int i = 0; i < users.Count; i++)
            {
                if (users[i].UserID == GetSelectedUser().UserID)
                {
                    otherUsers.RemoveAt(i);
                    break;
                }
            }

            return otherUsers;
        }

        /// <summary>
        /// Give the selected user the permissions of the chosen user
        /// </summary>
        private void OnSelectRolloutForScanPermissions(object sender, EventArgs e)
        {
            // The clicked item's Tag must hold a boxed long holding the ID of the user to copy
            // from; the selected user's stored permissions are then replaced by that user's.
            UserPermissions scanPermissions = LoadUserPermissions((long) ((ToolStripItem) sender).Tag);
            UserPermissions thisUser = LoadUserPermissions(GetSelectedUser().UserID);

            thisUser.ReplaceWith(scanPermissions);

            // CommitToDatabase and Commit run on the same connection inside the using block.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                thisUser.CommitToDatabase(adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Delete the selected user
        /// </summary>
        private void OnDeleteUser(object sender, EventArgs e)
        {
            UserEntity user = GetSelectedUser();

            if (MessageHelper.ShowQuestion(this, string.Format(Resources.UserManagementDlg_DeleteConfirmationMessage, user.Username)) == DialogResult.OK)
            {
                // Deletion only sets the IsDeleted flag and saves the entity; LoadGrid then hides
                // the row, or shows it struck through when deleted users are shown, because the
                // cached entity now carries the flag.
                user.IsDeleted = true;

                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(user);
                }

                LoadGrid();
            }
        }

        /// <summary>
        /// Show the audit of the selected user
        /// </summary>
        private void OnAudit(object sender, EventArgs e)
        {
            // Opens the same edit dialog, but on the Audit tab.
            EditUser(GetSelectedUser(), UserEditForm.FormStartTab.Audit);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            GridCell gridCell = new GridCell();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkShowDeleted = new System.Windows.Forms.CheckBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelNewUser = new System.Windows.Forms.Label();
            this.gridUsers = new Divelements.SandGrid.SandGrid();
            this.columnUsername = new Divelements.SandGrid.GridColumn();
            this.columnEmail = new Divelements.SandGrid.GridColumn();
            this.columnLevel = new Divelements.SandGrid.GridColumn();
            this.contextMenuScanPermissions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemPlaceholder = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonAudit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonSetupScanPermissions = new RenvaTia.UI.Controls.HelpLink();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.infoTipShowDeleted = new RenvaTia.UI.Controls.HelpLink2();
            this.contextMenuScanPermissions.SuspendLayout();
            this.SuspendLayout();
            //
            // buttonClose
            //
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(478, 212);
            this.buttonClose.Name = "";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "";
            this.buttonClose.UseVisualStyleBackColor = true;
            //
            // checkShowDeleted
            //
            this.checkShowDeleted.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkShowDeleted.AutoSize = true;
            this.checkShowDeleted.Location = new System.Drawing.Point(12, 212);
            this.checkShowDeleted.Name = "";
            this.checkShowDeleted.Size = new System.Drawing.Size(120, 17);
            this.checkShowDeleted.TabIndex = 8;
            this.checkShowDeleted.Text = "";
            this.checkShowDeleted.UseVisualStyleBackColor = true;
            this.checkShowDeleted.Click += new System.EventHandler(this.OnCheckShowDeleted);
            //
            // labelUser
            //
            this.labelUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelUser.AutoSize = true;
            this.labelUser.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelUser.Location = new System.Drawing.Point(402, 12);
            this.labelUser.Name = "";
            this.labelUser.Size = new System.Drawing.Size(52, 13);
            this.labelUser.TabIndex = 1;
            this.labelUser.Text = "";
            //
            // labelNewUser
            //
            this.labelNewUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelNewUser.AutoSize = true;
            this.labelNewUser.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelNewUser.Location = new System.Drawing.Point(402, 150);
            this.labelNewUser.Name = "";
            this.labelNewUser.Size = new System.Drawing.Size(29, 13);
            this.labelNewUser.TabIndex = 6;
            this.labelNewUser.Text = "";
            //
            // gridUsers
            //
            this.gridUsers.AllowMultipleSelection = false;
            this.gridUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridUsers.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.gridUsers.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
                this.columnUsername,
                this.columnEmail,
                this.columnLevel});
            this.gridUsers.ImageTextSeparation = 1;
            this.gridUsers.Location = new System.Drawing.Point(12, 12);
            this.gridUsers.Name = "";
            this.gridUsers.Renderer = windowsXPRenderer;
            this.gridUsers.RowDragBehavior = Divelements.SandGrid.RowDragBehavior.None;
            gridCell.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            gridCell.ForeColor = System.Drawing.Color.DimGray;
            gridCell.Text = "";
            this.gridUsers.Rows.AddRange(new Divelements.SandGrid.GridRow[] {
                new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                    new Divelements.SandGrid.GridCell("", ((System.Drawing.Image) (RenvaTia.Properties.Resources.user_16))),
                    new Divelements.SandGrid.GridCell(""),
                    new Divelements.SandGrid.GridCell("")}),
                new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                    new Divelements.SandGrid.GridCell("", ((System.Drawing.Image) (RenvaTia.Properties.Resources.user_16))),
                    new Divelements.SandGrid.GridCell(""),
                    new Divelements.SandGrid.GridCell()}),
                new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                    new Divelements.SandGrid.GridCell("", ((System.Drawing.Image) (RenvaTia.Properties.Resources.user_16))),
                    new Divelements.SandGrid.GridCell(""),
                    gridCell}),
                new Divelements.SandGrid.GridRow(new Divelements.SandGrid.GridCell[] {
                    new Divelements.SandGrid.GridCell("", ((System.Drawing.Image) (RenvaTia.Properties.Resources.user_16))),
                    new Divelements.SandGrid.GridCell(""),
                    new Divelements.SandGrid.GridCell()})});
            this.gridUsers.Size = new System.Drawing.Size(383, 194);
            this.gridUsers.TabIndex = 0;
            this.gridUsers.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.OnSelectionChanged);
            this.gridUsers.RowActivated += new Divelements.SandGrid.GridRowEventHandler(this.OnRowActivated);
            //
            // columnUsername
            //
            this.columnUsername.AllowReorder = false;
            this.columnUsername.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Contents;
            this.columnUsername.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
            this.columnUsername.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.columnUsername.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            this.columnUsername.HeaderText = "";
            this.columnUsername.MinimumWidth = 120;
            this.columnUsername.Width = 120;
            //
            // columnEmail
            //
            this.columnEmail.AllowReorder = false;
            this.columnEmail.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.columnEmail.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
            this.columnEmail.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.columnEmail.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            this.columnEmail.HeaderText = "";
            this.columnEmail.Width = 159;
            //
            // columnLevel
            //
            this.columnLevel.AllowReorder = false;
            this.columnLevel.AutoSortType = Divelements.SandGrid.ColumnAutoSortType.None;
            this.columnLevel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.columnLevel.ForeColorSource = Divelements.SandGrid.CellForeColorSource.RowCell;
            this.columnLevel.HeaderText = "";
            //
            // contextMenuScanPermissions
            //
            this.contextMenuScanPermissions.Font = new System.Drawing.Font("", 8.25F);
            this.contextMenuScanPermissions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItemPlaceholder});
            this.contextMenuScanPermissions.Name = "";
            this.contextMenuScanPermissions.Size = new System.Drawing.Size(124, 26);
            this.contextMenuScanPermissions.Opening += new System.ComponentModel.CancelEventHandler(this.OnScanPermissionMenuOpening);
            //
            // menuItemPlaceholder
            //
            this.menuItemPlaceholder.Name = "";
            this.menuItemPlaceholder.Size = new System.Drawing.Size(123, 22);
            this.menuItemPlaceholder.Text = "";
            //
            // buttonAudit
            //
            this.buttonAudit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAudit.Image = ((System.Drawing.Image) (RenvaTia.Properties.Resources.surveillance_camera));
            this.buttonAudit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAudit.Location = new System.Drawing.Point(405, 57);
            this.buttonAudit.Name = "";
            this.buttonAudit.Size = new System.Drawing.Size(148, 23);
            this.buttonAudit.TabIndex = 3;
            this.buttonAudit.Text = "";
            this.buttonAudit.UseVisualStyleBackColor = true;
            this.buttonAudit.Click += new System.EventHandler(this.OnAudit);
            //
            // buttonAdd
            //
            this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAdd.Image = ((System.Drawing.Image) (RenvaTia.Properties.Resources.user_add_16));
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdd.Location = new System.Drawing.Point(405, 166);
            this.buttonAdd.Name = "";
            this.buttonAdd.Size = new System.Drawing.Size(148, 23);
            this.buttonAdd.TabIndex = 7;
            this.buttonAdd.Text = "";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnAddUser);
            //
            // buttonEdit
            //
            this.buttonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonEdit.Image = ((System.Drawing.Image) (RenvaTia.Properties.Resources.edit16));
            this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEdit.Location = new System.Drawing.Point(405, 28);
            this.buttonEdit.Name = "";
            this.buttonEdit.Size = new System.Drawing.Size(148, 23);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.OnEditUser);
            //
            // buttonSetupScanPermissions
            //
            this.buttonSetupScanPermissions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSetupScanPermissions.AutoSize = true;
            this.buttonSetupScanPermissions.ContextMenuStrip = this.contextMenuScanPermissions;
            this.buttonSetupScanPermissions.Image = ((System.Drawing.Image) (RenvaTia.Properties.Resources.id_card));
            this.buttonSetupScanPermissions.Location = new System.Drawing.Point(405, 86);
            this.buttonSetupScanPermissions.Name = "";
            this.buttonSetupScanPermissions.Size = new System.Drawing.Size(148, 23);
            this.buttonSetupScanPermissions.SplitButton = false;
            this.buttonSetupScanPermissions.SplitMenuStrip = this.contextMenuScanPermissions;
            this.buttonSetupScanPermissions.TabIndex = 4;
            this.buttonSetupScanPermissions.Text = "";
            this.buttonSetupScanPermissions.UseVisualStyleBackColor = true;
            //
            // buttonDelete
            //
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonDelete.Image = ((System.Drawing.Image) (RenvaTia.Properties.Resources.delete16));
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDelete.Location = new System.Drawing.Point(405, 115);
            this.buttonDelete.Name = "";
            this.buttonDelete.Size = new System.Drawing.Size(148, 23);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.OnDeleteUser);
            //
            // infoTipShowDeleted
            //
            this.infoTipShowDeleted.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoTipShowDeleted.SetCaption("");
            this.infoTipShowDeleted.Location = new System.Drawing.Point(130, 214);
            this.infoTipShowDeleted.Name = "";
            this.infoTipShowDeleted.Size = new System.Drawing.Size(12, 12);
            this.infoTipShowDeleted.TabIndex = 38;
            this.infoTipShowDeleted.Title = "";
            //
            // UserListForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(566, 247);
            this.Controls.Add(this.infoTipShowDeleted);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonSetupScanPermissions);
            this.Controls.Add(this.buttonAudit);
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.labelNewUser);
            this.Controls.Add(this.checkShowDeleted);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(531, 255);
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.OnLoad);
            this.contextMenuScanPermissions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
