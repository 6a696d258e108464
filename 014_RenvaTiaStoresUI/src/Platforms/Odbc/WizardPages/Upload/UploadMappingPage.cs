/*
 * Lets the user map upload columns. Entering the page skips it unless upload is on, mapping is
 * required and UploadColumnSourceType is 0. Otherwise it creates a new view model, loads the
 * store's column source into it and binds it to columnMapControl. Stepping next requires a
 * complete mapping before writing it to the store's legacy properties, while stepping back writes
 * whatever mapping exists.
 */
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.DataSource.Schema;
using RenvaTia.Stores.Platforms.Odbc.Upload;
using RenvaTia.Stores.UI.Platforms.Odbc.ViewModels.Upload;
using System;
using System.Windows.Forms.Integration;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    /// <summary>
    /// Child wizard page to allow the user to configure upload column mappings
    /// </summary>
    public partial class UploadMappingPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly OdbcDataSource dbConnectionBuilderFactory;
        private readonly Func<string, OdbcSchema> dataSourceFactory;
        private readonly Func<IUploadViewModel> getViewModelFunc;
        private IUploadViewModel viewModel;
        private OdbcStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadMappingPage(
            OdbcDataSource dbConnectionBuilderFactory,
            Func<IUploadViewModel> getViewModelFunc,
            Func<string, OdbcSchema> dataSourceFactory)
        {
            this.dbConnectionBuilderFactory = dbConnectionBuilderFactory;
            this.getViewModelFunc = getViewModelFunc;
            this.dataSourceFactory = dataSourceFactory;
            InitializeComponent();
            // The step-next and step-back handlers rely on store and viewModel, which are set by
            // the SteppingInto handler registered alongside them.
            StepNext += OnStepNext;
            SteppingInto += OnStepNexting;
            StepBack += OnStepBack;
        }

        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber => 8;

        /// <summary>
        /// Pass any data onwards
        /// </summary>
        private void OnStepNexting(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();

            if (store.UploadStrategy == (int) UploadStrategy.DoNotUpload ||
                store.UploadColumnSourceType != 0 ||
                !store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AdvanceDefault = false;
                return;
            }

            // Create and set up view model
            viewModel = getViewModelFunc();
            // Unlike the columns page, a new view model is built on every entry, so mapping
            // changes that were not applied to the store are not carried over.
            viewModel.SetColumnSource(store);

            columnMapControl.DataContext = viewModel;
        }

        /// <summary>
        /// Save data back up to the context
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            // An incomplete mapping holds the wizard on this page; only a complete one is applied.
            if (!viewModel.IsMappingComplete)
            {
                e.NextPage = this;
                return;
            }

            viewModel.ApplyUploadMapToLegacyProperties(store);
        }

        /// <summary>
        /// Save data back up to the context
        /// </summary>
        private void OnStepBack(object sender, WizardSteppingEventArgs e)
        {
            // Going back applies the mapping with no completeness check, so a partial mapping is
            // kept in the store.
            viewModel.ApplyUploadMapToLegacyProperties(store);
        }
    }
}
