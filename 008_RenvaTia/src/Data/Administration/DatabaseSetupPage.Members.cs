using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.UI;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Connection;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Members the page's other parts call that none of them holds: the server page's connect and Next,
    /// the database page's refresh, the restore page's controls
    /// </summary>
    public partial class DatabaseSetupPage : WizardForm
    {
        // The connection that reached the server chosen in the server list, null until one does
        private ConnectionInfo serverConnection;

        /// <summary>
        /// Connect to the server chosen in the list and fill the grid with its RenvaTia databases
        /// </summary>
        private async Task ConnectToDatabaseAsync()
        {
            string serverText = serverComboBox.Text.Trim();
            string server = serverText;

            if (serverText == LocalOnlyLabel && ConnectionManager3.HasActiveInstance())
            {
                server = ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance;
            }
            else if (serverText == "Local instance")
            {
                server = @"(localdb)\" + SqlInstance.GetLocalDbInstanceName();
            }

            serverConnection = null;
            databaseGrid.Rows.Clear();
            authIcon.Visible = authLabel.Visible = advancedSection.Visible = false;

            if (server.Length == 0)
            {
                return;
            }

            credentialsPanel.Visible = true;

            ConnectionInfo existing = ConnectionManager3.HasActiveInstance() ? ConnectionManager3.GetActiveInstance().AuthenticationMode : null;
            ConnectionInfo found = await Task.Run(() => SqlInstance.FindWorkingConnection(server, existing)).ConfigureAwait(true);

            IEnumerable<RecordItem> databases = Enumerable.Empty<RecordItem>();
            if (found != null)
            {
                using (DbConnection con = new ConnectionManager3(found).CreateConnection())
                {
                    databases = await DatabaseMaintenance.LoadScriptsAsync(con).ConfigureAwait(true);
                }
            }

            // The user chose another server while this one was being tried
            if (serverComboBox.Text.Trim() != serverText)
            {
                return;
            }

            credentialsPanel.Visible = false;
            authIcon.Visible = authLabel.Visible = advancedSection.Visible = found == null;

            if (found != null)
            {
                serverConnection = found;
                PopulateDatabaseGrid(databases, found);
            }
        }

        /// <summary>
        /// Next on the server page: an existing database chosen in the grid is used as it is, else a new one is made on the server
        /// </summary>
        private async Task OnNextPageAsync(object sender, WizardSteppingEventArgs e)
        {
            if (serverConnection == null)
            {
                await ConnectToDatabaseAsync().ConfigureAwait(true);
            }

            if (serverConnection == null)
            {
                MessageHelper.ShowError(this, "Could not connect to '" + serverComboBox.Text + "'.");
                e.SetPage(CurrentPage);
                return;
            }

            connectionInfo.AuthenticationMode.CopyFrom(serverConnection);

            if (!showGrid)
            {
                e.SetPage(attachSelectionPage);
                return;
            }

            RecordItem database = databaseGrid.SelectedElements.Count == 0 ? null : ((GridRow) databaseGrid.SelectedElements[0]).Tag as RecordItem;
            if (database == null)
            {
                MessageHelper.ShowError(this, "Select a database to use.");
                e.SetPage(CurrentPage);
                return;
            }

            if (database.Status != DatabaseStatus.OK || database.SchemaVersion > VersionInfo.GetRequiredSchemaVersion())
            {
                MessageHelper.ShowError(this, "The selected database can't be used with this version of RenvaTia.");
                e.SetPage(CurrentPage);
                return;
            }

            connectionInfo.AuthenticationMode.DatabaseName = database.Name;
            e.SetPage((WizardPage) licenseService);
        }

        /// <summary>
        /// The database page is being entered: show the name and folder for the new database on the chosen server
        /// </summary>
        private Task OnDatabaseSteppingAsync(object sender, WizardSteppedEventArgs e) => RefreshState();

        /// <summary>
        /// The restore can go on only where the server can read the backup file
        /// </summary>
        private void UpdateControls(bool canRestore)
        {
            NextEnabled = canRestore;
        }
    }
}
