/*
 * This wizard page lets the user choose a SQL Server instance, tests a connection to it off the UI
 * thread, and then either picks an existing database or goes on to name a new one.
 * TestServerConnection keeps the last tested instance and credentials in previousConnection. It
 * skips a retest when nothing has changed, and drops a result if a newer test began while it was
 * waiting. OnStepNext checks the server entry, the SQL account, security and sysadmin rights in
 * order before it picks the next page. The shared state is connection, previousConnection and
 * useExistingDatabase.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Screen for setting up a database client to use a certain database.  Can do testing in the background to not block UI thread on remote connections.
    /// </summary>
    public partial class DatabaseSetupPage : WizardForm
    {
        // logger and the Build*Xml methods stand in DatabaseSetupPage.SettingsAndState.cs

        #region Events

        /// <summary>
        /// When combobox is dropped down, refresh all SQL instances on network
        /// </summary>
        private async void OnDropDown(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected. In that case, and when the item has
            // a null Value, the method falls through to RefreshServers.
            DropDownItem originalSelectedItem = serverInput.SelectedItem as DropDownItem;
            if (originalSelectedItem != null)
            {
                // if we re-selected the custom option, force retest by clearing the old connect qualifier
                if (originalSelectedItem.Value != null)
                {
                    if (originalSelectedItem.Value == customInstanceQualifier)
                    {
                        ResetTestConnection();
                    }

                    // Need to reset the selected index to -1 so that after a refresh we always get an index changed event - even if the user re-selects the same index
                    serverInput.SelectedIndexChanged -= OnChangeServer;
                    serverInput.SelectedIndex = -1;
                    serverInput.SelectedIndexChanged += OnChangeServer;
                    // An item with a Value returns here without refreshing the server list.
                    return;
                }
                else
                {
                    // The item's text is copied into the editable box so it stays visible while
                    // the list is refreshed.
                    serverInput.Text = originalSelectedItem.Text;
                }
            }

            await RefreshServers().ConfigureAwait(true);
        }

        /// <summary>
        /// Test the connection to the server that is entered
        /// </summary>
        private async Task TestServerConnection()
        {
            // The local device name is swapped for the default instance name, so both spellings
            // compare as the same instance below.
            string newText = serverInput.Text == SqlInstance.LocalDeviceName ?
                SqlInstance.GetDefaultInstanceName() :
                serverInput.Text;

            // A retest is skipped when the instance is unchanged and the authentication matches.
            // That means both use Windows authentication, or both use SQL authentication with the
            // same username and password.
            if (previousConnection != null && previousConnection.ConnectionInfo.SqlServerInstance == newText)
            {
                if (connection.ConnectionInfo.IsWindowsAuthentication && previousConnection.ConnectionInfo.IsWindowsAuthentication)
                {
                    return;
                }

                if (!connection.ConnectionInfo.IsWindowsAuthentication && !previousConnection.ConnectionInfo.IsWindowsAuthentication &&
                    previousConnection.ConnectionInfo.SqlUsername == connection.ConnectionInfo.SqlUsername &&
                    previousConnection.ConnectionInfo.Password == connection.ConnectionInfo.Password)
                {
                    return;
                }
            }

            // previousConnection is replaced before any await, so its reference identifies this
            // test run. The stale-result check below relies on that.
            previousConnection = new ConnectionManager3(connection);
            previousConnection.ConnectionInfo.SqlServerInstance = newText;

            // Blank server text clears the database list and hides every status control, then
            // stops without testing.
            if (string.IsNullOrWhiteSpace(newText))
            {
                databaseComboBox.Rows.Clear();
                databaseComboBox.EmptyText = "";
                connectionStatusPanel.Visible = false;
                testingConnection.Visible = false;
                resultConnection.Visible = false;
                resultSecondary.Visible = false;
                return;
            }

            connectionStatusPanel.Visible = true;
            databaseComboBox.Rows.Clear();
            databaseComboBox.EmptyText = "";
            databaseComboBox.Visible = false;

            testingConnection.Image = Resources.arrows_greengray;
            testingConnection.Visible = true;
            resultConnection.Text = $"Trying to connect to '{serverInput.Text}'.";
            resultConnection.Visible = true;
            resultSecondary.Visible = false;

            ConnectionManager3 testedConnection = previousConnection;
            // The probe is seeded with the current connection info if it already names an
            // instance. Otherwise it uses SQL credentials when IsSqlAuthAvailable is true, and
            // null when it is not.
            ConnectionInfo initialConnectionInfo = !string.IsNullOrEmpty(connection.ConnectionInfo.SqlServerInstance) ?
                connection.ConnectionInfo :
                ConnectionManager3.IsSqlAuthAvailable() ?
                    ConnectionManager3.FromSqlCredentials().ConnectionInfo :
                    null;

            // Task.Run keeps the possibly slow remote probe off the UI thread.
            // ConfigureAwait(true) resumes on the UI thread so the controls can be updated
            // afterwards.
            ConnectionInfo databaseConnection = await Task.Run(() =>
                SqlInstance.GetConnectionWithInitialFallback(testedConnection.ConnectionInfo.SqlServerInstance, initialConnectionInfo)).ConfigureAwait(true);

            IEnumerable<RecordItem> databases = null;

            if (databaseConnection != null)
            {
                using (DbConnection databaseSqlConnection = new ConnectionManager3(databaseConnection).OpenConnection())
                {
                    databases = await DatabaseMaintenance.GetDatabases(databaseSqlConnection).ConfigureAwait(true);
                }
            }

            // Check that the qualifier is still the same before updating the UI
            if (testedConnection != previousConnection)
            {
                return;
            }

            // The shared connection takes the new instance only after the result is confirmed as
            // current.
            connection.ConnectionInfo.SqlServerInstance = newText;

            // This reverses the mapping at the top, so the default instance is shown under the
            // local device name.
            string displayName = newText == SqlInstance.GetDefaultInstanceName() ? SqlInstance.LocalDeviceName : newText;

            if (databaseConnection == null)
            {
                testingConnection.Image = Resources.warning16;
                resultConnection.Text = $"Failed to connect to '{displayName}'";
                resultSecondary.Text = Resources.CouldNotAccessSQLInstance;
                databaseComboBox.EmptyText = "";
                databaseComboBox.Visible = false;
            }
            else
            {
                testingConnection.Image = Resources.check16;
                resultConnection.Text = string.Format("Connected to '{0}'{1}", displayName,
                    databaseConnection.IsWindowsAuthentication ?
                        " using Windows authentication." :
                        string.Format(" as '{0}'.", databaseConnection.SqlUsername));
                resultSecondary.Text = "Select a database below.";
                databaseComboBox.EmptyText = "No databases were found.";
                // The database list is shown only when the page is in existing-database mode.
                databaseComboBox.Visible = useExistingDatabase;

                // The credentials that actually connected are written into both connection and
                // previousConnection. A later test with the same settings then takes the early
                // return instead of probing again.
                connection.ConnectionInfo.SqlUsername = databaseConnection.SqlUsername;
                connection.ConnectionInfo.Password = databaseConnection.Password;
                connection.ConnectionInfo.IsWindowsAuthentication = databaseConnection.IsWindowsAuthentication;
                previousConnection.ConnectionInfo.SqlUsername = databaseConnection.SqlUsername;
                previousConnection.ConnectionInfo.Password = databaseConnection.Password;
                previousConnection.ConnectionInfo.IsWindowsAuthentication = databaseConnection.IsWindowsAuthentication;

                PopulateDatabaseComboBox(databases, databaseConnection);
            }

            // The secondary message is placed just right of the primary label, and it stays hidden
            // for LocalDb instances.
            resultSecondary.Left = resultConnection.Right;
            resultSecondary.Visible = !testedConnection.ConnectionInfo.IsLocalDb;
        }

        /// <summary>
        /// Next is being pressed
        /// </summary>
        private async Task OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // Setting e.NextPage to CurrentPage keeps the wizard on this page. Every failed check
            // below uses the same pattern.
            if (serverInput.Text.Length == 0)
            {
                MessageHelper.ShowError(this, "Enter the database server.");
                e.NextPage = CurrentPage;
                return;
            }

            // The DropDownItem is controlling the Text in this case, bypass the missing qualifier step
            connection.ConnectionInfo.SqlServerInstance = serverInput.Text == SqlInstance.LocalDeviceName
                ? SqlInstance.GetDefaultInstanceName()
                : serverInput.Text;
            // The catalog is cleared so one chosen on an earlier pass is not carried into the
            // checks. It is set again only after an existing database is selected successfully.
            connection.ConnectionInfo.SqlCatalog = "";

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                connection.EstablishInitialSqlAccount();

                // A failed account check stops here only for LocalDb and Express editions. Other
                // editions continue to the security check.
                if (!connection.VerifyEstablishedSqlAccount())
                {
                    if (GetServerEdition() == ServerEdition.LocalDb || GetServerEdition() == ServerEdition.Express)
                    {
                        MessageHelper.ShowError(this, "RenvaTia was unable to connect to your SQL instance. Your login may not have rights to deploy RenvaTia on that computer.");
                        e.NextPage = CurrentPage;
                        return;
                    }
                }

                if (!connection.VerifySecurity(ConnectionSecurity.Standard, this))
                {
                    e.NextPage = CurrentPage;
                    return;
                }

                // When the account is verified but lacks sysadmin, the user may enter other
                // credentials. Cancelling keeps the page, while OK continues without rechecking
                // here.
                if (connection.VerifyEstablishedSqlAccount() && !connection.VerifySysAdmin())
                {
                    logger.Info("Not a sysadmin.  Giving user the chance to log in with other credentials.");
                    using (ConnectionSettingsDialog dlg = new ConnectionSettingsDialog(connection))
                    {
                        if (dlg.ShowDialog(this) != DialogResult.OK)
                        {
                            e.NextPage = CurrentPage;
                            return;
                        }
                    }
                }

                // LocalDb also requires the sysadmin role before the wizard can move on.
                if (GetServerEdition() == ServerEdition.LocalDb && !connection.HasSysAdminRole())
                {
                    MessageHelper.ShowError(this, "RenvaTia requires you to have sysadmin rights on SQL Server in order to install or upgrade the database.");
                    e.NextPage = CurrentPage;
                    return;
                }
            }
            catch (SqlException ex)
            {
                // A SqlException thrown by any of the checks above is reported along with the
                // instance name, and the wizard stays on this page.
                MessageHelper.ShowError(this, "An error occurred while trying to connect to '" + connection.ConnectionInfo.SqlServerInstance + "':\r\n" + ex.Message);
                e.NextPage = CurrentPage;
                return;
            }

            if (useExistingDatabase)
            {
                // In existing-database mode, a selection in the database list is required.
                if (databaseComboBox.SelectedElements.Count == 0)
                {
                    MessageHelper.ShowError(this, "Please select a database to use or create new.");
                    e.NextPage = CurrentPage;
                    return;
                }

                // Each row's Tag holds the RecordItem that PopulateDatabaseComboBox created for
                // that database.
                string databaseName = ((RecordItem) databaseComboBox.SelectedElements[0].Tag).Name;

                using (DbConnection sqlConnection = connection.OpenConnection())
                {
                    RecordItem selectDatabaseResult = await DatabaseMaintenance.SelectDatabase(databaseName, sqlConnection).ConfigureAwait(true);

                    // The database is opened through the shared connection first. A non-success
                    // result keeps the page and leaves SqlCatalog empty.
                    if (selectDatabaseResult.Status != ResultStatus.Success)
                    {
                        MessageHelper.ShowError(this, "The selected database could not be accessed.");
                        e.NextPage = CurrentPage;
                        return;
                    }

                    // The catalog is recorded only once access has succeeded, and then the wizard
                    // skips ahead to the source page.
                    connection.ConnectionInfo.SqlCatalog = databaseName;
                    e.NextPage = sourcePage;
                }
            }
            else
            {
                // Creating a new database goes to the naming page instead, with no catalog set.
                e.NextPage = databaseNamePage;
            }
        }

        /// <summary>
        /// Let the user log in with other credentials, then refresh the servers
        /// </summary>
        private async void OnChangeLogin(object sender, EventArgs e)
        {
            using (SqlLoginDialog dlg = new SqlLoginDialog(connection))
            {
                // Cancelling the login dialog leaves the server list as it is. OK refreshes it
                // using the credentials the dialog may have changed.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                await RefreshServers().ConfigureAwait(true);
            }
        }
        #endregion
    }
}
