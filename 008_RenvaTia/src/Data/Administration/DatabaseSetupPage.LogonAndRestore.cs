using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Messaging.Messages;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;
using RenvaTia.Users.Logon;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Wizard for creating a new database for RenvaTia
    /// </summary>
    public partial class DatabaseSetupPage : WizardForm
    {
        /// <summary>
        /// Called when the database connect page's next button is pressed.
        /// </summary>
        private void ValidateLocalAccount(object sender, WizardCommitEventArgs e)
        {
            // Reset the admin id whenever the page is base shown
            authorizedUserId = -1;

            if (defaultRadio.Checked)
            {
                e.SetCancelled(true);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            using (ConnectionScope scope = new ConnectionScope(connectionInfo))
            {
                try
                {
                    VersionInfo.InitializeForApplication();
                }
                catch (InvalidRenvaTiaDatabaseException)
                {
                    MessageHelper.ShowError(this,
                        "The RenvaTia database is out of date!  In order to use it you must upgrade to a newer version by logging on with the proper credentials: the Sql Server 'sa' login or the Windows login used to create " +
                        "the database.");

                    e.SetCancelled(true);
                    e.SetTargetPage(this.CurrentPage);
                    return;
                }

                if (!UserManager.HasUsers())
                {
                    e.SetCancelled(true);
                    return;
                }

                // Holds the user that may be the admin
                long managedUserAdminID = -1;

                var (hasRememberedLogon, login, password) = UserSession2.GetRememberedLogon();

                if (hasRememberedLogon)
                {
                    managedUserAdminID = UserManager.GetUserId(login, password);
                }
                else if (UserSession2.IsLoggedOn())
                {
                    managedUserAdminID = UserSession2.GetUser().UserID;
                }

                // There is no admin user to check
                if (managedUserAdminID < 0)
                {
                    return;
                }

#pragma warning disable S2629
                logger.DebugFormat("Attempting login as {0} to see if it has permission to restore the database.", managedUserAdminID);
#pragma warning restore S2629

                // See if that user has permission
                if (UserPermissionChecker.UserHasPermission(managedUserAdminID, PermissionType.DatabaseRestore))
                {
                    authorizedUserId = managedUserAdminID;
                    e.SetCancelled(true);
                }
            }
        }

        /// <summary>
        /// Show the username reminder dialog
        /// </summary>
        private void ShowLogonDialog(object sender, EventArgs e)
        {
            using (UsernameReminderForm dlg = new UsernameReminderForm())
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Show the password reset dialog
        /// </summary>
        private void ShowNewUserDialog(object sender, EventArgs e)
        {
            using (PasswordResetForm form = new PasswordResetForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Validate the entered logon and make sure it may restore the database
        /// </summary>
        private void ValidateSqlLogon(object sender, WizardMovingEventArgs e)
        {
            databaseNameTextBox3.Text = databaseNameTextBox3.Text.Trim();

            Cursor.Current = Cursors.WaitCursor;

            if (databaseNameTextBox3.Text.Length == 0)
            {
                MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", 3));
                e.SetPage(CurrentPage);
                return;
            }

            using (new ConnectionScope(connectionInfo))
            {
                VersionInfo.InitializeForApplication();

                long userID = UserManager.GetUserId(databaseNameTextBox3.Text, attachFileTextBox.Text);

                if (userID < 0)
                {
                    MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", 3));
                    e.SetPage(CurrentPage);
                    return;
                }

                if (!UserPermissionChecker.UserHasPermission(userID, PermissionType.DatabaseRestore))
                {
                    MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", 3));
                    e.SetPage(CurrentPage);
                    return;
                }

                authorizedUserId = userID;
            }
        }

        /// <summary>
        /// Called when the local option has changed
        /// </summary>
        private void OnLocalOptionChanged(object sender, EventArgs e)
        {
            bool userManagementRequired = connectionInfo.HasSysadminRights();

            localWarningLabel.Visible = !userManagementRequired;
            logonGroupBox.Visible = userManagementRequired;

            UpdateControls(userManagementRequired);

            browseButton.Enabled = userManagementRequired;
            backupFilePathBox.Enabled = userManagementRequired;
        }

        /// <summary>
        /// Browse button was clicked, and we ask the user to pick a backup file to restore
        /// </summary>
        private void BrowseBackupFile(object sender, EventArgs e)
        {
            if (backupFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                backupFilePathBox.Text = backupFileDialog.FileName;
            }
        }

        /// <summary>
        /// Called when the restore page is stepping next
        /// </summary>
        private void StartRestore(object sender, WizardMovingEventArgs e)
        {
            if (isInstalling)
            {
                e.SetPage(backgroundPage);
                return;
            }

            e.SetPage(CurrentPage);

            if (backupFilePathBox.Text.Length == 0)
            {
                MessageHelper.ShowWarning(this, "Please specify a file path.");
                return;
            }

            ProgressDialog waitDlg = new ProgressDialog(new ProgressTracker());
            waitDlg.Title = "Create Database";
            waitDlg.Description = "RenvaTia is creating your database.";
            waitDlg.Show(this);

            AsyncOperation<string> restoreOperation = new AsyncOperation<string>(new DatabaseCreator(connectionInfo, authorizedUserId, waitDlg.GetProgress()).Create);
            restoreOperation.BeginInvoke(backupFilePathBox.Text, new AsyncCallback(RestoreCompleted), new object[] { restoreOperation, waitDlg });
        }

        /// <summary>
        /// Called when we are done creating the newly restored database.  If it completed
        /// sucessfully we continue.  Otherwise we show a message window.
        /// </summary>
        private void RestoreCompleted(IAsyncResult asyncResult)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new AsyncCallback(RestoreCompleted), new object[] { asyncResult });
                return;
            }

            AsyncOperation<string> restoreOperation = (AsyncOperation<string>) ((object[]) asyncResult.AsyncState)[0];
            ProgressDialog waitDlg = (ProgressDialog) ((object[]) asyncResult.AsyncState)[1];

            try
            {
                // cycle the operation to see if it threw an exeption
                restoreOperation.EndInvoke(asyncResult);

                if (!waitDlg.GetProgress().IsCancelled())
                {
                    isInstalling = true;
                    waitDlg.FormClosed += new FormClosedEventHandler(OnProgressFormClosed);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Database creation failed", ex);

                waitDlg.GetProgress().Fail(ex);
                MessageHelper.ShowError(waitDlg, ex.Message);

                waitDlg.Close();
            }
        }

        /// <summary>
        /// Restoration of the database has completed
        /// </summary>
        private void OnProgressFormClosed(object sender, FormClosedEventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Called to decide if the connection page should be skipped
        /// </summary>
        private void ValidateConnection(object sender, WizardCommitEventArgs e)
        {
            try
            {
                using (new ConnectionScope(connectionInfo))
                {
                    e.SetCancelled(!VersionInfo.DatabaseExists() || UserManager.HasUsers());
                }
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowWarning(this, ex.Message);
            }
        }

        /// <summary>
        /// Called when the license is to be activated
        /// </summary>
        private void ActivateLicense(object sender, WizardMovingEventArgs e)
        {
            // Keep track of the next pointer.  We always want to go to it, no matter what, when the windows get closed
            WizardPage nextPage = e.GetPage();

            e.SetPage(CurrentPage);

            Result2<LicenseAccount> result;
            using (new ConnectionScope(connectionInfo))
            {
                result = licenseService.RequestLicense();
            }

            if (result.Success)
            {
                isDirty = true;

                // jump to the designated page.
                e.SetPage(nextPage);
            }
            else
            {
                MessageHelper.ShowWarning(this, result.Message);
            }
        }

        /// <summary>
        /// Called when the process of creating or restoring the database has completed
        /// </summary>
        private void OnFinish(object sender, WizardCommitEventArgs e)
        {
            MessageBus2.GetMessageStream().Send(new ImportStartedMessage(this), ResourceLookup.CreateTimeout("", 4));

            databaseChanged = false;

            this.instanceNameText = "";

            connectionInfo.ApplyConnectionSettings();

            if (GetSelectedSetupOption() == ServerEdition.Custom11)
            {
                StoreSetupLauncher.CreateStoreWithWizard(this, licenseService.AccountWizard.Email, licenseService.AccountWizard.GetKey());
                return;
            }

            if (VersionInfo.DatabaseExists())
            {
                UserSession2.Logoff();
            }

            if (isDirty)
            {
                Result2<LogonStatus> loginResult = lifetimeScope.Resolve<UserAccountService>().Logon(new LogonCredentials(licenseService.AccountWizard.Email, licenseService.AccountWizard.GetKey(), true));

                if (loginResult.Value != LogonStatus.Success)
                {
                    MessageHelper.ShowError(this, loginResult.Message);
                }
            }
        }

        /// <summary>
        /// The window is closing, and we need to roll back any changes left behind
        /// </summary>
        private void OnWizardClosed(object sender, FormClosedEventArgs e)
        {
            if (databaseChanged)
            {
                RollbackDatabaseChanges();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
