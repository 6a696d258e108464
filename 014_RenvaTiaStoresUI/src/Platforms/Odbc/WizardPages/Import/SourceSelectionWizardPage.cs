/*
 * Provides the first ODBC import wizard page, where tables or views to import from are chosen,
 * using a control hosted in an ElementHost. On entry the page loads the ODBC store and skips
 * itself when no mapping is required. Otherwise it either builds a new view model from the store's
 * data source or reloads the existing one. Stepping forward validates the view model and writes it
 * to the store; stepping back writes it without validation. Both step handlers use the view model
 * that OnSteppingInto creates, so entry must come first.
 */
using Autofac.Features.Indexed;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.DataSource.Schema;
using RenvaTia.Stores.UI.Platforms.Odbc.Controls.Import;
using RenvaTia.Stores.UI.Platforms.Odbc.ViewModels;
using RenvaTia.UI.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Import
{
    /// <summary>
    /// First step for the Odbc import process, this allows the user to select which tables/views are
    /// available to import data from.
    /// </summary>
    public class SourceSelectionWizardPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly OdbcDataSource dataSourceLoader;
        /// <summary>
        /// Keyed lookup that supplies the view model instance for a given key.
        /// </summary>
        private readonly IIndex<string, ImportSourceViewModel> viewModelFactory;
        private readonly OdbcSchemaProvider schemaProvider;
        /// <summary>
        /// Builds a dialog from a message text.
        /// </summary>
        private readonly Func<string, IDialog> dialogFactory;
        /// <summary>
        /// Kept across visits so an unchanged data source can be reloaded rather than rebuilt.
        /// </summary>
        private ImportSourceViewModel viewModel;
        private OdbcStoreEntity store;
        private IContainer components;
        private ElementHost elementHost;
        private ImportDetailsControl importDetailsControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public SourceSelectionWizardPage(
            OdbcDataSource dataSourceLoader,
            IIndex<string, ImportSourceViewModel> viewModelFactory,
            OdbcSchemaProvider schemaProvider,
            Func<string, IDialog> dialogFactory)
        {
            this.dataSourceLoader = dataSourceLoader;
            this.viewModelFactory = viewModelFactory;
            this.schemaProvider = schemaProvider;
            this.dialogFactory = dialogFactory;
            InitializeComponent();

            this.SteppingInto += OnSteppingInto;
            this.StepNext += OnStepNextSave;
            this.StepBack += OnStepNextRollback;
        }

        /// <summary>
        /// The position of this page within the Odbc import pages
        /// </summary>
        public int PageOrder => 1;

        /// <summary>
        /// Called to check if we can move past this step
        /// </summary>
        private void OnStepNextSave(object sender, WizardSteppingEventArgs e)
        {
            // Fetches the store if this handler runs before OnSteppingInto has set it.
            if (store == null)
            {
                store = GetStore<OdbcStoreEntity>();
            }

            // An invalid selection keeps the wizard on this page, and nothing is saved to the
            // store.
            if (!viewModel.IsValid())
            {
                e.NextPage = this;
                return;
            }

            viewModel.OnSavingImportStoreData(store);

            // After saving, any source type other than Table shows a message owned by the wizard.
            // NextPage is left unchanged here, so the wizard still moves on.
            if (store.ImportColumnSourceType != (int) OdbcImportColumnSource.Table)
            {
                IDialog dialog = dialogFactory.Invoke("Choose at least one table or view to import from");
                dialog.LoadOwner(Wizard);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Called when stepping into this page.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppedEventArgs"/> instance containing the event data.</param>
        private void OnSteppingInto(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();
            // With no mapping required the page is skipped, and the view model is neither created
            // nor refreshed.
            if (!store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AllowBackwardSkipping = false;
                return;
            }

            OdbcSourceSelection source = dataSourceLoader.GetSource(store);
            // A new view model is built on the first visit, or when the connection string differs
            // by ordinal comparison. For example, after the data source changes, the old schema
            // would otherwise be shown.
            if (viewModel == null || !viewModel.DataSource.ConnectionString.Equals(source.ConnectionString, StringComparison.Ordinal))
            {
                viewModel = viewModelFactory[GenericFileSetupControl.ResolveString("", 16)];
                // Receives the saved import column source, so earlier choices can be restored.
                viewModel.Initialize(source, schemaProvider, store.ImportColumnSource, store);

                importDetailsControl.DataContext = viewModel;
            }
            else
            {
                // Same connection: the existing view model refreshes its state from the store
                // instead.
                viewModel.Reload(store);
            }
        }

        /// <summary>
        /// Called when stepping back, in the event of a rollback
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppingEventArgs"/> instance containing the event data.</param>
        private void OnStepNextRollback(object sender, WizardSteppingEventArgs e)
        {
            if (store == null)
            {
                store = GetStore<OdbcStoreEntity>();
            }

            // Stores the current selections without validation, so they are kept when the user
            // navigates back.
            viewModel.OnSavingImportStoreData(store);
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls of this page
        /// </summary>
        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            importDetailsControl = new ImportDetailsControl();
            SuspendLayout();
            // 
            // elementHost
            // 
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new Point(0, 0);
            elementHost.Name = GenericFileSetupControl.ResolveString("", 8);
            elementHost.Size = new Size(540, 500);
            elementHost.TabIndex = 0;
            elementHost.Text = GenericFileSetupControl.ResolveString("", 8);
            elementHost.Child = importDetailsControl;
            // 
            // SourceSelectionWizardPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Description = GenericFileSetupControl.ResolveString("", 8);
            Name = GenericFileSetupControl.ResolveString("", 8);
            Size = new Size(540, 500);
            Title = GenericFileSetupControl.ResolveString("", 8);
            ResumeLayout(false);
        }
    }
}
