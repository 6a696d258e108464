/*
 * Hosts a caller-supplied shipping-origin control and profile control inside a page-based wizard.
 * On load, it trims the designer's page list according to whether accounts already exist and
 * whether the account is registered, and it keeps the results page last. Page handlers gather the
 * billing address, card authorization, payment details and credentials into the shared
 * registration object. A failed check keeps the wizard on the current page by setting it as the
 * target. Stepping into the results page registers the account; closing without OK releases
 * tracking, and closing with OK clears the rating cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1.Enums;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration.Payment;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Wizard for registering for Express 1
    /// </summary>
    public partial class Express1RegistrationWizard : WizardForm, ISettingsForm, IForm
    {
        /// <summary>
        /// Read in OnLoadWizard: true drops the profile page, false loads profile settings and
        /// appends the origin, defaults and printing pages.
        /// </summary>
        bool registered;
        /// <summary>
        /// When set before the form loads, this address is applied to the billing selector.
        /// </summary>
        AddressEntity currentAddress;
        readonly PostalProfileControl express1WebClientForm;
        readonly PostalAccountControl shippingOriginForm;
        readonly IRegistrationView originController;
        readonly Express1AccountCredentials registration;
        readonly CarrierShipmentType shipmentType;
        /// <summary>
        /// Designer height of the card address selector, captured once so the resize handler can
        /// measure how far it has grown or shrunk.
        /// </summary>
        readonly int initialCardAddressHeight;
        /// <summary>
        /// First year offered in the expiry list; CreateCreditCardInfo adds the selected index to
        /// it.
        /// </summary>
        readonly int startYear;
        /// <summary>
        /// A true value makes OnLoadWizard treat the carrier as already having accounts.
        /// </summary>
        bool applied;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1RegistrationWizard(IRegistrationView originController, PostalAccountControl shippingOriginControl, PostalProfileControl profileControl, Express1AccountCredentials registration, CarrierShipmentType shipmentType)
        {
            // Each of the three checks throws before any control is built or hosted.
            if (originController == null)
            {
                throw new ArgumentNullException("originController");
            }

            SetApplied(false);

            if (shippingOriginControl == null)
            {
                throw new ArgumentNullException("shippingOriginControl");
            }

            if (profileControl == null)
            {
                throw new ArgumentNullException("profileControl");
            }

            // Must run before the wrapper panels and combo boxes below are used, because it
            // creates them.
            InitializeComponent();

            // Read after InitializeComponent, so this is the designer height of 183.
            initialCardAddressHeight = cardAddress.Height;

            this.originController = originController;

            shippingOriginForm = shippingOriginControl;
            // The supplied control is placed into the wrapper panel and docked to fill it.
            panelOriginWrapper.Controls.Add(shippingOriginControl);
            shippingOriginControl.Dock = DockStyle.Fill;

            express1WebClientForm = profileControl;
            panelExpress1Wrapper.Controls.Add(profileControl);
            profileControl.Dock = DockStyle.Fill;

            this.registration = registration;

            // Pairs each brand with its display text; with ValueMember "Key", SelectedValue
            // returns the CardBrand that CreateCreditCardInfo casts.
            List<KeyValuePair<CardBrand, string>> ccTypeOptions = new List<KeyValuePair<CardBrand, string>>
            {
                new KeyValuePair<CardBrand, string>(CardBrand.Visa, "Visa"),
                new KeyValuePair<CardBrand, string>(CardBrand.MasterCard, "MasterCard"),
                new KeyValuePair<CardBrand, string>(CardBrand.AmericanExpress, "American Express"),
                new KeyValuePair<CardBrand, string>(CardBrand.Discover, "Discover")
           };

            startYear = DateTime.Now.Year;
            // Ten consecutive years starting now: if the current year is Y, the items are Y to Y+9
            // and index 3 means Y+3.
            cboExpireYear.DataSource = Enumerable.Range(startYear, 10).ToList();

            // Set before DataSource so the binding uses the pair's Key and Value.
            cboType.ValueMember = "Key";
            cboType.DisplayMember = "Value";
            cboType.DataSource = ccTypeOptions;

            // The month items come from the designer as "01" to "12", so index 0 means January.
            cboExpireMonth.SelectedIndex = 0;
            cboExpireYear.SelectedIndex = 0;

            SetApplied(false);

            this.shipmentType = shipmentType;
        }

        /// <summary>
        /// Gets whether the account has been registered
        /// </summary>
        public bool GetRegistered()
        {
            return registered;
        }

        /// <summary>
        /// Sets whether the account has been registered
        /// </summary>
        public void SetRegistered(bool value)
        {
            registered = value;
        }

        /// <summary>
        /// Gets the address the wizard starts with
        /// </summary>
        public AddressEntity GetCurrentAddress()
        {
            return currentAddress;
        }

        /// <summary>
        /// Sets the address the wizard starts with
        /// </summary>
        public void SetCurrentAddress(AddressEntity value)
        {
            currentAddress = value;
        }

        /// <summary>
        /// Gets whether the settings have been applied
        /// </summary>
        public bool GetApplied()
        {
            return applied;
        }

        /// <summary>
        /// Sets whether the settings have been applied
        /// </summary>
        public void SetApplied(bool value)
        {
            applied = value;
        }

        /// <summary>
        /// Event fired when the wizard is being shown, used to set up the pages of the wizard
        /// </summary>
        [ActionTiming]
        private void OnLoadWizard(object sender, EventArgs e)
        {
            // The resolved context is passed to each settings page added below.
            ShipmentType2 shipmentContext = ShipmentTypeManager.ResolveShipmentType(registration.GetShipmentType());

            // The carrier counts as set up if the manager reports it configured or the settings
            // were marked applied.
            bool hasExistingAccounts = ShipmentTypeManager2.IsConfigured(registration.GetShipmentType()) || GetApplied();

            if (currentAddress != null)
            {
                chkBilling.ApplyFilter(currentAddress);
            }

            // With existing accounts, only the sign-up pages, billing, payment and credentials
            // pages stay, plus the results page.
            if (hasExistingAccounts)
            {
                Pages.Remove(pageUseExisting);
                Pages.Remove(pageWebTool);
            }
            else
            {
                // No accounts at all means the use-existing page is dropped. Otherwise only the
                // use-existing page survives from the sign-up flow.
                if (CollectionCopier.None<ICarrierAccount>(shipmentType.AllAccounts))
                {
                    Pages.Remove(pageUseExisting);
                }
                else
                {
                    Pages.Remove(StepSignUpOrSubmit);
                    Pages.Remove(stepBilling);
                    Pages.Remove(stepCreditCardMessage);
                    Pages.Remove(stepPayment);
                    Pages.Remove(stepChangePassword);
                    Pages.Remove(pageWebTool);
                }

                // This branch runs only when no accounts are configured. A registered account
                // skips the profile page, while an unregistered one loads the profile control's
                // settings and appends three settings pages.
                if (registered)
                {
                    Pages.Remove(pageWebTool);
                }
                else
                {
                    express1WebClientForm.LoadSettings();
                    Pages.Add(new OriginPage(shipmentContext));
                    Pages.Add(new DefaultsPage(shipmentContext));
                    Pages.Add(new PrintingPage(shipmentContext));
                }
            }

            // Removing and re-adding moves the results page after any pages appended above, so it
            // is always the last step.
            Pages.Remove(stepResults);                      // Remove the finish page
            Pages.Add(stepResults);                         // Add the finish page

            // The origin control is initialized only when its page is still in the wizard.
            if (Pages.Contains(pageUseExisting))
            {
                shippingOriginForm.Initialize();
            }
        }

        /// <summary>
        /// Stepping into the results page
        /// </summary>
        private void OnSteppingIntoResults(object sender, WizardCommitEventArgs e)
        {
            // The use-existing flow never calls Register; it hides both result panels and relabels
            // the header.
            if (Pages.Contains(pageUseExisting))
            {
                registrationSuccess.Visible = false;
                panelEntireWeb.Visible = false;

                labelDownloadUrl.Text = "Step 2:";

                return;
            }

            // Registration happens on stepping into the results page, after all data pages have
            // stored their values in the registration object.
            registration.Register();

            // The account information panel is shown only when a new account is being created.
            panelEntireWeb.Visible = rbCreateNew.Checked;

            if (rbCreateNew.Checked)
            {
                originAddress.Text = string.Format(CultureInfo.CurrentCulture, "Express1 for {0} {1}", registration.GetContact().FirstName, registration.GetContact().LastName);
            }
        }

        /// <summary>
        /// Event fired when the user is going from billing info to the next wizard screen
        /// </summary>
        private void OnBillingAddressNext(object sender, WizardMovingEventArgs e)
        {
            // The contact is replaced with a new entity and handed to the billing selector; the
            // country check below reads that entity.
            registration.SetContact(new AddressEntity());
            chkBilling.ClearFilter(registration.GetContact());

            if (registration.GetContact().CountryCode != "US")
            {
                MessageHelper.ShowInformation(this, "The billing address must be in the United States.");
                // Pointing the move back at the current page cancels navigation.
                e.SetPage(CurrentPage);
                return;
            }

            if (!chkBilling.HasSelection())
            {
                e.SetPage(CurrentPage);
                return;
            }

            // The billing contact is handed to the card address selector, the same call used at
            // load for the starting address.
            cardAddress.ApplyFilter(registration.GetContact());

            // Existing-account users jump straight to the credentials page, skipping the card
            // authorization and payment pages.
            if (rbUseExisting.Checked)
            {
                e.SetPage(stepChangePassword);
            }
        }

        /// <summary>
        /// Event fired when the user moves on from the credit card message
        /// </summary>
        private void OnCreateCreditCardNext(object sender, WizardMovingEventArgs e)
        {
            // Leaving the authorization page requires the checkbox to be ticked.
            if (!chkCreditCard.Checked)
            {
                MessageHelper.ShowInformation(this, "You must authorize RenvaTia to validate your credit card.");
                e.SetPage(CurrentPage);
                return;
            }
        }

        /// <summary>
        /// Event fired when the user moves on from the payment information
        /// </summary>
        private void OnPaymentNext(object sender, WizardMovingEventArgs e)
        {
            // The payment must be stored before GetPaymentErrors, which checks what the
            // registration object holds.
            registration.SetPayment(CreateCreditCardInfo());

            IEnumerable<ValidationMessage> errors = registration.GetPaymentErrors();

            if (errors.Any())
            {
                // Each message gets a "- " prefix and its own line under one heading.
                MessageHelper.ShowInformation(this, "The following problems were found:" + Environment.NewLine + CollectionCopier.Join(errors.Select(error => "- " + error.Message), Environment.NewLine));
                e.SetPage(CurrentPage);
                return;
            }

            // Validate runs only when no local errors were found. An Express1RegistrationException
            // shows its message and keeps the user on this page.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                registration.Validate();
                Cursor.Current = Cursors.Arrow;
            }
            catch (Express1RegistrationException expressExceptionRef)
            {
                MessageHelper.ShowError(this, expressExceptionRef.Message);
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Creates the payment details from the values entered on the payment page
        /// </summary>
        private PaymentDetails2 CreateCreditCardInfo()
        {
            // Both selectors are given the same entity, billing first and card second, so the
            // resulting address depends on this order.
            AddressEntity address = new AddressEntity();
            chkBilling.ClearFilter(address);
            cardAddress.ClearFilter(address);

            PaymentDetails2 payment = new PaymentDetails2(PaymentMethodType.CreditCard);
            payment.CardholderName = registration.Name;
            payment.Address = address;
            payment.CardBrand = (CardBrand) cboType.SelectedValue;
            payment.CardNumber = txtAccountNumber.Text.Trim();
            // Built from list positions rather than item text. For example, year index 2 and month
            // index 4 give the 1st of May in startYear+2.
            payment.ExpirationDate = new DateTime(cboExpireYear.SelectedIndex + startYear, cboExpireMonth.SelectedIndex + 1, 1);
            // The security code and memo are fixed values, not read from the form.
            payment.CardSecurityCode = 0;
            payment.Memo = string.Empty;

            return payment;
        }

        /// <summary>
        /// Stepping into the existing account page, which is only used for existing accounts
        /// </summary>
        private void OnSteppingIntoChangePassword(object sender, WizardCommitEventArgs e)
        {
            // When the user is not using an existing account, the step-in is marked cancelled and
            // handled so this page is passed over.
            if (!rbUseExisting.Checked)
            {
                e.SetCancelled(true);
                e.SetHandled(true);
            }
        }

        /// <summary>
        /// Event fired when the user moves on from the existing account credentials
        /// </summary>
        private void OnStepNextSignUp(object sender, WizardMovingEventArgs e)
        {
            // Both boxes must contain non-blank text after trimming before anything is stored.
            if (txtPasswordNew.Text.Trim().Length == 0)
            {
                MessageHelper.ShowInformation(this, "You must type text in the 'Type the text you see below' field to continue.");
                e.SetPage(CurrentPage);
                return;
            }

            if (txtPasswordVerify.Text.Trim().Length == 0)
            {
                MessageHelper.ShowInformation(this, "You must type text in the 'New Password' field to continue.");
                e.SetPage(CurrentPage);
                return;
            }

            // The first box is trimmed and stored as the account number; the second is stored as
            // the API key exactly as typed.
            registration.SetAccountNumber(txtPasswordNew.Text.Trim());
            registration.SetApiKey(txtPasswordVerify.Text);

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // If recording fails, the exception message is wrapped in a paragraph of HTML,
                // shown, and the wizard stays on this page.
                registration.RecordTrackingId();
            }
            catch (Express1RegistrationException ex)
            {
                string html = string.Format("<p>{0}<br/><br/>{1}</p>", Environment.NewLine, ex.Message);
                MessageHelper.ShowError(this, html);

                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Opens the registered account
        /// </summary>
        private void OnOpenAccountClick(object sender, EventArgs e)
        {
            try
            {
                // A null tracking id means there is nothing to open, so an error is shown instead.
                long? accountId = registration.GetTrackingId();

                if (accountId.HasValue)
                {
                    IRegistrationView view = originController;
                    Express1RegistrationWizard owner = this;
                    accountId = registration.GetTrackingId();
                    // The wizard is passed as the owner of the registration prompt.
                    view.PromptForRegistration(owner, accountId.Value);
                }
                else
                {
                    MessageHelper.ShowError(this, "The account could not be found.");
                }
            }
            catch (UspsException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
            }
        }

        /// <summary>
        /// Stepping into the settings page
        /// </summary>
        private void OnSteppingIntoSettings(object sender, WizardCommitEventArgs e)
        {
            // For a new account, the user cannot step back from this page into the sign-up pages.
            if (rbCreateNew.Checked)
            {
                BackEnabled = false;
            }
        }

        /// <summary>
        /// The wizard is closing
        /// </summary>
        private void OnClosingWindow(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK, including Cancel or the close box, releases tracking and
            // skips the cache clear.
            if (DialogResult != DialogResult.OK)
            {
                registration.ReleaseTracking();
                return;
            }

            // Clearing the cache after a successful setup keeps rates cached before the account
            // existed from being reused.
            RatingCache.Instance.Clear();
        }

        /// <summary>
        /// Save the settings when moving on from the settings page
        /// </summary>
        private void OnSettingsNext(object sender, WizardMovingEventArgs e)
        {
            // Settings are saved only when the profile page is part of the wizard: fetch, let the
            // profile control write its values, then save.
            if (Pages.Contains(pageWebTool))
            {
                ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
                express1WebClientForm.SaveSettings(settings);
                ShippingSettingsManager.Save(settings);
            }
        }

        /// <summary>
        /// Keep the credit card panel below the address when the address control resizes
        /// </summary>
        private void OnCardAddressResize(object sender, EventArgs e)
        {
            // Moves the panel by the selector's change in height from its initial value. For
            // example, 183 growing to 203 gives 183 − 203 = −20, so Top increases by 20.
            panelCreditCard.Top = panelCreditCard.Top - (initialCardAddressHeight - cardAddress.Height);
        }

        /// <summary>
        /// Gets the settings form
        /// </summary>
        public ISettingsForm CreateSnapshot()
        {
            // Returns this same instance rather than a copy.
            return this;
        }

        /// <summary>
        /// Show the wizard as a dialog
        /// </summary>
        DialogResult IForm.ShowDialog(IWin32Window owner)
        {
            // Explicit interface member that forwards to the form's own ShowDialog.
            return ShowDialog(owner);
        }
    }
}
