using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RenvaTia.Stores.Platforms.Odbc;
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
    /// Step for the Odbc import process, this allows the user to select which columns
    /// correspond with which renvatia fields.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("SonarQube", "S110", Justification = "This is UI code to burn this down next I am giving it a pass")]
    public class ColumnMappingWizardPage : StoreWizardPageBase, IOdbcWizardPage
    {
        private ColumnMappingViewModel viewModel;
        private OdbcStoreEntity store;
        private readonly Func<ColumnMappingViewModel> viewModelFactory;
        private IContainer components;
        private ElementHost elementHost;
        private ImportIntroControl importIntroControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnMappingWizardPage(Func<ColumnMappingViewModel> viewModelFactory)
        {
            this.viewModelFactory = viewModelFactory;
            InitializeComponent();

            SteppingInto += OnSteppingInto;
            StepNext += OnStepNext;
            StepBack += OnStepNextRollback;
        }

        /// <summary>
        /// The position of this page within the Odbc import pages
        /// </summary>
        public int PageOrder => 4;

        /// <summary>
        /// Called when stepping into this page.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppedEventArgs"/> instance containing the event data.</param>
        private void OnSteppingInto(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();
            if (!store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AllowBackwardSkipping = false;
                return;
            }

            viewModel = viewModelFactory();
            viewModel.Initialize(store);

            importIntroControl.DataContext = viewModel;
        }

        /// <summary>
        /// Called when [step next].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="WizardSteppingEventArgs"/> instance containing the event data.</param>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            if (!viewModel.IsValid())
            {
                e.NextPage = this;
                return;
            }

            viewModel.OnSavingImportStoreData(store);
        }

        /// <summary>
        /// Called when stepping back, in the event of a rollback
        /// </summary>
        private void OnStepNextRollback(object sender, WizardSteppingEventArgs e)
        {
            viewModel.OnSavingImportStoreData(GetStore<OdbcStoreEntity>());
        }

        /// <summary>
        /// Builds the controls of this page
        /// </summary>
        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            importIntroControl = new ImportIntroControl();
            SuspendLayout();
            // 
            // elementHost
            // 
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new Point(0, 0);
            elementHost.Name = GenericFileSetupControl.ResolveString("", 9);
            elementHost.Size = new Size(540, 500);
            elementHost.TabIndex = 0;
            elementHost.Text = GenericFileSetupControl.ResolveString("", 9);
            elementHost.Child = importIntroControl;
            // 
            // ColumnMappingWizardPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elementHost);
            Description = GenericFileSetupControl.ResolveString("", 9);
            Name = GenericFileSetupControl.ResolveString("", 9);
            Size = new Size(540, 500);
            Title = GenericFileSetupControl.ResolveString("", 9);
            ResumeLayout(false);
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
    }
}
