/*
 * Hosts the WPF store-selection control inside a Windows Forms wizard page and drives its view
 * model from the wizard's step events. Entering the page checks the edition restriction, creates a
 * fresh store entity and view model, binds the view model to the control and loads warehouse
 * stores, skipping the page when restricted or when no stores come back. Moving next passes the
 * entity to ConnectStoreAsync and keeps the wizard here if that fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Page for adding a known warehouse store that is not otherwise supported by RenvaTia.
    /// </summary>
    public class GenericFileWizardPage : StoreWizardPageBase, IGenericFileWizardNavigation
    {
        private GenericFileStoreSelectionViewModel viewModel;
        private GenericFileStoreEntity store;
        private readonly Func<GenericFileStoreSelectionViewModel> viewModelFactory;
        private readonly IMessageHelper messageHelper;
        private readonly LicenseService licenseService;
        private IContainer components;
        private ElementHost elementHost;
        private GenericFileSetupControl setupControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFileWizardPage"/> class.
        /// </summary>
        public GenericFileWizardPage(Func<GenericFileStoreSelectionViewModel> viewModelFactory, IMessageHelper messageHelper, LicenseService licenseService)
        {
            this.viewModelFactory = viewModelFactory;
            this.messageHelper = messageHelper;
            this.licenseService = licenseService;

            InitializeComponent();
            // The base wizard page invokes these handlers when the page is entered and when Next
            // is pressed.
            StepIntoAsync = StepIntoHandler;
            StepNextAsync = StepNextHandler;
        }

        private async Task StepIntoHandler(object sender, WizardSteppedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (licenseService.CheckRestriction(EditionFeature.AllStoreTypes, null) == EditionCheckResult.None)
            {
                // A new entity and view model are made on every entry, so an earlier selection is
                // not carried over when the user returns.
                store = CreateStore<GenericFileStoreEntity>();
                viewModel = viewModelFactory();
                setupControl.DataContext = viewModel;

                await viewModel.LoadStoresAsync().ConfigureAwait(true);

                if (!viewModel.Stores.Any())
                {
                    // With no warehouse stores there is nothing to link, so the page is skipped
                    // without raising its step events.
                    e.Skip = true;
                    e.RaiseStepEventWhenSkipping = false;
                }
            }
            else
            {
                e.Skip = true;
                e.RaiseStepEventWhenSkipping = false;
            }
        }

        /// <summary>
        /// Load the selected Warehouse Store into the store, staying on this page if that fails
        /// </summary>
        private async Task StepNextHandler(object sender, WizardSteppingEventArgs e)
        {
            // Relies on StepIntoHandler having set viewModel and store on entry.
            OperationResult result = await viewModel.ConnectStoreAsync(store).ConfigureAwait(true);
            if (result.Failure)
            {
                messageHelper.ShowError(result.Message);
                // Pointing NextPage back at this page keeps the user here to correct the
                // selection.
                e.NextPage = this;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The WPF control fills the page through the ElementHost and must exist before
        /// StepIntoHandler sets its DataContext.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new ElementHost();
            this.setupControl = new GenericFileSetupControl();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Dock = DockStyle.Fill;
            this.elementHost.Location = new Point(0, 0);
            this.elementHost.Name = "";
            this.elementHost.Size = new Size(150, 150);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "";
            this.elementHost.Child = this.setupControl;
            // 
            // GenericFileWizardPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "";
            this.ResumeLayout(false);
        }
    }
}
