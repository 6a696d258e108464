/*
 * Builds a setup wizard whose pages depend on the carrier: an account page for DHL Express,
 * Asendia or OnTrac, then origin, then printing when the shipment type shows that settings page,
 * then confirmation, whose Next marks the carrier configured. The account page's Next reads the
 * text boxes collected in accountInputs, in prompt order. SaveOnTracAccount checks and saves
 * OnTrac's values; the other carriers connect through DalvaVelService, and the resulting account
 * is attached to the carrier. Once an account is saved, accountConnected and read-only inputs stop
 * a later Next from connecting it again. Any failure sets the next page back to the account page.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Carriers.OnTrac.Net.Authentication;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Sets up a carrier whose setup is its default origin and label printing: DHL Express and Asendia first connect
    /// their account through DalvaVel, OnTrac first checks and saves its account as its account editor does. Finishing
    /// marks the carrier configured.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.Other)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.PostalWebTools)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.BestRate)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.AmazonSFP)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.DhlExpress)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.Asendia)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.AmazonSWA)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.DhlEcommerce)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.OnTrac)]
    public class CarrierSetupWizard : WizardForm, ISettingsForm
    {
        readonly ShipmentTypeCode shipmentTypeCode;
        readonly DalvaVelService dalvaVelService;
        readonly ICarrierProvider carrierProvider;
        /// <summary>
        /// Filled by CreateAccountPage in prompt order, so index 0 is always the account number and
        /// the other values are read by the same positions.
        /// </summary>
        readonly List<TextBox> accountInputs = new List<TextBox>();
        /// <summary>
        /// Set only after an account is saved or attached, and never cleared, so stepping back to
        /// the account page and forward again skips the connection.
        /// </summary>
        bool accountConnected;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierSetupWizard(ShipmentTypeCode shipmentTypeCode, DalvaVelService dalvaVelService, ICarrierProvider carrierProvider)
        {
            this.shipmentTypeCode = shipmentTypeCode;
            this.dalvaVelService = dalvaVelService;
            this.carrierProvider = carrierProvider;

            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode);
            Text = shipmentType.ShipmentTypeName + " Setup";
            ClientSize = new Size(500, 360);

            // The other registered carriers get no account page and start at the origin page.
            if (shipmentTypeCode == ShipmentTypeCode.DhlExpress)
            {
                Pages.Add(CreateAccountPage(shipmentType, "Account number:"));
            }
            else if (shipmentTypeCode == ShipmentTypeCode.Asendia)
            {
                Pages.Add(CreateAccountPage(shipmentType, "Account number:", "Username:", "Password:", "API key:", "Processing location:"));
            }
            else if (shipmentTypeCode == ShipmentTypeCode.OnTrac)
            {
                Pages.Add(CreateAccountPage(shipmentType, "Account number:", "Password:"));
            }

            Pages.Add(new OriginPage(shipmentType));

            if (shipmentType.ShowsSettingsPage(ShipmentTypeSettingsPanel.Page.Printing))
            {
                Pages.Add(new PrintingPage(shipmentType));
            }

            ConfirmationPage confirmationPage = new ConfirmationPage(shipmentType);
            // Runs when Next is pressed on the confirmation page; this wizard marks the carrier
            // configured only from this handler.
            confirmationPage.StepNext += (sender, e) => ShipmentTypeManager2.MarkAsConfigured(shipmentTypeCode);
            Pages.Add(confirmationPage);
        }

        /// <summary>
        /// Returns this form as the settings form instance
        /// </summary>
        public ISettingsForm CreateSnapshot() => this;

        /// <summary>
        /// The page that asks for the account and connects it on Next
        /// </summary>
        private WizardPage CreateAccountPage(ShipmentType2 shipmentType, params string[] prompts)
        {
            WizardPage page = new WizardPage
            {
                Title = "Account",
                Description = "Connect your " + shipmentType.ShipmentTypeName + " account."
            };

            for (int i = 0; i < prompts.Length; i++)
            {
                // Rows are 28 pixels apart, and each label sits 3 pixels below its box; for
                // example, row 2 puts the box at 76 and the label at 79.
                page.Controls.Add(new Label { Text = prompts[i], AutoSize = true, Left = 20, Top = 23 + i * 28 });
                // Masking depends on the exact prompt text "Password:", so changing that prompt's
                // wording turns masking off.
                TextBox input = new TextBox { Left = 150, Top = 20 + i * 28, Width = 220, Name = "accountInput" + i, UseSystemPasswordChar = prompts[i] == "Password:" };
                page.Controls.Add(input);
                accountInputs.Add(input);
            }

            // OnStepNextAccount decides through e.NextPage whether Next leaves this page.
            page.StepNextAsync = OnStepNextAccount;

            return page;
        }

        /// <summary>
        /// Connect the account through DalvaVel and save it for the carrier's labels; once connected, the page keeps it
        /// </summary>
        private async Task OnStepNextAccount(object sender, WizardSteppingEventArgs e)
        {
            // Prevents a second connection when the user comes back to this page and presses Next
            // again.
            if (accountConnected)
            {
                return;
            }

            string[] values = accountInputs.Select(x => x.Text.Trim()).ToArray();
            // Every prompt is required; for example, Asendia with an empty API key stays on this
            // page.
            if (values.Any(string.IsNullOrEmpty))
            {
                MessageHelper.ShowError(this, "Please enter all of the account information.");
                e.NextPage = e.LeavingPage;
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            if (shipmentTypeCode == ShipmentTypeCode.OnTrac)
            {
                // OnTrac's two boxes hold the account number and then the password, in prompt
                // order.
                accountConnected = SaveOnTracAccount(values[0], values[1]);
                if (!accountConnected)
                {
                    e.NextPage = e.LeavingPage;
                }

                return;
            }

            // ConfigureAwait(true) resumes on the UI thread, which the message box and text boxes
            // below need. Asendia's five values are passed in prompt order: account number,
            // username, password, API key, processing location.
            Result2<string> carrierId = shipmentTypeCode == ShipmentTypeCode.DhlExpress ?
                await dalvaVelService.ConnectDhlExpressAccount(values[0]).ConfigureAwait(true) :
                await dalvaVelService.ConnectAsendiaAccount(values[0], values[1], values[2], values[3], values[4]).ConfigureAwait(true);

            // A failed connection keeps the page and leaves accountConnected false, so the next
            // Next tries again.
            if (carrierId.Failure)
            {
                MessageHelper.ShowError(this, carrierId.Message);
                e.NextPage = e.LeavingPage;
                return;
            }

            // Both account types get their column defaults and the DalvaVel carrier ID from the
            // connection; the account number is also used as the description.
            ICarrierAccount account = shipmentTypeCode == ShipmentTypeCode.DhlExpress ?
                (ICarrierAccount) ShipmentOperations.ApplyColumnDefaults(new DhlExpressAccountEntity { AccountNumber = values[0], DalvaVelCarrierId = carrierId.Value, Description = values[0] }) :
                ShipmentOperations.ApplyColumnDefaults(new AsendiaAccountEntity { AccountNumber = values[0], DalvaVelCarrierId = carrierId.Value, Description = values[0] });

            carrierProvider.GetCarrier(shipmentTypeCode).AttachAccount(account);

            accountConnected = true;
            // Read-only boxes keep the shown values the same as the account that was attached.
            accountInputs.ForEach(x => x.ReadOnly = true);
        }

        /// <summary>
        /// Check the OnTrac account with OnTrac and save it with its password encrypted, as the OnTrac account editor does
        /// </summary>
        private bool SaveOnTracAccount(string accountNumber, string password)
        {
            // The account number must parse as an int: "12345" passes, while "A-12345" or a value
            // above Int32.MaxValue shows an error and stays on the page.
            if (!int.TryParse(accountNumber, out int number))
            {
                MessageHelper.ShowError(this, "Please enter a valid account number.");
                return false;
            }

            try
            {
                // Called to check the number and password with OnTrac. Only OnTracException, from
                // here or from the save, becomes a message; if it comes from this call, nothing
                // has been saved.
                new OnTracAuthenticator(number, password).IsTestMode();

                OnTracAccountEntity account = ShipmentOperations.ApplyColumnDefaults(new OnTracAccountEntity { AccountNumber = number, CountryCode = "US" });
                // The account number's text is passed to PasswordEncryptor together with the
                // password, so AccountNumber must be set on the entity first.
                account.Password = PasswordEncryptor.Encrypt(password, account.AccountNumber.ToString());
                account.Description = OnTracAccountRepository.GetAccountDisplayName(account);
                OnTracAccountRepository.SaveAccount(account);
            }
            catch (OnTracException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                return false;
            }

            // Reached only on success; the caller sets accountConnected from the returned true.
            accountInputs.ForEach(x => x.ReadOnly = true);
            return true;
        }
    }
}
