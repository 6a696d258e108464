using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using System;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Form that prompts to log in and purchase Endicia postage
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(ICarrierSetupDialog), ShipmentTypeCode.Endicia)]
    public partial class EndiciaAccountDialog : Form, IRegistrationView, IForm, ICarrierSetupDialog
    {
        static readonly ILog log = LogManager.GetLogger(typeof(EndiciaAccountDialog));

        EndiciaAccountEntity account = null;
        readonly bool redirectToSignup;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaAccountDialog(LicenseService licenseService)
        {
            // check if this user can purchase
            EditionCheckResult result = licenseService.GetFeatureEdition(EditionFeature.PurchasePostage, ShipmentTypeCode.Endicia);

            // If they are restricted, they can ONLY log in to add a new account
            if (!IsReseller() && result == EditionCheckResult.Forbidden)
            {
                redirectToSignup = true;
            }

            InitializeComponent();
        }

        /// <summary>
        /// Constructor for the Endicia account chosen in the accounts list
        /// </summary>
        public EndiciaAccountDialog(LicenseService licenseService, ICarrierAccount account) : this(licenseService)
        {
            SetAccount((EndiciaAccountEntity) account);
        }

        /// <summary>
        /// Set the Endicia account to purchase from.
        /// </summary>
        public void SetAccount(EndiciaAccountEntity account)
        {
            this.account = account;
        }

        /// <summary>
        /// Indicates if the account assigned to this dialog is a reseller
        /// </summary>
        private bool IsReseller()
        {
            return account != null && account.EndiciaReseller == (int) EndiciaMode.Express12;
        }

        /// <summary>
        /// Occurs when the form is shown
        /// </summary>
        void OnShown(object sender, EventArgs e)
        {
            Refresh();

            ShowNudge();

            if (redirectToSignup)
            {
                DialogResult = DialogResult.None;
                Close();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Update the amount in the text box
            try
            {
                balance.Text = new PostalApiRequest(new EndiciaAccountBalance(account)).Value.ToString("C2");
            }
            catch (EndiciaException ex)
            {
                MessageHelper.ShowError(this, "RenvaTia failed to contact Endicia for the current account balance.\n\n" + ex.Message);

                balance.Text = "Unavailable";
                purchase.Enabled = false;
                ok.Enabled = false;
            }
        }

        /// <summary>
        /// Occurs when Purchase is clicked
        /// </summary>
        void OnPurchaseClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                new PostalApiRequest(new EndiciaAccountBalance(account)).PurchasePostage(purchase.Amount);

                MessageHelper.ShowInformation(this, string.Format("Your purchased postage will be added to {0}.  You may click the refresh button on the Shipping window to see your new postage balance.", EndiciaAccountLoader.GetTypeLabel((EndiciaMode) account.EndiciaReseller)));

                DialogResult = DialogResult.OK;
            }
            catch (EndiciaException ex)
            {
                log.Error("Unhandled exception", ex);

                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Show the form for the given account
        /// </summary>
        public DialogResult PromptForRegistration(IWin32Window owner, long accountID)
        {
            EndiciaAccountEntity account = EndiciaAccountLoader.FindAccount(accountID);

            if (account == null)
            {
                throw new EndiciaException("Account unavailalble.");
            }

            return ShowDialogForAccount(owner, account);
        }

        /// <summary>
        /// Show the purchase postage form for the given Endicia account
        /// </summary>
        public DialogResult ShowDialogForAccount(IWin32Window owner, EndiciaAccountEntity account)
        {
            this.account = account;

            return ShowDialog(owner);
        }

        /// <summary>
        /// Nudge if not paid for purchasing postage
        /// </summary>
        private void ShowNudge()
        {
            Nudge nudge = NudgeManager.GetNudge(NudgeKind.PurchasePostageDialog);
            if (nudge != null)
            {
                NudgeManager.ShowNudge(this, nudge);
                return;
            }

            if (redirectToSignup)
            {
                MessageHelper.ShowError(this, "Usage of this interface is charged against the credit card on file with {0}.");
            }
        }
    }
}
