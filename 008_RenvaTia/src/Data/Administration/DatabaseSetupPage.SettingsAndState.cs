/*
 * Turns the setup page's controls into XML settings elements and refreshes what the page shows
 * about the current connection. The four builders each wrap a Server value and a SkipSqlCheck flag
 * under a differently named root. BuildPasswordXml takes lastDatabaseName and a fixed true instead
 * of the controls, and BuildFullXml adds Confirm. RefreshState reads selectedInstance,
 * databaseChanged and connectionInfo, and it only queries the server when the connection string
 * differs from the one cached in selectedInstance.
 */
using System.Data.Common;
using System.Xml.Linq;
using log4net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Data;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Wizard page for setting up the database
    /// </summary>
    public partial class DatabaseSetupPage : WizardForm
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DatabaseSetupPage));

        /// <summary>
        /// Serialize the server settings
        /// </summary>
        private XElement BuildServerXml()
        {
            return new XElement("Settings",
                new XElement("Server", databaseNameTextBox.Text),
                new XElement("SkipSqlCheck", localDbRadio.Checked));
        }

        private XElement BuildDatabaseXml()
        {
            return new XElement("Settings2",
                new XElement("Server", databaseNameTextBox.Text),
                new XElement("SkipSqlCheck", localDbRadio.Checked));
        }

        /// <summary>
        /// The values come from the stored lastDatabaseName rather than the text box, and
        /// SkipSqlCheck is always true.
        /// </summary>
        private XElement BuildPasswordXml() =>
            new XElement("Settings3",
                new XElement("Server", lastDatabaseName),
                new XElement("SkipSqlCheck", true)
            );

        private XElement BuildFullXml()
        {
            return new XElement("Settings4",
                new XElement("Server", databaseNameTextBox.Text),
                new XElement("SkipSqlCheck", localDbRadio.Checked),
                new XElement("Confirm", true));
        }

        /// <summary>
        /// Refresh state for the database name and connection
        /// </summary>
        private async Task RefreshState()
        {
            // Pending database changes are rolled back on every call, including calls that then
            // return early because the instance is unchanged.
            if (databaseChanged)
            {
                RollbackDatabaseChanges();
            }

            // Comparing against the cached connection string avoids a round trip to the server
            // when nothing changed.
            if (selectedInstance == connectionInfo.AuthenticationMode.GetSqlConnectionString())
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            detectedBox.Visible = true;
            progressPanel.Visible = false;

            linkPanel.Visible = true;
            advancedPanel.Visible = false;

            using (DbConnection con = connectionInfo.CreateConnection())
            {
                // ConfigureAwait(true) resumes on the UI thread, which the control updates after
                // the await need.
                dbNameLabel.Text = await DatabaseMaintenance.GetDatabaseName(con, "SELECT DB_NAME()").ConfigureAwait(true);
                databaseNameTextBox2.Text = dbNameLabel.Text;
                // The link is moved only after the label gets its new text, so it sits one pixel
                // right of the label's current right edge.
                showDbLink.Left = dbNameLabel.Right + 1;

                databaseFolderBox.Text = SqlLogWriter.DescribeConnection(con);
            }

            // The cache is updated only after the queries succeed, so if one throws, the next call
            // tries again.
            selectedInstance = connectionInfo.AuthenticationMode.GetSqlConnectionString();
        }

        /// <summary>
        /// Setup state of the database
        /// </summary>
        public enum SetupState
        {
            /// <summary>
            /// Install the database
            /// </summary>
            Install = 0,

            /// <summary>
            /// Skip the installation
            /// </summary>
            Skip2 = 1
        }

        /// <summary>
        /// Edition of the server
        /// </summary>
        private enum ServerEdition
        {
            Express = 0,
            Custom11 = 1,
            Default2 = 2
        }
    }
}
