using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.Upload;
using RenvaTia.Stores.UI.Platforms.Odbc.Controls;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    /// <summary>
    /// Child wizard page to allow the user to configure the upload connection string
    /// </summary>
    public partial class UploadConnectionPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly OdbcDataSource dbConnectionBuilderFactory;
        private OdbcStoreEntity store;
        private bool connectionInitialized = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadConnectionPage(IDispatcher dispatcher, OdbcDataSource dbConnectionBuilderFactory)
        {
            this.dbConnectionBuilderFactory = dbConnectionBuilderFactory;
            InitializeComponent();
            dataSourceConnection.SetDispatcher(dispatcher);
            dataSourceConnection.LoadConnectionType();
        }

        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber => 6;

        /// <summary>
        /// Pass data from the page into the next page
        /// </summary>
        private void OnStepNexting(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();

            if (store.UploadStrategy == (int) UploadStrategy.DoNotUpload ||
                store.UploadStrategy != (int) UploadStrategy.UseSeparateConnection &&
                !string.IsNullOrEmpty(store.ImportConnectionString))
            {
                e.Skipped = true;
                e.AdvanceDefault = false;
                return;
            }

            if (!string.IsNullOrWhiteSpace(store.UploadConnectionString) && !connectionInitialized)
            {
                dataSourceConnection.DataSource = dbConnectionBuilderFactory.Get(store, useConnectionString: false);
                connectionInitialized = true;
            }
        }

        /// <summary>
        /// Moving to the next page we need to pull data off of the page
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (dataSourceConnection.IsConnectionValid())
            {
                store.UploadConnectionString = dataSourceConnection.DataSource.Serialize();
                return;
            }

            e.NextPage = this;
        }
    }
}
