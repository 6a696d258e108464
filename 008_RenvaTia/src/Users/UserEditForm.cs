/*
 * A dialog for editing a user account. OnLoad copies the user entity into the controls, picks the
 * user-type radio button, and may swap in restricted permissions. It then locks the controls that
 * would remove the last or current administrator and loads the permission editor and audit grid.
 * OnChangeIsAdmin switches the permission-page panels to match the chosen type. OnOK validates the
 * input, writes it back to the entity, and saves the entity and its permissions through one
 * DataConnection2 before committing. OnFormClosed reverts the entity and discards permission edits
 * whenever the dialog was not closed with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users.Security;
using Selteza.Shared.UI;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Email;
using RenvaTia.Users.Logon;

namespace RenvaTia.Users
{
    /// <summary>
    /// UI to add and modify a user
    /// </summary>
    public partial class UserEditForm : Form
    {
        /// <summary>
        /// Edited in place. The caller's entity carries the changes, which OnFormClosed rolls back
        /// unless the save succeeded.
        /// </summary>
        readonly UserEntity user;
        /// <summary>
        /// Not readonly because OnLoad can replace it with the restricted set, which then becomes
        /// the set edited, saved or discarded.
        /// </summary>
        UserPermissions permissionSet;
        static Guid historyGridLayoutID = new Guid("0AF91CC9-2787-4bfc-8C60-E5A115A69B2B");

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="user"></param>
        /// <param name="permissionSet"></param>
        public UserEditForm(UserEntity user, UserPermissions permissionSet) : this(user, permissionSet, FormStartTab.Details) { }

        /// <summary>
        /// Constructor that specifies which page to start with
        /// </summary>
        /// <param name="user"></param>
        /// <param name="permissionSet"></param>
        /// <param name="startPage"></param>
        public UserEditForm(UserEntity user, UserPermissions permissionSet, FormStartTab startPage)
        {
            // Must run first, because the following calls use the controls it creates.
            InitializeComponent();

            WindowStateSaver.Manage(this);

            this.user = user;
            this.permissionSet = permissionSet;

            // Any other value keeps the designer's SelectedIndex of 0, so the first page shows.
            switch (startPage)
            {
                case FormStartTab.Details:
                    panel1.SelectPage(page1);
                    break;

                case FormStartTab.Audit:
                    panel1.SelectPage(page3);
                    break;
            }
        }

        /// <summary>
        /// On load.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Basic user stuff
            username.Text = user.Username;
            email.Text = user.Email;

            // Without the scan to ship restriction permission, a non-admin user gets the restricted permission set
            bool disableUIModeRestrictions = !permissionSet.HasPermission(PermissionType.ScanToShipRestriction);

            // Pick the user level
            if (user.IsAdmin)
            {
                // Setting Checked raises CheckedChanged, which runs OnChangeIsAdmin and shows the
                // matching permission-page panel.
                isAdmin.Checked = user.IsAdmin;
            }
            else
            {
                if (disableUIModeRestrictions)
                {
                    isNormal.Checked = true;
                    // The user's own permissions are not shown here. If the type is later switched
                    // to standard, this restricted set is what OnOK saves.
                    permissionSet = UserManager.GetRestrictedPermissions();
                }
                else
                {
                    isStandard.Checked = true;
                }
            }

            // These two radio buttons sit directly on page1, so they form a separate group from
            // the user-type buttons in panel2.
            active.Checked = !user.IsDeleted;
            inactive.Checked = user.IsDeleted;

            nameLabel.Text = user.Username;
            // Must follow the radio selection above, since GetUserDescription reads those buttons.
            descriptionLabel.Text = GetUserDescription();

            EvaluateAdministratorState();

            standardPermissionControl.SetUser(permissionSet);

            // The UserID column is hidden because the grid only loads history for this one user.
            auditActivityControl.Initialize(historyGridLayoutID, c => c.Columns[AuditFields.UserID].Visible = false);
            auditActivityControl.LoadHistory(user.UserID);
        }

        /// <summary>
        /// Decide what to display for administrator setup message
        /// </summary>
        private void EvaluateAdministratorState()
        {
            if (!user.IsAdmin)
            {
                return;
            }

            // Counts administrators other than this user. A result of 0 means this user is the
            // only administrator.
            int adminCount = UserState.GetUsers(false).Where(u => u.IsAdmin && u.UserID != user.UserID).Count();

            bool isCurrentAdministrator = UserSession2.User.IsAdmin;
            long currentUserId = UserSession2.User.UserID;

            bool isOnlyAdministrator = adminCount == 0;
            bool isCurrentUser = isCurrentAdministrator && currentUserId == user.UserID;

            // For example, with no other administrators, inactive, isStandard and isNormal are
            // disabled, leaving only administrator and active selectable.
            inactive.Enabled = !(isOnlyAdministrator | isCurrentUser);
            isStandard.Enabled = !(isOnlyAdministrator | isCurrentUser);
            isNormal.Enabled = !(isOnlyAdministrator | isCurrentUser);

            warningPanel.Visible = isOnlyAdministrator | isCurrentUser;

            // Each label appears only for its own condition inside the shared warning panel.
            warningLabel.Visible = isOnlyAdministrator;
            restrictionLabel.Visible = isCurrentUser;
        }

        /// <summary>
        /// Show the panels that belong to the selected user type
        /// </summary>
        private void OnChangeIsAdmin(object sender, EventArgs e)
        {
            // Wired to all three type buttons, so it runs twice per switch. It reads only the
            // final Checked states, so the repeat is harmless.
            adminPanel.Visible = isAdmin.Checked;
            normalPanel.Visible = isNormal.Checked;

            standardPermissionControl.Visible = isStandard.Checked;
            standardPanel.Visible = isStandard.Checked;
        }

        /// <summary>
        /// Get the status text that describes the user type
        /// </summary>
        string GetUserDescription()
        {
            // Uses the stored IsDeleted flag, not the inactive button. This method is called only
            // from OnLoad.
            if (user.IsDeleted)
            {
                return "This user is disabled.";
            }

            if (isAdmin.Checked)
            {
                return "This user is an administrator.";
            }

            if (isStandard.Checked)
            {
                return "This user is a standard user.";
            }

            if (isNormal.Checked)
            {
                return "This user is a restricted user.";
            }

            // Reached only when none of the three type buttons is checked.
            return "This user is using the RenvaTia Mobile App in Scan to Ship mode.";
        }

        /// <summary>
        /// Change the password
        /// </summary>
        private void OnChangePassword(object sender, EventArgs e)
        {
            using (ChangePasswordForm dlg = new ChangePasswordForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the hash goes into the entity, and it is written to the database only
                    // when OnOK saves.
                    user.Password = UserManager.HashPassword(dlg.NewPassword);
                }
            }
        }

        /// <summary>
        /// User wants to save the user
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // The trimmed username is what gets checked and stored. The email text is stored as
            // typed.
            string enteredUsername = username.Text.Trim();

            // Validate username
            if (enteredUsername.Length == 0)
            {
                MessageHelper.ShowError(this, "Please enter a username.");
                return;
            }

            if (!EmailAccountUtility.HasRequiredMarkers(email.Text))
            {
                MessageHelper.ShowError(this, "Please enter an email address.");
                return;
            }

            // All checks run before the entity is modified. Because okButton has no DialogResult,
            // a failed check leaves the dialog open and the entity untouched.
            if (UserManager.UsernameExistsForOtherUser(enteredUsername, user))
            {
                MessageHelper.ShowError(this, "The username you entered is already in use.");
                return;
            }

            user.Username = enteredUsername;
            user.Email = email.Text;
            user.IsAdmin = isAdmin.Checked;
            user.IsDeleted = inactive.Checked;

            try
            {
                // The entity is saved before the permissions, which are keyed by user.UserID.
                // Commit runs only after both saves complete.
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    // Save the changes
                    adapter.SaveAndRefetch(user);

                    // Save the user permissions
                    if (isNormal.Checked)
                    {
                        // Restricted users always get the default permissions, not the set edited
                        // in the dialog.
                        UserManager.GetDefaultPermissions().SaveForUser(user.UserID, adapter);
                    }
                    else
                    {
                        permissionSet.SaveForUser(user.UserID, adapter);
                    }

                    adapter.Commit();
                }

                // Reached only after Commit. It closes the dialog and keeps OnFormClosed from
                // rolling back.
                DialogResult = DialogResult.OK;
            }
            catch (DuplicateNameException ex)
            {
                // The dialog stays open with the edited values. Other exception types are not
                // caught here.
                MessageHelper.ShowMessage(this, ex.Message);
            }
        }

        /// <summary>
        /// Called when [form closed].
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Rollback if we did not successfully save
            if (DialogResult != DialogResult.OK)
            {
                // Runs on Cancel or any close without a successful save, and also undoes a changed
                // password hash.
                user.RollbackChanges();
                // This may be the restricted set substituted in OnLoad rather than the caller's
                // original set.
                permissionSet.DiscardChanges();
            }
        }

        /// <summary>
        /// Enum describing which tab should be selected on startup
        /// </summary>
        public enum FormStartTab
        {
            /// <summary>
            /// Open the "Account" page
            /// </summary>
            Details = 0,

            /// <summary>
            /// Open the "History" page
            /// </summary>
            Audit = 1
        }
    }
}
