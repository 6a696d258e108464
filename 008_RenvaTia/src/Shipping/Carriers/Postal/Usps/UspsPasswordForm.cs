using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Changing the payment card of a USPS account (UspsAccountEditDialog): the card is changed on the account's
    /// payment methods page at USPS, which this opens; OK when done, so the account is read again
    /// </summary>
    public class UspsPasswordForm : Form
    {
        private readonly UspsAccountEntity account;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsPasswordForm(UspsAccountEntity account)
        {
            this.account = account;

            Text = "Change Payment Card";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 110);

            Label label = new Label { Location = new Point(12, 12), Size = new Size(356, 32), Text = $"The payment card of '{account.Username}' is changed on its payment methods page." };
            Button open = new Button { Location = new Point(12, 50), Size = new Size(160, 23), Text = "Open payment methods..." };
            Button ok = new Button { Location = new Point(212, 78), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Location = new Point(293, 78), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };
            open.Click += OnOpenPaymentMethods;

            Controls.AddRange(new Control[] { label, open, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Open the account's payment methods page
        /// </summary>
        private void OnOpenPaymentMethods(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                UspsApiClient apiClient = new UspsApiClient(ApplicationContainer.GetContainer(), (UspsResellerType) account.UspsReseller);
                NetworkErrorClassifier.OpenUrl(apiClient.GetServiceUrl(account, UrlType.StorePaymentMethods), this);
            }
            catch (UspsException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
