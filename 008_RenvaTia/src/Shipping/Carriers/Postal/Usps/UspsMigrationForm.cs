/*
 * Reuses the USPS setup dialog with wording that asks the user to set up USPS now, keeping all of
 * the base class's loading and closing behaviour.
 */
using System;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Endicia;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Prompt the user to setup USPS now
    /// </summary>
    public partial class UspsMigrationForm : UspsAccountSetupForm2
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsMigrationForm()
        {
            // Runs after the base constructor, so the sizes and texts set here replace the base
            // ones.
            InitializeComponent();

            bool hasExistingAccounts = EndiciaAccountLoader.ResellerAccounts().Any() ||
                UspsAccountRepository.Express1Accounts().Any();

            // Set after InitializeComponent, so this text replaces what the base constructor and
            // the designer set.
            StandardPanel.SetDescription("Have RenvaTia create and configure a USPS account for you now." + Environment.NewLine + Environment.NewLine +
                "This will switch USPS and Endicia to direct postage, and you can print postage for USPS or Endicia directly from RenvaTia.");
            UspsPanel.SetStatusText("Choose this option if you will print postage for USPS or Endicia directly from RenvaTia.");
        }
    }
}
