/*
 * Lets the user set and test the ODBC connection used for import. Entering the page either skips
 * it or preloads the control from the store's saved import connection string. Stepping next writes
 * the control's serialized data source back to the store only when the connection validates;
 * otherwise the wizard stays here.
 */
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.Upload;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Import
{
    /// <summary>
    /// Child wizard page to allow the user to configure the import connection
    /// </summary>
    public partial class ImportConnectionPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly OdbcDataSource dbConnectionBuilderFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportConnectionPage(IDispatcher dispatcher, OdbcDataSource dbConnectionBuilderFactory)
        {
            this.dbConnectionBuilderFactory = dbConnectionBuilderFactory;
            // InitializeComponent creates dataSourceConnection, so the dispatcher and
            // connection-type setup must come after it.
            InitializeComponent();
            dataSourceConnection.SetDispatcher(dispatcher);
            dataSourceConnection.LoadConnectionType();
        }

        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber => 0;

        /// <summary>
        /// Prepare the UI for our first page
        /// </summary>
        private void OnStepInto(object sender, WizardSteppedEventArgs e)
        {
            OdbcStoreEntity store = GetStore<OdbcStoreEntity>();

            // The page is shown when mapping is required or the import strategy is a separate
            // connection; otherwise it is skipped without the wizard's default advance.
            if (!store.IsMappingRequired && store.ImportStrategy != (int) UploadStrategy.UseSeparateConnection)
            {
                e.Skipped = true;
                e.AdvanceDefault = false;
                return;
            }

            // A blank saved string leaves the control's current data source in place.
            if (!string.IsNullOrWhiteSpace(store.ImportConnectionString))
            {
                dataSourceConnection.DataSource = dbConnectionBuilderFactory.Get(store);
            }
        }

        /// <summary>
        /// Save data back up into the context
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OdbcStoreEntity store = GetStore<OdbcStoreEntity>();

            // On a valid connection the store gets the serialized data source and the wizard
            // advances; on failure, NextPage = this keeps the user here to correct it.
            if (dataSourceConnection.IsConnectionValid())
            {
                store.ImportConnectionString = dataSourceConnection.DataSource.Serialize();
                return;
            }

            e.NextPage = this;
        }
    }
}
