using System;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Asks the user to confirm before continuing
    /// </summary>
    public partial class ConfirmationDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmationDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user chose to continue
        /// </summary>
        private void OnClickButtonOk(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
