using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Carriers.UPS.OneBalance
{
    /// <summary>
    /// Wizard page with the remaining enrollment step and links to the agreements
    /// </summary>
    public partial class OneBalancePage : WizardPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OneBalancePage()
        {
            InitializeComponent();
        }
    }
}
