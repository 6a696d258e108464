using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.UI.Platforms.Odbc.Controls.Import;
using RenvaTia.Stores.UI.Platforms.Odbc.ViewModels.Import;
using RenvaTia.UI.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Import
{
    /// <summary>
    /// This page has one purpose and that is to allow the use a custom query to pull the data from.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("SonarQube", "S110", Justification = "This is UI code to burn this down next I am giving it a pass")]
    public class QueryImportWizardPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private readonly Func<QueryImportViewModel> viewModelFactory;
        private QueryImportViewModel viewModel;
        private readonly OdbcDataSource odbcImportDataSource;
        private OdbcStoreEntity store;
        private IContainer components;
        private ElementHost elementHost;
        private QueryImportControl queryImportControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public QueryImportWizardPage(Func<QueryImportViewModel> viewModelFactory, OdbcDataSource odbcImportDataSource)
        {
            this.viewModelFactory = viewModelFactory;
            this.odbcImportDataSource = odbcImportDataSource;
            InitializeComponent();

            SteppingInto += OnSteppingInto;
            StepNext += OnStepNextSave;
            StepBack += OnStepNextRollback;
        }

        /// <summary>
        /// The position of this page within the Odbc import pages
        /// </summary>
        public int PageOrder => 2;

        /// <summary>
        /// Called when stepping into this page.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppedEventArgs"/> instance containing the event data.</param>
        private void OnSteppingInto(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();
            if (store.ImportColumnSourceType != (int) OdbcImportColumnSource.Scripted || !store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AllowBackwardSkipping = false;
                return;
            }

            viewModel = viewModelFactory();

            viewModel.Initialize(odbcImportDataSource.GetSource(store), store.ImportColumnSource);
            queryImportControl.DataContext = viewModel;
        }

        /// <summary>
        /// Called when [step next].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppingEventArgs"/> instance containing the event data.</param>
        private void OnStepNextSave(object sender, WizardSteppingEventArgs e)
        {
            if (!viewModel.IsValid())
            {
                e.NextPage = this;
                return;
            }

            store.ImportColumnSource = viewModel.CustomQuery;
        }

        /// <summary>
        /// Called when stepping back... basically our rollback
        /// </summary>
        private void OnStepNextRollback(object sender, WizardSteppingEventArgs e)
        {
            store.ImportColumnSource = viewModel.CustomQuery;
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
            queryImportControl = new QueryImportControl();
            SuspendLayout();
            // 
            // elementHost
            // 
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new Point(0, 0);
            elementHost.Name = GenericFileSetupControl.ResolveString("", 10);
            elementHost.Size = new Size(540, 500);
            elementHost.TabIndex = 0;
            elementHost.Text = GenericFileSetupControl.ResolveString("", 10);
            elementHost.Child = queryImportControl;
            // 
            // QueryImportWizardPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Description = GenericFileSetupControl.ResolveString("", 10);
            Name = GenericFileSetupControl.ResolveString("", 10);
            Size = new Size(540, 500);
            Title = GenericFileSetupControl.ResolveString("", 10);
            ResumeLayout(false);
        }
    }
}
