using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Stores;
using RenvaTia.Templates.Media;
using RenvaTia.UI.Wizard;

namespace RenvaTia.ApplicationCore.Setup
{
   /// <summary>
    /// Wizard for setting up a new RenvaTia configuration
    /// </summary>
    public partial class SetupWizard : WizardForm
    {
        PrinterCommunicationSettings selectedPrinterSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        private SetupWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle form load actions
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            LoadStores();
        }

        /// <summary>
        /// The printer page is changing, reload the label sheet previews
        /// </summary>
        private void OnPrinterPageChanging(object sender, WizardCommitEventArgs e)
        {
            labelTemplateList.Populate(labelTemplateList.GetSelectedPrinter(), -1, TemplateMediaType.Third);
            paperList.Populate(paperList.GetSelectedPrinter(), -1, TemplateMediaType.Third);
        }

        /// <summary>
        /// Setup the stores list
        /// </summary>
        private void LoadStores()
        {
            StoreSetup.LoadStores(storeList);
        }

        /// <summary>
        /// Dispose of resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Thermal printer selection changed, update the language selector
        /// </summary>
        private void OnFormatChanged(object sender, EventArgs e)
        {
            labelFormat.Visible = !string.IsNullOrEmpty(paperList.GetSelectedPrinter());
            labelFormat.SetLanguageFilePath(paperList.GetSelectedPrinter());
        }


        /// <summary>
        /// Next is being clicked on the printer page
        /// </summary>
        private void OnSteppingIntoPrinter(object sender, WizardMovingEventArgs e)
        {
            if (InstalledPrinters.GetPrinterList().Count > 0 && (string.IsNullOrEmpty(paperList.GetSelectedPrinter()) || string.IsNullOrEmpty(labelTemplateList.GetSelectedPrinter())))
            {
                MessageHelper.ShowWarning(this, "Please make sure you have selected a template for each format.");

                e.SetPage(CurrentPage);
                return;
            }

            selectedPrinterSettings = labelFormat.GetSettings();

            if (selectedPrinterSettings is null)
            {
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Enable or disable the store list
        /// </summary>
        private void OnFinishStateChange(object sender, EventArgs e)
        {
            storeList.Enabled = newRadioButton.Checked;
        }



        /// <summary>
        /// Stepping into setup store.
        /// </summary>
        private void OnSteppingIntoSetupStore(object sender, WizardMovingEventArgs e)
        {
        }
    }
}
