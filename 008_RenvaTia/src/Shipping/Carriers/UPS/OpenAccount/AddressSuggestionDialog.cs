using System;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount;

namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    /// <summary>
    /// Dialog to prompt the user that UPS returned a suggested addresss to use
    /// </summary>
    public partial class AddressSuggestionDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddressSuggestionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used to set the UPS suggested address as well as the informational text that prompts
        /// the user to make the verification decision
        /// </summary>
        public void ShowAddress(AddressKeyCandidateType suggestedAddress, string message)
        {
            lblAddress1.Text = suggestedAddress.StreetAddress;
            lblCityStatePostal.Text = string.Format("{0}, {1} {2}", suggestedAddress.City, suggestedAddress.State, suggestedAddress.PostalCode);
            lblCountry.Text = suggestedAddress.CountryCode;
            lblMessage.Text = string.Format("{0}", message);
        }

        /// <summary>
        /// User selects to accept the prompted address
        /// </summary>
        void OnOk(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Cancel the form
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            Close();
        }
    }
}
