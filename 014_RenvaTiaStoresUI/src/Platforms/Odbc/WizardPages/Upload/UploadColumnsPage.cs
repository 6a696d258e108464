/*
 * Lets the user choose the columns used to upload to the ODBC data source. Entering the page reads
 * the store and skips the page when upload or mapping is off. Otherwise it builds a new view
 * model, or reuses the cached one, and binds it to uploadControl. Stepping next validates that
 * view model and saves it into the store, or keeps the wizard on this page.
 */
using System;
using Autofac.Features.Indexed;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.DataSource.Schema;
using RenvaTia.Stores.Platforms.Odbc.Upload;
using RenvaTia.Stores.UI.Platforms.Odbc.ViewModels;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    /// <summary>
    /// Wizard page to select the columns used to upload to an ODBC data source
    /// </summary>
    public partial class UploadColumnsPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly OdbcDataSource dbConnectionBuilderFactory;
        private readonly IIndex<string, ImportSourceViewModel> viewModelFactory;
        private readonly OdbcSchemaProvider schemaProvider;
        /// <summary>
        /// Kept across visits so the user's choices survive moving back and forth while the
        /// connection string stays the same.
        /// </summary>
        private ImportSourceViewModel viewModel;
        private OdbcStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadColumnsPage(OdbcDataSource dbConnectionBuilderFactory,
            IIndex<string, ImportSourceViewModel> viewModelFactory,
            OdbcSchemaProvider schemaProvider)
        {
            this.dbConnectionBuilderFactory = dbConnectionBuilderFactory;
            this.viewModelFactory = viewModelFactory;
            this.schemaProvider = schemaProvider;
            InitializeComponent();
            SteppingInto += OnStepInto;
            StepNext += OnStepNext;
        }

        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber => 7;

        /// <summary>
        /// Save data back up into the context
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            // store is normally set by OnStepInto; this fetches it if StepNext runs without it.
            if (store == null)
            {
                store = GetStore<OdbcStoreEntity>();
            }

            if (!viewModel.ValidateRequiredSettings())
            {
                e.NextPage = this;
                return;
            }

            viewModel.Save(store);
        }

        /// <summary>
        /// Initialize the page
        /// </summary>
        private void OnStepInto(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();

            if (store.UploadStrategy == (int) UploadStrategy.DoNotUpload || !store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AdvanceDefault = false;
                return;
            }

            OdbcSourceSelection selectedDataSource = dbConnectionBuilderFactory.Get(store, useConnectionString: true);

            // Ordinal comparison treats any difference, even in letter case, as a new source. For
            // example, "DSN=Shop" against "dsn=Shop" rebuilds the view model, which loads columns
            // afresh from store.UploadColumnSource and drops unsaved choices.
            if (viewModel == null ||
                !viewModel.DataSource.ConnectionString.Equals(selectedDataSource.ConnectionString, StringComparison.Ordinal))
            {
                viewModel = viewModelFactory[""];
                viewModel.Load(selectedDataSource, schemaProvider, store.UploadColumnSource, store);
                // Returning here skips RefreshStore, since the view model was just loaded with the
                // current store.
                uploadControl.DataContext = viewModel;
                return;
            }

            // Same source as before: keep the existing view model and only hand it the current
            // store.
            viewModel.RefreshStore(store);
        }
    }
}
