using System.Windows.Forms;

namespace RenvaTia.UI.Wizard
{
    class OverviewWizardPageDesigner : WizardPageDesigner
    {
    }

    public class OverviewWizardPage : WizardPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OverviewWizardPage()
        {
            // The icon is shown by default, so a page built here shows its icon until ShowIcon is
            // set to false.
            this.showIcon = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the icon on the wizard page
        /// </summary>
        public bool ShowIcon
        {
            get { return this.showIcon; }
            set { this.showIcon = value; }
        }

        /// <summary>
        /// Create the UI editor for the Overview page editing
        /// </summary>
        public override WizardStepEditor CreateEditor()
        {
            // Each call returns a new editor bound to this page.
            return new OverviewWizardPageEditor(this);
        }
    }
}
