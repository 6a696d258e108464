/*
 * Runs the server and installation steps of the database setup wizard. A BackgroundWorker searches
 * the network for SQL Server instances and fills the server list on the UI thread. Showing or
 * confirming a server starts an asynchronous connection, and the databases found there fill a grid
 * with a status for each. When a new instance is needed, the install page relaunches the
 * installer, a poll timer drives the progress bar, and the finish handler either moves on, adds a
 * restart page, or reports the error. The database confirmation step creates the database and
 * undoes that change through RollbackDatabaseChanges if the install fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles;
using RenvaTia.Data.Connection;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Wizard for setting up a database to be used by RenvaTia
    /// </summary>
    public partial class DatabaseSetupPage : WizardForm
    {
        /// <summary>
        /// Validate the name of the instance is good
        /// </summary>
        private bool ValidateInstanceName(string name)
        {
            // Each check assigns error rather than adding to it, so when several checks fail only
            // the last message is shown. For example, an empty name fails both the first check and
            // the pattern check, and the user sees the pattern message.
            string error = "";

            if (string.IsNullOrEmpty(name))
            {
                error = @"-- you didn't type anything, genius.

";
            }

            if (name.ToLower() == @"create new" || name.ToLower() == SqlInstance.GetDefaultInstanceName().ToLower())
            {
                error = string.Format(@"-- you really expect it to work if you choose '{0}'?

", SqlInstance.GetDefaultInstanceName());
            }

            // In .NET, \w matches Unicode letters, digits and the underscore, so "Renva_2" passes
            // while "my db" fails because of the space.
            if (!Regex.Match(name, @"^[\w\-]+$").Success)
            {
                error = @"-- only letters, digits, '-', and '_' can be used.

";
            }

            // Check for instances that already exist
            if (SqlInstance.IsInstanceInstalled(name))
            {
                error = @"-- that's a name reserved for SQL Server: " + name + @"

";
            }

            // A false return always follows a shown error message.
            if (error.Length > 0)
            {
                MessageHelper.ShowError(this, error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Only one of the instance radio buttons can be checked at a time
        /// </summary>
        private void OnRadioCheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other buttons raises this handler for each of them, and this early
            // return keeps those calls from doing anything.
            if (!((RadioButton) sender).Checked)
            {
                return;
            }

            List<RadioButton> radioButtons = new List<RadioButton>();
            radioButtons.Add(localInstanceRadio);
            radioButtons.Add(this.defaultInstanceRadio);
            radioButtons.Add(this.customInstanceRadio);

            // The three radio buttons are unchecked by hand, so exactly one is checked after any
            // selection, whichever containers hold them.
            foreach (RadioButton button in radioButtons)
            {
                if (button != sender)
                {
                    button.Checked = false;
                }
            }

            // The name box can be used only with the custom instance option.
            this.databaseNameTextBox.Enabled = this.customInstanceRadio.Checked;
        }

        /// <summary>
        /// Select the default instance option
        /// </summary>
        private void SelectDefaultInstance(object sender, EventArgs e)
        {
            this.defaultInstanceRadio.Checked = true;
        }

        /// <summary>
        /// Select the local instance option
        /// </summary>
        private void SelectLocalInstance(object sender, EventArgs e)
        {
            localInstanceRadio.Checked = true;
        }

        /// <summary>
        /// Select the custom instance option
        /// </summary>
        private void SelectCustomInstance(object sender, EventArgs e)
        {
            this.customInstanceRadio.Checked = true;
        }

        /// <summary>
        /// Fills the list of available sql servers the current user can select.
        /// </summary>
        private void LoadServerList()
        {
            serverComboBox.Items.Clear();

            // A placeholder that cannot be selected fills the list while the search runs, and it
            // is cleared when results arrive.
            serverComboBox.Items.Add(new DropDownItem("Searching for SQL Server instances on the network...", eventLock, RenvaTia.Properties.Resources.indiciator_green) { Selectable = false });
            serverComboBox.RefreshItems();

            // The search runs on a worker thread, and its result comes back through ReportProgress
            // rather than RunWorkerCompleted. ProgressChanged is raised on the thread that started
            // the worker, so its handler may touch controls.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.ProgressChanged += OnServerListProgressChanged;
            worker.DoWork += EnumerateSqlServers;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Search for sql servers
        /// </summary>
        private void EnumerateSqlServers(object sender, DoWorkEventArgs e)
        {
            // The array is sent as the progress state and arrives as e.UserState in
            // OnServerListProgressChanged.
            string[] servers = SqlInstance.GetSqlServerInstances();

            ((BackgroundWorker) sender).ReportProgress(0, servers);
        }

        /// <summary>
        /// Fills the list of available servers with the sql servers that were found
        /// </summary>
        private void OnServerListProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // If the wizard has been closed or hidden by the time results arrive, the list is left
            // as it is. CancelAsync only sets the worker's cancellation flag.
            if (TopLevelControl == null || !TopLevelControl.Visible)
            {
                ((BackgroundWorker) sender).CancelAsync();
                return;
            }

            authPanel.Top = credentialsPanel.Top;
            authPanel.Visible = true;
            credentialsPanel.Visible = false;

            serverComboBox.Items.Clear();
            // The first entry is an informational item, not a server, which is why
            // SelectFirstServer picks index 1.
            serverComboBox.Items.Add(new DropDownItem("Before selecting a server, make sure you know which ones are connected to the network.", syncLock, RenvaTia.Properties.Resources.arrows_green_static) { CloseOnSelect = false });

            string[] servers = (string[]) e.UserState;

            // The local instance entry is offered only when LocalDB is installed, and it always
            // comes before the network servers.
            if (SqlInstance.IsLocalDbInstalled())
            {
                serverComboBox.Items.Add(new DropDownItem("Local instance", RenvaTia.Properties.Resources.server));
            }

            foreach (string server in servers)
            {
                // An entry whose first path segment equals this machine's name, ignoring case,
                // gets the local server icon; any other entry gets the client icon.
                serverComboBox.Items.Add(new DropDownItem(server, string.Compare(SqlInstance.GetFirstPathSegment(server), Environment.MachineName, true) == 0 ? RenvaTia.Properties.Resources.server : RenvaTia.Properties.Resources.server_client2));
            }

            serverComboBox.RefreshItems();

            // A server is picked automatically only when the existing-database page is the current
            // page.
            if (CurrentPage == existingPage)
            {
                SelectFirstServer();
            }
        }

        /// <summary>
        /// Selects the first server in the list if nothing is selected yet
        /// </summary>
        private void SelectFirstServer()
        {
            // Index 0 is the informational entry, so Count must exceed 1 for a real server to
            // exist. If text has already been typed or chosen, nothing changes.
            if (serverComboBox.Text.Length == 0 && serverComboBox.Items.Count > 1)
            {
                serverComboBox.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The page with the server list is being shown
        /// </summary>
        private void OnWizardPageShowing(object sender, WizardCommitEventArgs e)
        {
            // showGrid decides both the header wording and whether the database grid is visible.
            gridHeaderLabel.Text = showGrid ? "Find RenvaTia Database:" : "Select Database:";
            ((Control) databaseGrid).Visible = showGrid;

            if (e.IsNavigatingForward())
            {
                // Going forward, an active connection's server is prefilled (LocalDB is shown as
                // LocalOnlyLabel) and the credentials panel is hidden; otherwise the first found
                // server is picked. Either way, a connection attempt then starts without being
                // awaited.
                if (ConnectionManager3.HasActiveInstance())
                {
                    serverComboBox.Text = ConnectionManager3.GetActiveInstance().AuthenticationMode.IsLocalDb ? LocalOnlyLabel : ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance;

                    credentialsPanel.Visible = false;
                }
                else
                {
                    SelectFirstServer();
                }

                ConnectToDatabaseAsync().Forget();
                return;
            }

            // Going back only reselects the first server and does not connect.
            SelectFirstServer();
        }

        /// <summary>
        /// Keep the mouse wheel from changing the server while the list is closed
        /// </summary>
        private void OnServerListMouseDown(object sender, MouseEventArgs e)
        {
            // The cast requires the handler to be attached to an event whose arguments are
            // HandledMouseEventArgs, such as MouseWheel. Setting Handled stops the closed combo
            // box from changing its selection.
            if (!serverComboBox.DroppedDown)
            {
                ((HandledMouseEventArgs) e).Handled = true;
            }
        }

        /// <summary>
        /// User wants to connect to the selected server
        /// </summary>
        private void OnConnectClick(object sender, EventArgs e)
        {
            ConnectToDatabaseAsync().Forget();
        }

        /// <summary>
        /// Pressing enter in the server list connects to the server
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the Return key, so the form's default handling does not also
            // act on it. Any other key goes to the base class.
            if (serverComboBox.Focused && keyData == Keys.Return)
            {
                ConnectToDatabaseAsync().Forget();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Fill the grid with the databases found on the server
        /// </summary>
        [ActionTiming]
        private void PopulateDatabaseGrid(IEnumerable<RecordItem> databases, ConnectionInfo connection)
        {
            databaseGrid.Rows.Clear();

            // Rows are added in name order. isCurrentConnection requires both the server instance
            // and the database name to equal the active connection's, compared case-sensitively.
            foreach (RecordItem database in databases.OrderBy(x => x.Name))
            {
                string lastUsed = "";
                string lastOrder = "";

                bool isCurrentConnection = ConnectionManager3.HasActiveInstance() &&
                                           ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance == connection.ServerInstance &&
                                           ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName == database.Name;

                string status;
                Bitmap icon;

                if (isCurrentConnection)
                {
                    status = "You are currently connected to this RenvaTia database.";
                    icon = RenvaTia.Properties.Resources.data_ok_16;
                }
                else if (database.Status == DatabaseStatus.OK)
                {
                    icon = database.IsArchive ? RenvaTia.Properties.Resources.data_time_16 : RenvaTia.Properties.Resources.data_16;

                    // The schema version is compared with the one this program requires. Higher
                    // means the database needs a newer program, lower means it can be upgraded,
                    // and equal means it is ready. For example, with a required version of 12, a
                    // database at 11 gets the upgrade message.
                    if (database.SchemaVersion > VersionInfo.GetRequiredSchemaVersion())
                    {
                        status = "This database requires a newer version of RenvaTia.";
                    }
                    else if (database.SchemaVersion < VersionInfo.GetRequiredSchemaVersion())
                    {
                        status = "This database can be upgraded to be used with RenvaTia.";
                    }
                    else
                    {
                        status = "This is a RenvaTia database.";
                    }
                }
                else if (database.Status == DatabaseStatus.Unknown)
                {
                    icon = RenvaTia.Properties.Resources.data_unknown_16;
                    status = "This database contains schema that RenvaTia is unable to migrate.";
                }
                else
                {
                    icon = RenvaTia.Properties.Resources.data_error_16;
                    status = "This database contains schema that is invalid for RenvaTia.";
                }

                // The archive note is appended to whichever status was chosen, including the
                // current-connection one.
                if (database.IsArchive)
                {
                    status += "  (Archive)";
                }

                if (!string.IsNullOrWhiteSpace(database.LastUsedBy))
                {
                    // Dates are converted to local time and shown in the short date format. Each
                    // column stays empty when its user name or order number is blank.
                    lastUsed = string.Format("User: {0} - {1}", database.LastUsedBy, database.LastUsedOn.ToLocalTime().ToString("d"));
                }

                if (!string.IsNullOrWhiteSpace(database.LastOrderNumber))
                {
                    lastOrder = string.Format("Order: {0} - {1}", database.LastOrderNumber, database.LastOrderDate.ToLocalTime().ToString("d"));
                }

                // The name to display
                string displayName = database.Name;

                // For LocalDB only: this installation's own instance is shown as "(current
                // installation)". Other registered instances are hidden by setting displayName to
                // null, which skips their row below.
                if (connection.IsLocalDb)
                {
                    if (database.Name == DatabaseMaintenance.GetOrCreateInstanceName())
                    {
                        displayName = "(current installation)";
                    }
                    else if (DatabaseMaintenance.IsInstanceRegistered(database.Name))
                    {
                        displayName = null;
                    }
                }

                if (displayName != null)
                {
                    GridCell[] cells = new GridCell[] { new GridCell("", icon), new GridCell(displayName),  new GridCell(status), new GridCell(lastUsed), new GridCell(lastOrder) };

                    // The RecordItem is kept in the row's Tag so the row can be traced back to its
                    // database.
                    databaseGrid.Rows.Add(new GridRow(cells) { Tag = database });

                    // Mark the row if its our current one
                    if (isCurrentConnection)
                    {
                        // The row just added is the last one, so this selects the current
                        // connection's row.
                        databaseGrid.Rows[databaseGrid.Rows.Count - 1].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Open the help page for SQL Server
        /// </summary>
        private void OnHelpClick(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("https://www.microsoft.com/en-us/download/details.aspx?id=57474", this);
        }

        /// <summary>
        /// Skip the install if the instance already exists
        /// </summary>
        private void OnSelectingInstancePage(object sender, WizardCommitEventArgs e)
        {
            // An instance that is already installed needs no install, so the event is marked both
            // cancelled and handled.
            if (SqlInstance.IsInstanceInstalled(this.databaseNameTextBox.Text))
            {
                e.SetCancelled(true);
                e.SetHandled(true);
            }
        }

        /// <summary>
        /// Moving on from the install page.  Start the installation of SQL Server.
        /// </summary>
        private void OnInstallPageStepping(object sender, WizardMovingEventArgs e)
        {
            // The order of checks matters. A reboot-required exit code from an earlier run jumps
            // to the last page, which is the restart page that OnSqlInstallFinished appends. An
            // instance that already exists goes to the attach page. Only when neither applies does
            // an install start.
            if (primaryInstaller.GetExitCode() == SqlServerInstaller.GetRebootRequiredCode())
            {
                e.SetPage(Pages[Pages.Count - 1]);
                return;
            }

            if (SqlInstance.IsInstanceInstalled(this.databaseNameTextBox.Text))
            {
                e.SetPage(attachSelectionPage);
                return;
            }

            // While installing, the busy panel replaces the local panel, navigation is disabled
            // and the wizard stays on this page. OnSqlInstallFinished reverses these changes.
            Cursor.Current = Cursors.WaitCursor;
            busyPanel.Location = localPanel.Location;
            busyPanel.Visible = true;
            localPanel.Visible = false;
            NextEnabled = false;
            BackEnabled = false;
            e.SetPage(CurrentPage);

            try
            {
                primaryInstaller.RelaunchWithArguments(this.databaseNameTextBox.Text, SqlInstance.GetLocalDbInstanceName());
                installProgress.Value = 0;
                pollTimer.Start();
                // Clearing Tag makes UpdateInstallProgress start a fresh stopwatch for this run.
                // The timer ticks on the UI thread, so no tick can run between Start and this
                // line.
                pollTimer.Tag = null;
            }
            catch (Win32Exception ex)
            {
                // These three native error codes are reported as a cancellation, and any other
                // launch failure shows its message. In both cases the page is restored so the user
                // can try again.
                if (ex.NativeErrorCode == 1602 || ex.NativeErrorCode == 1603 || ex.NativeErrorCode == 1223)
                {
                    MessageHelper.ShowInformation(this, "SQL installation was cancelled.");
                }
                else
                {
                    MessageHelper.ShowError(this, "Could not launch SQL Server installation:\n\n" + ex.Message);
                }

                busyPanel.Visible = false;
                localPanel.Visible = true;
                NextEnabled = true;
                BackEnabled = true;
            }
        }

        /// <summary>
        /// Update the progress of the SQL Server installation
        /// </summary>
        private void UpdateInstallProgress(object sender, EventArgs e)
        {
            // Progress has two phases. While the installer file is smaller than its expected size,
            // the bar covers 0 to 33 in proportion: 50 of 150 MB gives 33 * 50 / 150 = 11. Once
            // the file is complete, the time since the first such tick adds up to 66 points over
            // 300 seconds, capped at 98. After 150 seconds the bar shows 33 + 33 = 66, and from
            // 296 seconds on it stays at 98.
            InstallationFile installationFile = installer.GetInstallationFile(SqlInstallerFile.Installer);

            long totalSize = installationFile.FileSize;
            FileInfo file = new FileInfo(primaryInstaller.GetLocalFilePath(installationFile));

            if (!file.Exists)
            {
                installProgress.Value = 0;
                return;
            }

            if (file.Length < totalSize)
            {
                installProgress.Value = (int)(33 * file.Length / (double)totalSize);
                return;
            }

            Stopwatch watch = pollTimer.Tag as Stopwatch;
            if (watch == null)
            {
                watch = Stopwatch.StartNew();
                pollTimer.Tag = watch;
            }

            installProgress.Value = Math.Min(98, 33 + (int)((watch.Elapsed.TotalSeconds / 300) * 0.66 * 100));
        }

        /// <summary>
        /// Raised when the SQL Server installation has finished
        /// </summary>
        private void OnSqlInstallFinished(object sender, EventArgs e)
        {
            // The installer may report completion on another thread. This re-posts the call to the
            // UI thread and returns, so the rest of the method always runs there.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnSqlInstallFinished), new object[] { sender, e });
                return;
            }

            pollTimer.Stop();

            // Success requires both a zero exit code and the instance actually being present.
            if (primaryInstaller.GetExitCode() == 0 && SqlInstance.IsInstanceInstalled(this.databaseNameTextBox.Text))
            {
                // The connection is switched off Windows authentication and pointed at the new
                // instance, and the instance name is recorded in installedInstances.
                connectionInfo.AuthenticationMode.UserContext("");
                connectionInfo.AuthenticationMode.Password = SqlInstance.GetLocalDbInstanceName();
                connectionInfo.AuthenticationMode.WindowsAuth = false;
                connectionInfo.AuthenticationMode.ServerInstance = Environment.MachineName + "" + this.databaseNameTextBox.Text;

                installedInstances.Add(this.databaseNameTextBox.Text);

                using (DbConnection con = connectionInfo.CreateConnection())
                {
                    // The log writer is initialized on a fresh connection to the new instance
                    // before the wizard moves on.
                    SqlLogWriter.Initialize(con);
                }

                MoveNext();
            }
            else if (primaryInstaller.GetExitCode() == SqlServerInstaller.GetRebootRequiredCode())
            {
                // The restart page is appended at the end of Pages, which is the page
                // OnInstallPageStepping jumps to when it sees the reboot code.
                Pages.Add(new RestartPromptPage("", InteractionMode.Modeless, BuildFullXml));
                MoveNext();
            }
            else
            {
                MessageHelper.ShowError(this, "Error occurred while attempting to install SQL Server:\n\n" + SqlServerInstaller.GetErrorMessage(primaryInstaller.GetExitCode()));
                NextEnabled = true;
                BackEnabled = true;
            }

            // The panels are restored in every outcome, but navigation is re-enabled only on the
            // error path.
            busyPanel.Visible = false;
            localPanel.Visible = true;
        }

        /// <summary>
        /// Check to see if they are able to close the dialog
        /// </summary>
        private void ValidateOnClosing(object sender, CancelEventArgs e)
        {
            // Closing is refused with a warning while CanCancel is false, so the wizard cannot be
            // closed in the middle of an install.
            if (!CanCancel)
            {
                MessageHelper.ShowWarning(this, "Please wait for the database installation to finish.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Create the database and move on to the next step
        /// </summary>
        private void OnConfirmDatabaseStep(object sender, WizardMovingEventArgs e)
        {
            try
            {
                string databaseName = databaseNameTextBox2.Text.Trim();

                if (!Regex.Match(databaseName, "").Success)
                {
                    MessageHelper.ShowWarning(this, @"You must specify a database name that begins with 'RenvaTia' to connect to.");
                    e.SetPage(CurrentPage);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // ApplyScript runs before DatabaseName is set. databaseChanged and
                // instanceNameText are set only after it succeeds, and RollbackDatabaseChanges
                // relies on them.
                using (DbConnection con = connectionInfo.CreateConnection())
                {
                    DatabaseMaintenance.ApplyScript(databaseName, databaseFolderBox.Text, con);
                }

                connectionInfo.AuthenticationMode.DatabaseName = databaseName;
                databaseChanged = true;
                instanceNameText = connectionInfo.AuthenticationMode.DatabaseName;

                // With the Default2 option the wizard goes on to the attach file page; every other
                // option installs the database here.
                if (GetSelectedSetupOption() == ServerEdition.Default2)
                {
                    e.SetPage(attachFilePage);
                }
                else
                {
                    try
                    {
                        // InstallDatabase runs inside a ConnectionScope for connectionInfo. Any
                        // failure first rolls the change back and is then rethrown. SQL and script
                        // errors are reported by the catches below, which keep the wizard on this
                        // page, while other exception types leave this method.
                        using (new ConnectionScope(connectionInfo))
                        {
                            DatabaseMaintenance.InstallDatabase();
                        }
                    }
                    catch
                    {
                        RollbackDatabaseChanges();
                        throw;
                    }

                    e.SetPage((WizardPage) licenseService);
                }
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(CurrentPage);
            }
            catch (SqlScriptException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Undo the changes made to the database
        /// </summary>
        private void RollbackDatabaseChanges()
        {
            // Rolls back at most once per change: both flags are reset at the end even if the
            // rename failed, so a second call returns here.
            if (!databaseChanged)
            {
                return;
            }

            try
            {
                DatabaseMaintenance.ChangeDatabaseName(connectionInfo, instanceNameText);
                connectionInfo.AuthenticationMode.DatabaseName = "";
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowError(this, "Could not update schema version to 19: " + ex.Message);
            }

            databaseChanged = false;
            instanceNameText = "";
        }

        /// <summary>
        /// Display the panel with the advanced options
        /// </summary>
        private void OnShowAdvancedLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The advanced panel takes the link panel's place.
            advancedPanel.Top = linkPanel.Top;
            linkPanel.Visible = false;
            advancedPanel.Visible = true;
        }

        /// <summary>
        /// User wants to verify the connection to SQL Server
        /// </summary>
        private void OnVerifyConnectionClick(object sender, EventArgs e)
        {
            // The progress panel replaces the detected box only when the connection has sysadmin
            // rights; otherwise an error names the server edition and nothing else changes.
            if (!connectionInfo.HasSysadminRights())
            {
                MessageHelper.ShowError(this, "Could not connect SQL Server" + connectionInfo.GetServerEdition() + ".");
                return;
            }

            detectedBox.Visible = false;
            progressPanel.Visible = true;
        }

        /// <summary>
        /// Click event for the browse button.  Present the dialog to allow the user to select the folder
        /// </summary>
        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            folderBrowser.SelectedPath = databaseFolderBox.Text;

            // The folder browser opens at the current folder, and the text box changes only when
            // the user confirms with OK.
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                databaseFolderBox.Text = folderBrowser.SelectedPath;
            }
        }
    }
}
