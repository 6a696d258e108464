using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.Volusion.WizardPages
{
    /// <summary>
    /// Base class for the Volusion setup wizard pages
    /// </summary>
    public class VolusionWizardPageBase : StoreSetupPageBase
    {
        private IContainer components;

        /// <summary>
        /// Retrieves the import state kept by the wizard, creating it when there is none yet
        /// </summary>
        protected ImportState GetImportState()
        {
            ImportState state = ((StoreSetupLauncher) Wizard).GetPageData(StoreTypeCode.Volusion) as ImportState;
            if (state == null)
            {
                state = new ImportState();
                ((StoreSetupLauncher) Wizard).SetPageData(StoreTypeCode.Volusion, state);
            }

            return state;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionWizardPageBase()
        {
            InitializeComponent();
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
