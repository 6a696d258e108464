/*
 * Runs a Windows Forms wizard that registers a UPS account for either UPS OnLine Tools or
 * WorldShip, filling one account entity page by page, saving it and applying it to shipping
 * settings and profiles. The designer builds every page, and LoadPages then rebuilds the page list
 * from the shipment type, dialog mode and whether carrier settings are skipped. Each page's
 * step-next handler checks its input and either keeps the wizard on the current page or picks the
 * next page. The account is saved after the address page and again when the last page is entered.
 * Closing with Cancel deletes an account that is no longer new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Editions;
using RenvaTia.Properties;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OneBalance;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using IContainer = System.ComponentModel.IContainer;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Wizard for setting up UPS accounts
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.UpsOnLineTools)]
    [ComponentRegistration(ComponentLifetime.LifetimeScope)]
    [ComponentRegistrationAttribute2(typeof(ISettingsDialogLauncher), ShipmentTypeCode.UpsOnLineTools)]
    public class UpsAccountSetupWizard : WizardForm, ISettingsForm, IForm, ISettingsDialogLauncher
    {
        // Indicates if the wizard was opened as a settings dialog
        public bool IsDialogMode;

        /// <summary>
        /// Details for the shipment type code passed to the constructor; its code decides which
        /// pages LoadPages keeps and which branch each handler takes.
        /// </summary>
        private readonly ShipmentType2 shipmentType;
        /// <summary>
        /// When true, LoadPages skips the carrier options pages just as it does for a DalvaVel
        /// carrier.
        /// </summary>
        private readonly bool isRequiringAgreement;
        /// <summary>
        /// Text shown on the license page each time it is entered going forward, and the text sent
        /// to the printer.
        /// </summary>
        private string agreementText;

        // The account being edited, or created
        private readonly UpsAccountEntity account = new UpsAccountEntity();

        /// <summary>
        /// The OneBalance pages are kept only in dialog mode; the account page is built in the
        /// constructor around the wizard's account entity.
        /// </summary>
        private OneBalancePage oneBalancePage = new OneBalancePage();
        private OneBalanceAccountPage oneBalanceAccountPage;
        private OneBalanceSuccessPage oneBalanceSuccessPage = new OneBalanceSuccessPage();

        /// <summary>
        /// Receives the account values sent when a connection code is requested.
        /// </summary>
        private readonly ISettingsUploader settingsUploader;
        /// <summary>
        /// Fetches and updates carrier settings by the account's DalvaVel carrier id when the final
        /// page is entered.
        /// </summary>
        private readonly UpsDalvaVelClient dalvaVelClient;

        private IContainer components;
        private WizardPage accountNumberPage;
        private WizardPage connectAccountPage;
        private WizardPage licensePage;
        private Label accountNumberIntroLabel;
        private WizardPage accountAddressPage;
        private Button printAgreement;
        private RadioButton declineRadio;
        private RadioButton acceptRadio;
        private RichTextBox licenseText;
        private WizardPage finishPage;
        private StoreSelector addressControl;
        private Label finishTitleLabel;
        private Label finishAccountLabel;
        private WizardPage rateTypePage;
        private UpsRateTypeControl rateTypeControl;
        private WizardPage onLineToolsOptionsPage;
        private UpsOnLineToolPanel onLineToolsPanel;
        private WizardPage worldShipAccountPage;
        private WizardPage worldShipOptionsPage;
        private WizardPage dalvaVelOptionsPage;
        private WorldShipLaunchPanel worldShipPanel;
        private Label worldShipIntroLabel;
        private Label dalvaVelOptionsLabel;
        private DalvaVelPanel dalvaVelPanel;
        private WizardPage existingAccountFinishPage;
        private Label existingAccountFinishLabel;
        private PictureBox warningPicture;
        private Label warningTitleLabel;
        private Label worldShipNoticeLabel;
        private Label worldShipAgreementLabel;
        private CheckBox worldShipAgreeCheckBox;
        private CheckBox worldShipConfirmCheckBox;
        private HyperlinkLabel worldShipLink;
        private FieldLengthProvider fieldLengthProvider;
        /// <summary>
        /// The OnLine Tools account number box; GetAccountNumber reads this one unless the shipment
        /// type is WorldShip.
        /// </summary>
        private TextBox accountNumber;
        private Label accountNumberLabel;
        private Label findAccountLink;
        private Label findAccountLabel;
        /// <summary>
        /// The WorldShip account number box, read in place of accountNumber for WorldShip.
        /// </summary>
        private TextBox worldShipAccountNumber;
        private Label worldShipAccountNumberLabel;
        private Panel accountNumberPanel;
        private Label finishDetailsLabel;
        private WizardPage accountCreatedPage;
        private Label accountCreatedNextLabel;
        private Label accountCreatedNoticeLabel;
        private Label accountCreatedInfoLabel;
        private Label accountCreatedTitleLabel;
        private Label finishNotesLabel;
        private WizardPage invoiceAuthPage;
        private AddressEditor invoiceAuthControl;
        private Label invoiceAuthInstructions;
        private Label footerLabel;
        private HyperlinkLabel connectHelpLink;
        private PictureBox renvaTiaLogo;
        private TextBox connectionCode;
        private Button requestCodeButton;
        private Label connectionCodeLabel;
        private Label connectInstructionsLabel;
        private Label connectStepOneLabel;
        private Label connectStepTwoLabel;
        private Label connectStepThreeLabel;

        /// <summary>
        /// Constructor for setting up a UPS OnLine Tools account
        /// </summary>
        public UpsAccountSetupWizard(
            ShipmentAdapterFactory shipmentTypeProvider,
            Func<UpsAccountEntity, OneBalanceAccountPage> createAccountPage,
            ISettingsUploader settingsUploader,
            UpsDalvaVelClient dalvaVelClient)
            : this(ShipmentTypeCode.UpsOnLineTools, false, shipmentTypeProvider, createAccountPage, settingsUploader, dalvaVelClient)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountSetupWizard(
            ShipmentTypeCode shipmentTypeCode,
            bool isRequiringAgreement,
            ShipmentAdapterFactory shipmentTypeProvider,
            Func<UpsAccountEntity, OneBalanceAccountPage> createAccountPage,
            ISettingsUploader settingsUploader,
            UpsDalvaVelClient dalvaVelClient)
        {
            // Must run first, because the branding and page handlers below use controls it
            // creates.
            InitializeComponent();

            // Only the two UPS codes are accepted; any other code throws before any state is
            // stored.
            if (shipmentTypeCode != ShipmentTypeCode.UpsWorldShip &&
                shipmentTypeCode != ShipmentTypeCode.UpsOnLineTools)
            {
                throw new InvalidOperationException("Shipment type was not UPS nor WorldShip.");
            }

            ShowBranding(UpsBrandingStyle.UpsBrandmark);

            // The shipment type is resolved once here and kept for the life of the form.
            this.shipmentType = shipmentTypeProvider.GetShipmentTypeDetailsByCode(shipmentTypeCode);
            this.isRequiringAgreement = isRequiringAgreement;

            // The account page is built around the same entity that every other page fills, so
            // they all edit one account.
            oneBalanceAccountPage = createAccountPage(account);
            // Entering the OneBalance page switches the header to the RenvaTia logo.
            oneBalancePage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(OnSteppingIntoOneBalance));

            this.settingsUploader = settingsUploader;
            this.dalvaVelClient = dalvaVelClient;
        }

        /// <summary>
        /// Open the wizard as a settings dialog
        /// </summary>
        public DialogResult ShowSettings(IWin32Window owner)
        {
            // This flag has to be set before ShowDialog, because the Load event runs LoadPages,
            // which reads it to pick the pages.
            IsDialogMode = true;
            return ShowDialog(owner);
        }

        /// <summary>
        /// Load the pages of the wizard
        /// </summary>
        [ActionTiming]
        private void LoadPages()
        {
            // The designer's page list is replaced in full, so each call starts from the same
            // fixed order regardless of any earlier call.
            Pages.Clear();

            Pages.AddRange(new WizardPage[]
            {
                accountNumberPage,
                worldShipAccountPage,
                oneBalancePage,
                oneBalanceAccountPage,
                dalvaVelOptionsPage,
                licensePage,
                accountAddressPage,
                invoiceAuthPage,
                rateTypePage,
                connectAccountPage,
                onLineToolsOptionsPage,
                worldShipOptionsPage,
                finishPage,
                existingAccountFinishPage,
                oneBalanceSuccessPage
            });

            // Setting up for a DalvaVel carrier, or requiring an agreement, drops both carrier
            // options pages and, for WorldShip, ends on the existing-account page.
            bool skipCarrierSettings = ShipmentTypeManager2.IsDalvaVelCarrier(shipmentType.ShipmentTypeCode) || isRequiringAgreement;

            // Trace for OnLine Tools outside dialog mode with no skip: accountNumber, license,
            // accountAddress, invoiceAuth, rateType, connectAccount, onLineToolsOptions, Origin,
            // Printing, finish.
            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools)
            {
                Pages.Remove(worldShipAccountPage);

                // In dialog mode the account number, license and connect pages are dropped, so the
                // OnLine Tools dialog starts on the OneBalance page with RenvaTia branding.
                if (IsDialogMode)
                {
                    ShowBranding(UpsBrandingStyle.RenvaTiaBranded);
                    Pages.Remove(accountNumberPage);
                    Pages.Remove(licensePage);
                    Pages.Remove(connectAccountPage);
                }
            }
            else
            {
                // WorldShip collects its account number on worldShipAccountPage instead.
                Pages.Remove(accountNumberPage);
            }

            if (!IsDialogMode)
            {
                Pages.Remove(oneBalancePage);
                Pages.Remove(oneBalanceAccountPage);
                Pages.Remove(oneBalanceSuccessPage);
            }
            else
            {
                // Trace for OnLine Tools in dialog mode with no skip: oneBalance,
                // oneBalanceAccount, onLineToolsOptions, Origin, Printing, oneBalanceSuccess.
                Pages.Remove(licensePage);
                Pages.Remove(rateTypePage);
                Pages.Remove(connectAccountPage);
                Pages.Remove(invoiceAuthPage);
                Pages.Remove(accountAddressPage);
                Pages.Remove(finishPage);
                Pages.Remove(existingAccountFinishPage);
            }

            // These defaults are written again on every call, so when the account number step
            // reruns LoadPages they reset any earlier values of these fields.
            account.CountryCode = "US";
            account.InvoiceAuth = false;
            account.RateType = 0;
            account.InitializeNullsToDefault();

            account.PromoStatus = 0;
            account.LocalRatingEnabled = false;

            // Loads the account's address into the address control before the address page is
            // shown.
            addressControl.ApplyFilter(new AddressEntity(account, ""));

            Pages.Remove(dalvaVelOptionsPage);

            if (skipCarrierSettings)
            {
                // With carrier settings skipped, neither panel loads its defaults or settings.
                Pages.Remove(onLineToolsOptionsPage);
                Pages.Remove(worldShipOptionsPage);
            }
            else if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools)
            {
                onLineToolsPanel.LoadDefaults();
                Pages.Remove(worldShipOptionsPage);
            }
            else
            {
                // Trace for WorldShip outside dialog mode with no skip: worldShipAccount, license,
                // accountAddress, invoiceAuth, rateType, connectAccount, worldShipOptions, Origin,
                // Confirmation.
                worldShipPanel.LoadSettings();
                Pages.Remove(onLineToolsOptionsPage);
            }

            // A new OriginPage is built on each call and added after the fixed pages; PrintingPage
            // is added only for OnLine Tools.
            Pages.Add(new OriginPage(shipmentType));

            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools)
            {
                Pages.Add(new PrintingPage(shipmentType));
            }

            Pages.Remove(existingAccountFinishPage);

            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools)
            {
                if (!IsDialogMode)
                {
                    // Removing and re-adding moves the finish page to the end, after the Origin
                    // and Printing pages added above.
                    Pages.Remove(finishPage);
                    Pages.Add(finishPage);
                }
                else
                {
                    Pages.Remove(oneBalanceSuccessPage);
                    Pages.Add(oneBalanceSuccessPage);
                }
            }
            else
            {
                // WorldShip never shows finishPage; it ends on existingAccountFinishPage when
                // carrier settings are skipped, or on a new ConfirmationPage otherwise.
                Pages.Remove(finishPage);

                if (skipCarrierSettings)
                {
                    Pages.Add(existingAccountFinishPage);
                }
                else
                {
                    Pages.Add(new ConfirmationPage(shipmentType));
                }
            }

            // The panel is told the shipment type only when its page is still in the list.
            if (Pages.Contains(dalvaVelOptionsPage))
            {
                dalvaVelPanel.SetShipmentType(shipmentType.ShipmentTypeCode);
            }

            // Save the account when the last page is shown
            Pages[Pages.Count - 1].AddPageChanging(new EventHandler<WizardCommitEventArgs>(OnSteppingIntoFinalPage));

            // Every call to LoadPages ends by showing the first page of the new list.
            ShowPage(0);
        }

        /// <summary>
        /// Load the wizard
        /// </summary>
        private void OnLoadWizard(object sender, EventArgs e)
        {
            // Pages are built on Load rather than in the constructor, so that IsDialogMode set by
            // ShowSettings is already in effect.
            LoadPages();
        }

        /// <summary>
        /// Validate the account number that was entered
        /// </summary>
        [ActionTiming]
        private void OnStepNextAccountNumber(object sender, WizardMovingEventArgs e)
        {
            // Read before the checks so that WorldShip and OnLine Tools use the same trimmed,
            // upper-case value.
            string enteredAccountNumber = GetAccountNumber();

            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
            {
                // Both WorldShip checkboxes must be ticked; if either is clear, a warning is shown
                // and the wizard stays on this page.
                if (!worldShipAgreeCheckBox.Checked || !worldShipConfirmCheckBox.Checked)
                {
                    MessageHelper.ShowWarning(this, "");
                    e.SetPage(CurrentPage);
                    return;
                }
            }

            // A blank number blocks the step only outside dialog mode.
            if (string.IsNullOrWhiteSpace(enteredAccountNumber) && !IsDialogMode)
            {
                MessageHelper.ShowInformation(this, "");
                e.SetPage(CurrentPage);
                return;
            }

            // The page list is rebuilt here before the next page is chosen.
            LoadPages();

            if (!IsDialogMode)
            {
                // Outside dialog mode the license page is stepped over and the address page comes
                // next.
                e.SetPage(accountAddressPage);
                return;
            }

            e.SetPage(oneBalancePage);
        }

        /// <summary>
        /// Load the license agreement
        /// </summary>
        private void OnSteppingIntoLicense(object sender, WizardCommitEventArgs e)
        {
            // Going back into the page leaves the text and the user's choice as they were; going
            // forward reloads the text and resets the choice.
            if (e.GetAction() != WizardStepReason.StepBack)
            {
                licenseText.Text = agreementText;
                // Selecting all the text lets the indent apply to every paragraph, and deselecting
                // afterwards leaves no visible highlight.
                licenseText.SelectAll();
                licenseText.SelectionIndent += 3;
                licenseText.DeselectAll();

                // Decline is checked again on each forward entry, so Next stays disabled until
                // Accept is picked once more.
                declineRadio.Checked = true;
                EnableNext(false);
            }
        }

        /// <summary>
        /// Stepping next from the license page
        /// </summary>
        private void OnStepNextLicense(object sender, WizardMovingEventArgs e)
        {
        }

        /// <summary>
        /// The license choice has changed
        /// </summary>
        private void OnLicenseChoiceChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so Next follows the Accept button whichever
            // one changed.
            EnableNext(acceptRadio.Checked);
        }

        /// <summary>
        /// Print the license agreement
        /// </summary>
        private void OnPrintAgreement(object sender, EventArgs e)
        {
            // Prints the same agreementText that the license page shows.
            InstalledPrinters.PrintText(this, "", agreementText, true);
        }

        /// <summary>
        /// Open the page for finding an account number
        /// </summary>
        private void OnFindAccountNumber(object sender, EventArgs e)
        {
            string url = "";

            AddressEntity data = new AddressEntity();
            // Fills the new address entity from the control so its country code can pick the link.
            addressControl.ClearFilter(data);

            if (data.CountryCode == "")
            {
                url = "";
            }
            else if (data.CountryCode == "")
            {
                url = "";
            }

            NetworkErrorClassifier.OpenUrl(url, this);
        }

        /// <summary>
        /// Get the account number entered for the current shipment type
        /// </summary>
        private string GetAccountNumber()
        {
            // Trims and upper-cases the number: " 1a2b3c " becomes "1A2B3C".
            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
            {
                return worldShipAccountNumber.Text.Trim().ToUpperInvariant();
            }

            return accountNumber.Text.Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Check that the license allows the given account number
        /// </summary>
        private bool IsAccountNumberAllowed(string number)
        {
            // The license service is resolved in its own lifetime scope, which is disposed as soon
            // as the check returns.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<LicenseService>().CheckFeatureAccess(EditionFeature.UpsAccountNumbers, number, this);
            }
        }

        /// <summary>
        /// Save the account address and move on to the rate type
        /// </summary>
        private void OnStepNextAccountAddress(object sender, WizardMovingEventArgs e)
        {
            // Gives the address control an address entity built over the account before the
            // account's fields are checked.
            addressControl.ClearFilter(new AddressEntity(account, string.Empty));
            account.AccountNumber = GetAccountNumber();

            // The license check runs first; if it fails, the required fields are not checked and
            // the wizard stays on this page.
            if (!IsAccountNumberAllowed(account.AccountNumber) || !ValidateRequiredFields())
            {
                e.SetPage(CurrentPage);
                return;
            }

            try
            {
                // The next page is set before the save, and the catch block sets it back, so a
                // failed save keeps the wizard on the address page.
                account.InvoiceAuth = true;
                // Going straight to the rate type page steps over the invoice authorization page
                // that sits between them.
                e.SetPage(rateTypePage);

                // The description is set and the account saved inside one connection, which is
                // committed only if SaveAccount returns without an exception.
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    account.Description = UpsAccountFilters.GetAccountDescription(account);
                    UpsAccountFilters.SaveAccount(account);

                    adapter.Commit();
                }
            }
            catch (UpsException ex)
            {
                // A UpsException shows its message and returns the wizard to the address page;
                // other exceptions are not caught here.
                MessageHelper.ShowError(this, ex.Message);
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Check that the required account fields are filled in
        /// </summary>
        private bool ValidateRequiredFields()
        {
            // Checks ten account fields, and Validate then reports on the ones checked and returns
            // whether the step may go on.
            RequiredFieldChecker checker = new RequiredFieldChecker();
            checker.Check("", account.AccountNumber);
            checker.Check("", account.FirstName);
            checker.Check("", account.Company);
            checker.Check("", account.Street1);
            checker.Check("", account.City);
            checker.Check("", account.StateProvCode);
            checker.Check("", account.PostalCode);
            checker.Check("", account.Phone);
            checker.Check("", account.Website);
            checker.Check("", account.Email);

            return checker.Validate(this);
        }

        /// <summary>
        /// Show the instructions for the invoice authentication
        /// </summary>
        private void OnSteppingIntoInvoiceAuth(object sender, WizardCommitEventArgs e)
        {
            string countryText = "";

            // The extra country text is added only for the two country codes tested here; for
            // every other country countryText stays empty.
            if (account.CountryCode == "" || account.CountryCode == "")
            {
                countryText = "";
            }

            invoiceAuthInstructions.Text = "" + Environment.NewLine + Environment.NewLine + "" + countryText + "";
        }

        /// <summary>
        /// Register the account using the invoice details
        /// </summary>
        private void OnStepNextInvoiceAuth(object sender, WizardMovingEventArgs e)
        {
            try
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    // The invoice client is resolved with the account entity as a typed
                    // constructor parameter.
                    IUpsInvoiceRegistrationClient client = lifetimeScope.Resolve<IUpsInvoiceRegistrationClient>(new TypedParameter(typeof(UpsAccountEntity), account));

                    // Any result other than Success, and any UpsException, goes through
                    // ShowInvoiceRegistrationError and keeps the wizard on this page.
                    if (client.RegisterInvoice(account, invoiceAuthControl.InvoiceAuthorizationData) != UpsInvoiceRegistrationResult.Success)
                    {
                        ShowInvoiceRegistrationError("", e);
                    }
                }
            }
            catch (UpsException ex)
            {
                ShowInvoiceRegistrationError(ex.Message, e);
            }
        }

        /// <summary>
        /// Show an invoice registration error and stay on the page
        /// </summary>
        private void ShowInvoiceRegistrationError(string message, WizardMovingEventArgs e)
        {
            // The message comes first, then a blank line, then fixed text; when the message is
            // empty the text starts with two line breaks.
            string text = message + Environment.NewLine + Environment.NewLine + "";

            MessageHelper.ShowError(this, text);
            e.SetPage(CurrentPage);
        }

        /// <summary>
        /// Save the OnLine Tools options
        /// </summary>
        private void OnStepNextOnLineToolsOptions(object sender, WizardMovingEventArgs e)
        {
            // The settings are fetched before the panel applies its values and saved after it.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            onLineToolsPanel.Apply();

            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// Save the WorldShip options
        /// </summary>
        private void OnStepNextWorldShipOptions(object sender, WizardMovingEventArgs e)
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // The panel writes its values into the fetched settings entity, which is then saved.
            worldShipPanel.SaveSettings(settings);

            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// The last page is being shown, so save the account
        /// </summary>
        private void OnSteppingIntoFinalPage(object sender, WizardCommitEventArgs e)
        {
            if (shipmentType.ShipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
            {
                // For WorldShip the import monitor is started each time the final page is entered.
                WorldShipIntegration.StartImportMonitor();
            }

            if (UpsAccountFilters.HasDalvaVelCarrierId(account))
            {
                // Blocks on the result of the fetch; if no settings come back, nothing is applied
                // or sent.
                DalvaVelUpsSettings carrierSettings = ((IWarehouseCarrierRegistration) dalvaVelClient).GetResourceAsync<DalvaVelUpsSettings>("", account.DalvaVelCarrierId).Result;

                if (carrierSettings != null)
                {
                    // The chosen rate settings are copied into the carrier settings before they
                    // are sent back for the same carrier id.
                    rateTypeControl.ApplyRateSettings(carrierSettings);
                    ((IWarehouseCarrierRegistration) dalvaVelClient).PutResourceAsync("", account.DalvaVelCarrierId, carrierSettings);
                }
            }

            // The account is saved, and the shipment type marked configured, only when the
            // DalvaVel options page is not in the page list.
            if (!Pages.Contains(dalvaVelOptionsPage))
            {
                account.Description = UpsAccountFilters.GetAccountDescription(account);
                UpsAccountFilters.SaveAccount(account);

                ShipmentTypeManager2.MarkAsConfigured(shipmentType.ShipmentTypeCode);

                // Use the only account for all of the profiles of this shipment type
                if (UpsAccountFilters.GetAccounts().Count == 1)
                {
                    UpsAccountEntity onlyAccount = UpsAccountFilters.GetAccounts().First();

                    foreach (ShippingProfileEntity profile in ShippingProfileManager2.GetProfileList().Where(IsProfileForShipmentType))
                    {
                        profile.Ups.UpsAccountID = onlyAccount.UpsAccountID;
                        ShippingProfileManager2.SaveProfile(profile);
                    }
                }

                // In dialog mode the finish labels are filled with the saved account's number.
                if (IsDialogMode)
                {
                    finishTitleLabel.Text = "";
                    finishAccountLabel.Text = "" + account.AccountNumber;
                    finishDetailsLabel.Text = "";
                }
            }
        }

        /// <summary>
        /// The wizard is closing
        /// </summary>
        private void OnClosingWizard(object sender, FormClosingEventArgs e)
        {
            // Cancelling after the account has been saved deletes it, so a cancelled wizard does
            // not leave behind the account saved at the address step.
            if (DialogResult == DialogResult.Cancel && account != null && !account.IsNew)
            {
                UpsAccountFilters.DeleteAccount(account);
                return;
            }

            if (DialogResult == DialogResult.OK)
            {
                // After OK the shared rating cache is cleared, so later rating does not reuse
                // results cached before this account was added.
                RatingCache.Instance.Clear();
            }
        }

        /// <summary>
        /// Load the account into the rate type control
        /// </summary>
        private void OnSteppingIntoRateType(object sender, WizardCommitEventArgs e)
        {
            // The control is reloaded from the account on each entry, so earlier pages' changes
            // show up when going back and forth.
            rateTypeControl.LoadAccount(account, IsDialogMode);
        }

        /// <summary>
        /// Validate the rate type selection
        /// </summary>
        private void OnStepNextRateType(object sender, WizardMovingEventArgs e)
        {
            if (!rateTypeControl.ValidateRateSelection())
            {
                e.SetPage(CurrentPage);
                return;
            }

            // A valid selection always goes to the connect page, whatever page follows in the
            // list.
            e.SetPage(connectAccountPage);
        }

        /// <summary>
        /// Read the carrier id from the connection code
        /// </summary>
        private void OnStepNextConnectAccount(object sender, WizardMovingEventArgs e)
        {
            // A blank code keeps the wizard on this page without a message.
            if (string.IsNullOrWhiteSpace(connectionCode.Text))
            {
                e.SetPage(CurrentPage);
                return;
            }

            string[] parts;

            try
            {
                // The code is Base64 text decoded as UTF-8 and split on '_'; a decoded "a_b_c"
                // gives three parts, and "c" becomes the carrier id.
                parts = Encoding.UTF8.GetString(Convert.FromBase64String(connectionCode.Text)).Split(new char[] { '_' });
            }
            catch (FormatException)
            {
                // Text that is not valid Base64 keeps the wizard on this page without a message.
                e.SetPage(CurrentPage);
                return;
            }

            // Any other number of parts, such as "a_b", leaves the carrier id unchanged while the
            // wizard still moves forward.
            if (parts.Length == 3)
            {
                account.DalvaVelCarrierId = parts[2];
            }
        }

        /// <summary>
        /// Show the UPS branding on the account pages
        /// </summary>
        private void OnSteppingIntoAccountPage(object sender, WizardCommitEventArgs e)
        {
            ShowBranding(UpsBrandingStyle.UpsBrandmark);
        }

        /// <summary>
        /// Show the RenvaTia branding on the OneBalance page
        /// </summary>
        private void OnSteppingIntoOneBalance(object sender, WizardCommitEventArgs e)
        {
            ShowBranding(UpsBrandingStyle.RenvaTiaBranded);
        }

        /// <summary>
        /// Show the logo for the given branding style
        /// </summary>
        private void ShowBranding(UpsBrandingStyle style)
        {
            // Only one of the two header images is visible at a time: UpsBrandmark shows the UPS
            // image, and any other style shows the RenvaTia logo.
            if (style == UpsBrandingStyle.UpsBrandmark)
            {
                renvaTiaLogo.Visible = false;
                topPanelImage.Visible = true;
                return;
            }

            topPanelImage.Visible = false;
            renvaTiaLogo.Visible = true;
        }

        /// <summary>
        /// Get the settings form
        /// </summary>
        public ISettingsForm CreateSnapshot()
        {
            // The wizard itself serves as the settings form, so no separate copy is made.
            return this;
        }

        /// <summary>
        /// Send the account details to request a connection code
        /// </summary>
        private void OnRequestConnectionCode(object sender, EventArgs e)
        {
            // Sends the account number, a "True" or "False" for whether RateType is 3, the postal
            // code and the country code.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("", account.AccountNumber);
            values.Add("", (account.RateType == 3).ToString());
            values.Add("", account.PostalCode);
            values.Add("", account.CountryCode);

            // The upload is started without waiting for it to finish, so the button returns at
            // once.
            settingsUploader.UploadSettingsAsync("", values);
        }

        /// <summary>
        /// Is the profile for the wizard's shipment type
        /// </summary>
        private bool IsProfileForShipmentType(ShippingProfileEntity profile)
        {
            // Used as a filter on the profile list so that only profiles of this wizard's shipment
            // type get the single account.
            return profile.ShipmentType == shipmentType.ShipmentTypeCode;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the field length provider,
            // before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpsAccountSetupWizard));
            this.accountNumberPage = new WizardPage();
            this.accountNumberIntroLabel = new Label();
            this.accountNumberPanel = new Panel();
            this.accountNumber = new TextBox();
            this.accountNumberLabel = new Label();
            this.connectAccountPage = new WizardPage();
            this.requestCodeButton = new Button();
            this.connectionCode = new TextBox();
            this.connectHelpLink = new HyperlinkLabel();
            this.licensePage = new WizardPage();
            this.printAgreement = new Button();
            this.declineRadio = new RadioButton();
            this.acceptRadio = new RadioButton();
            this.licenseText = new RichTextBox();
            this.accountAddressPage = new WizardPage();
            this.addressControl = new StoreSelector();
            this.finishPage = new WizardPage();
            this.finishNotesLabel = new Label();
            this.finishDetailsLabel = new Label();
            this.finishAccountLabel = new Label();
            this.finishTitleLabel = new Label();
            this.rateTypePage = new WizardPage();
            this.rateTypeControl = new UpsRateTypeControl();
            this.onLineToolsOptionsPage = new WizardPage();
            this.onLineToolsPanel = new UpsOnLineToolPanel();
            this.worldShipAccountPage = new WizardPage();
            this.findAccountLink = new Label();
            this.findAccountLabel = new Label();
            this.worldShipAccountNumber = new TextBox();
            this.worldShipAccountNumberLabel = new Label();
            this.worldShipLink = new HyperlinkLabel();
            this.worldShipConfirmCheckBox = new CheckBox();
            this.worldShipAgreeCheckBox = new CheckBox();
            this.worldShipNoticeLabel = new Label();
            this.worldShipAgreementLabel = new Label();
            this.warningTitleLabel = new Label();
            this.warningPicture = new PictureBox();
            this.worldShipIntroLabel = new Label();
            this.worldShipOptionsPage = new WizardPage();
            this.worldShipPanel = new WorldShipLaunchPanel();
            this.dalvaVelOptionsPage = new WizardPage();
            this.dalvaVelOptionsLabel = new Label();
            this.dalvaVelPanel = new DalvaVelPanel();
            this.existingAccountFinishPage = new WizardPage();
            this.existingAccountFinishLabel = new Label();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.accountCreatedPage = new WizardPage();
            this.accountCreatedNextLabel = new Label();
            this.accountCreatedNoticeLabel = new Label();
            this.accountCreatedInfoLabel = new Label();
            this.accountCreatedTitleLabel = new Label();
            this.invoiceAuthPage = new WizardPage();
            this.invoiceAuthControl = new AddressEditor();
            this.invoiceAuthInstructions = new Label();
            this.footerLabel = new Label();
            this.renvaTiaLogo = new PictureBox();
            this.connectionCodeLabel = new Label();
            this.connectInstructionsLabel = new Label();
            this.connectStepOneLabel = new Label();
            this.connectStepTwoLabel = new Label();
            this.connectStepThreeLabel = new Label();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize) (this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.accountNumberPage.SuspendLayout();
            this.accountNumberPanel.SuspendLayout();
            this.connectAccountPage.SuspendLayout();
            this.licensePage.SuspendLayout();
            this.accountAddressPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.rateTypePage.SuspendLayout();
            this.onLineToolsOptionsPage.SuspendLayout();
            this.worldShipAccountPage.SuspendLayout();
            ((ISupportInitialize) (this.warningPicture)).BeginInit();
            this.worldShipOptionsPage.SuspendLayout();
            this.dalvaVelOptionsPage.SuspendLayout();
            this.existingAccountFinishPage.SuspendLayout();
            ((ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            this.accountCreatedPage.SuspendLayout();
            this.invoiceAuthPage.SuspendLayout();
            ((ISupportInitialize) (this.renvaTiaLogo)).BeginInit();
            this.SuspendLayout();
            //
            // next
            //
            this.nextButton.Location = new Point(411, 546);
            //
            // cancel
            //
            this.cancelButton.Location = new Point(492, 546);
            //
            // back
            //
            this.backButton.Location = new Point(330, 546);
            //
            // mainPanel
            //
            this.mainPanel.Controls.Add(this.connectAccountPage);
            this.mainPanel.Size = new Size(579, 474);
            //
            // etchedLine
            //
            this.etchedLine.Location = new Point(0, 536);
            this.etchedLine.Size = new Size(583, 2);
            //
            // topPanelImage
            //
            this.topPanelImage.Image = Resources.glo_ups_brandmark_pfv;
            this.topPanelImage.Location = new Point(534, 6);
            this.topPanelImage.Size = new Size(34, 44);
            this.topPanelImage.SizeMode = PictureBoxSizeMode.StretchImage;
            //
            // topPanel
            //
            this.topPanel.Controls.Add(this.renvaTiaLogo);
            this.topPanel.Size = new Size(579, 56);
            this.topPanel.Controls.SetChildIndex(this.topPanelImage, 0);
            this.topPanel.Controls.SetChildIndex(this.renvaTiaLogo, 0);
            //
            // accountNumberPage
            //
            this.accountNumberPage.Controls.Add(this.accountNumberIntroLabel);
            this.accountNumberPage.Controls.Add(this.accountNumberPanel);
            this.accountNumberPage.Description = "";
            this.accountNumberPage.Dock = DockStyle.Fill;
            this.accountNumberPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountNumberPage.Location = new Point(0, 0);
            this.accountNumberPage.Name = "";
            this.accountNumberPage.Size = new Size(579, 474);
            this.accountNumberPage.TabIndex = 0;
            this.accountNumberPage.Title = "";
            this.accountNumberPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccountNumber));
            this.accountNumberPage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoAccountPage));
            //
            // accountNumberIntroLabel
            //
            this.accountNumberIntroLabel.Location = new Point(25, 10);
            this.accountNumberIntroLabel.Name = "";
            this.accountNumberIntroLabel.Size = new Size(516, 26);
            this.accountNumberIntroLabel.TabIndex = 0;
            this.accountNumberIntroLabel.Text = "";
            //
            // accountNumberPanel
            //
            this.accountNumberPanel.Controls.Add(this.accountNumber);
            this.accountNumberPanel.Controls.Add(this.accountNumberLabel);
            this.accountNumberPanel.Location = new Point(28, 45);
            this.accountNumberPanel.Name = "";
            this.accountNumberPanel.Size = new Size(406, 50);
            this.accountNumberPanel.TabIndex = 11;
            //
            // accountNumber
            //
            this.accountNumber.Location = new Point(0, 21);
            this.fieldLengthProvider.SetMaxLengthSource(this.accountNumber, EntityFieldLengthSource.UpsAccountNumber);
            this.accountNumber.Name = "";
            this.accountNumber.Size = new Size(181, 21);
            this.accountNumber.TabIndex = 8;
            //
            // accountNumberLabel
            //
            this.accountNumberLabel.AutoSize = true;
            this.accountNumberLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.accountNumberLabel.Location = new Point(-3, 0);
            this.accountNumberLabel.Name = "";
            this.accountNumberLabel.Size = new Size(186, 13);
            this.accountNumberLabel.TabIndex = 7;
            this.accountNumberLabel.Text = "";
            //
            // connectAccountPage
            //
            this.connectAccountPage.Controls.Add(this.connectionCodeLabel);
            this.connectAccountPage.Controls.Add(this.connectInstructionsLabel);
            this.connectAccountPage.Controls.Add(this.connectStepOneLabel);
            this.connectAccountPage.Controls.Add(this.connectStepTwoLabel);
            this.connectAccountPage.Controls.Add(this.connectStepThreeLabel);
            this.connectAccountPage.Controls.Add(this.requestCodeButton);
            this.connectAccountPage.Controls.Add(this.connectionCode);
            this.connectAccountPage.Description = "";
            this.connectAccountPage.Dock = DockStyle.Fill;
            this.connectAccountPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.connectAccountPage.Location = new Point(0, 0);
            this.connectAccountPage.Name = "";
            this.connectAccountPage.Size = new Size(579, 474);
            this.connectAccountPage.TabIndex = 0;
            this.connectAccountPage.Title = "";
            this.connectAccountPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextConnectAccount));
            //
            // requestCodeButton
            //
            this.requestCodeButton.Location = new Point(35, 169);
            this.requestCodeButton.Name = "";
            this.requestCodeButton.Size = new Size(97, 23);
            this.requestCodeButton.TabIndex = 3;
            this.requestCodeButton.Text = "";
            this.requestCodeButton.UseVisualStyleBackColor = true;
            this.requestCodeButton.Click += new EventHandler(this.OnRequestConnectionCode);
            //
            // connectionCode
            //
            this.connectionCode.Location = new Point(102, 221);
            this.connectionCode.Name = "";
            this.connectionCode.Size = new Size(375, 21);
            this.connectionCode.TabIndex = 0;
            //
            // connectHelpLink
            //
            this.connectHelpLink.Cursor = Cursors.Hand;
            this.connectHelpLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.connectHelpLink.ForeColor = Color.Blue;
            this.connectHelpLink.Location = new Point(0, 0);
            this.connectHelpLink.Name = "";
            this.connectHelpLink.Size = new Size(100, 23);
            this.connectHelpLink.TabIndex = 0;
            this.connectHelpLink.Url = "";
            //
            // licensePage
            //
            this.licensePage.Controls.Add(this.printAgreement);
            this.licensePage.Controls.Add(this.declineRadio);
            this.licensePage.Controls.Add(this.acceptRadio);
            this.licensePage.Controls.Add(this.licenseText);
            this.licensePage.Description = "";
            this.licensePage.Dock = DockStyle.Fill;
            this.licensePage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.licensePage.Location = new Point(0, 0);
            this.licensePage.Name = "";
            this.licensePage.Size = new Size(579, 474);
            this.licensePage.TabIndex = 0;
            this.licensePage.Title = "";
            this.licensePage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextLicense));
            this.licensePage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoLicense));
            //
            // printAgreement
            //
            this.printAgreement.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.printAgreement.Location = new Point(381, 385);
            this.printAgreement.Name = "";
            this.printAgreement.Size = new Size(113, 23);
            this.printAgreement.TabIndex = 3;
            this.printAgreement.Text = "";
            this.printAgreement.UseVisualStyleBackColor = true;
            this.printAgreement.Click += new EventHandler(this.OnPrintAgreement);
            //
            // declineRadio
            //
            this.declineRadio.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.declineRadio.AutoSize = true;
            this.declineRadio.Checked = true;
            this.declineRadio.Location = new Point(24, 411);
            this.declineRadio.Name = "";
            this.declineRadio.Size = new Size(196, 17);
            this.declineRadio.TabIndex = 2;
            this.declineRadio.TabStop = true;
            this.declineRadio.Text = "";
            this.declineRadio.UseVisualStyleBackColor = true;
            this.declineRadio.CheckedChanged += new EventHandler(this.OnLicenseChoiceChanged);
            //
            // acceptRadio
            //
            this.acceptRadio.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.acceptRadio.AutoSize = true;
            this.acceptRadio.Location = new Point(24, 388);
            this.acceptRadio.Name = "";
            this.acceptRadio.Size = new Size(166, 17);
            this.acceptRadio.TabIndex = 1;
            this.acceptRadio.Text = "";
            this.acceptRadio.UseVisualStyleBackColor = true;
            this.acceptRadio.CheckedChanged += new EventHandler(this.OnLicenseChoiceChanged);
            //
            // licenseText
            //
            this.licenseText.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.licenseText.Location = new Point(24, 3);
            this.licenseText.Name = "";
            this.licenseText.ReadOnly = true;
            this.licenseText.Size = new Size(470, 379);
            this.licenseText.TabIndex = 0;
            this.licenseText.TabStop = false;
            this.licenseText.Text = "";
            //
            // accountAddressPage
            //
            this.accountAddressPage.Controls.Add(this.addressControl);
            this.accountAddressPage.Description = "";
            this.accountAddressPage.Dock = DockStyle.Fill;
            this.accountAddressPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountAddressPage.Location = new Point(0, 0);
            this.accountAddressPage.Name = "";
            this.accountAddressPage.Size = new Size(579, 474);
            this.accountAddressPage.TabIndex = 0;
            this.accountAddressPage.Title = "";
            this.accountAddressPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccountAddress));
            //
            // addressControl
            //
            this.addressControl.Selection = ((ValidationFlags) (((((((((((ValidationFlags.Name | ValidationFlags.Company)
                | ValidationFlags.Street)
                | ValidationFlags.City)
                | ValidationFlags.State)
                | ValidationFlags.PostalCode)
                | ValidationFlags.Country)
                | ValidationFlags.Residential)
                | ValidationFlags.Email)
                | ValidationFlags.Phone)
                | ValidationFlags.Website)));
            this.addressControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.addressControl.Location = new Point(23, 8);
            this.addressControl.Name = "";
            this.addressControl.Size = new Size(358, 400);
            this.addressControl.TabIndex = 6;
            //
            // finishPage
            //
            this.finishPage.Controls.Add(this.finishNotesLabel);
            this.finishPage.Controls.Add(this.finishDetailsLabel);
            this.finishPage.Controls.Add(this.finishAccountLabel);
            this.finishPage.Controls.Add(this.finishTitleLabel);
            this.finishPage.Description = "";
            this.finishPage.Dock = DockStyle.Fill;
            this.finishPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.finishPage.Location = new Point(0, 0);
            this.finishPage.Name = "";
            this.finishPage.Size = new Size(579, 474);
            this.finishPage.TabIndex = 0;
            this.finishPage.Title = "";
            //
            // finishNotesLabel
            //
            this.finishNotesLabel.Location = new Point(21, 135);
            this.finishNotesLabel.Name = "";
            this.finishNotesLabel.Size = new Size(438, 32);
            this.finishNotesLabel.TabIndex = 3;
            //
            // finishDetailsLabel
            //
            this.finishDetailsLabel.Location = new Point(21, 185);
            this.finishDetailsLabel.Name = "";
            this.finishDetailsLabel.Size = new Size(438, 32);
            this.finishDetailsLabel.TabIndex = 2;
            //
            // finishAccountLabel
            //
            this.finishAccountLabel.Location = new Point(21, 88);
            this.finishAccountLabel.Name = "";
            this.finishAccountLabel.Size = new Size(438, 32);
            this.finishAccountLabel.TabIndex = 1;
            //
            // finishTitleLabel
            //
            this.finishTitleLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.finishTitleLabel.Location = new Point(20, 10);
            this.finishTitleLabel.Name = "";
            this.finishTitleLabel.Size = new Size(525, 28);
            this.finishTitleLabel.TabIndex = 0;
            this.finishTitleLabel.Text = "";
            //
            // rateTypePage
            //
            this.rateTypePage.Controls.Add(this.rateTypeControl);
            this.rateTypePage.Description = "";
            this.rateTypePage.Dock = DockStyle.Fill;
            this.rateTypePage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.rateTypePage.Location = new Point(0, 0);
            this.rateTypePage.Name = "";
            this.rateTypePage.Size = new Size(579, 474);
            this.rateTypePage.TabIndex = 0;
            this.rateTypePage.Title = "";
            this.rateTypePage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextRateType));
            this.rateTypePage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoRateType));
            //
            // rateTypeControl
            //
            this.rateTypeControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.rateTypeControl.Location = new Point(23, 10);
            this.rateTypeControl.Name = "";
            this.rateTypeControl.RateType = UpsRateType.DailyPickup;
            this.rateTypeControl.Size = new Size(389, 461);
            this.rateTypeControl.TabIndex = 0;
            //
            // onLineToolsOptionsPage
            //
            this.onLineToolsOptionsPage.Controls.Add(this.onLineToolsPanel);
            this.onLineToolsOptionsPage.Description = "";
            this.onLineToolsOptionsPage.Dock = DockStyle.Fill;
            this.onLineToolsOptionsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.onLineToolsOptionsPage.Location = new Point(0, 0);
            this.onLineToolsOptionsPage.Name = "";
            this.onLineToolsOptionsPage.Size = new Size(579, 474);
            this.onLineToolsOptionsPage.TabIndex = 0;
            this.onLineToolsOptionsPage.Title = "";
            this.onLineToolsOptionsPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextOnLineToolsOptions));
            //
            // onLineToolsPanel
            //
            this.onLineToolsPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.onLineToolsPanel.Location = new Point(23, 8);
            this.onLineToolsPanel.Name = "";
            this.onLineToolsPanel.Size = new Size(400, 100);
            this.onLineToolsPanel.TabIndex = 0;
            //
            // worldShipAccountPage
            //
            this.worldShipAccountPage.Controls.Add(this.findAccountLink);
            this.worldShipAccountPage.Controls.Add(this.findAccountLabel);
            this.worldShipAccountPage.Controls.Add(this.worldShipAccountNumber);
            this.worldShipAccountPage.Controls.Add(this.worldShipAccountNumberLabel);
            this.worldShipAccountPage.Controls.Add(this.worldShipLink);
            this.worldShipAccountPage.Controls.Add(this.worldShipConfirmCheckBox);
            this.worldShipAccountPage.Controls.Add(this.worldShipAgreeCheckBox);
            this.worldShipAccountPage.Controls.Add(this.worldShipNoticeLabel);
            this.worldShipAccountPage.Controls.Add(this.worldShipAgreementLabel);
            this.worldShipAccountPage.Controls.Add(this.warningTitleLabel);
            this.worldShipAccountPage.Controls.Add(this.warningPicture);
            this.worldShipAccountPage.Controls.Add(this.worldShipIntroLabel);
            this.worldShipAccountPage.Description = "";
            this.worldShipAccountPage.Dock = DockStyle.Fill;
            this.worldShipAccountPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.worldShipAccountPage.Location = new Point(0, 0);
            this.worldShipAccountPage.Name = "";
            this.worldShipAccountPage.Size = new Size(579, 474);
            this.worldShipAccountPage.TabIndex = 0;
            this.worldShipAccountPage.Title = "";
            this.worldShipAccountPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccountNumber));
            this.worldShipAccountPage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoAccountPage));
            //
            // findAccountLink
            //
            this.findAccountLink.AutoSize = true;
            this.findAccountLink.Cursor = Cursors.Hand;
            this.findAccountLink.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.findAccountLink.ForeColor = Color.RoyalBlue;
            this.findAccountLink.Location = new Point(330, 65);
            this.findAccountLink.Name = "";
            this.findAccountLink.Size = new Size(55, 13);
            this.findAccountLink.TabIndex = 18;
            this.findAccountLink.Text = "";
            this.findAccountLink.Click += new EventHandler(this.OnFindAccountNumber);
            //
            // findAccountLabel
            //
            this.findAccountLabel.AutoSize = true;
            this.findAccountLabel.ForeColor = SystemColors.GrayText;
            this.findAccountLabel.Location = new Point(231, 65);
            this.findAccountLabel.Name = "";
            this.findAccountLabel.Size = new Size(108, 13);
            this.findAccountLabel.TabIndex = 17;
            this.findAccountLabel.Text = "";
            //
            // worldShipAccountNumber
            //
            this.worldShipAccountNumber.Location = new Point(41, 62);
            this.fieldLengthProvider.SetMaxLengthSource(this.worldShipAccountNumber, EntityFieldLengthSource.UpsAccountNumber);
            this.worldShipAccountNumber.Name = "";
            this.worldShipAccountNumber.Size = new Size(181, 21);
            this.worldShipAccountNumber.TabIndex = 16;
            //
            // worldShipAccountNumberLabel
            //
            this.worldShipAccountNumberLabel.AutoSize = true;
            this.worldShipAccountNumberLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.worldShipAccountNumberLabel.Location = new Point(37, 46);
            this.worldShipAccountNumberLabel.Name = "";
            this.worldShipAccountNumberLabel.Size = new Size(186, 13);
            this.worldShipAccountNumberLabel.TabIndex = 15;
            this.worldShipAccountNumberLabel.Text = "";
            //
            // worldShipLink
            //
            this.worldShipLink.AutoSize = true;
            this.worldShipLink.Cursor = Cursors.Hand;
            this.worldShipLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.worldShipLink.ForeColor = Color.Blue;
            this.worldShipLink.Location = new Point(149, 261);
            this.worldShipLink.Name = "";
            this.worldShipLink.Size = new Size(82, 13);
            this.worldShipLink.TabIndex = 14;
            this.worldShipLink.Text = "";
            this.worldShipLink.Url = "";
            //
            // worldShipConfirmCheckBox
            //
            this.worldShipConfirmCheckBox.AutoSize = true;
            this.worldShipConfirmCheckBox.Location = new Point(40, 280);
            this.worldShipConfirmCheckBox.Name = "";
            this.worldShipConfirmCheckBox.Size = new Size(400, 17);
            this.worldShipConfirmCheckBox.TabIndex = 13;
            this.worldShipConfirmCheckBox.Text = "";
            this.worldShipConfirmCheckBox.UseVisualStyleBackColor = true;
            //
            // worldShipAgreeCheckBox
            //
            this.worldShipAgreeCheckBox.AutoSize = true;
            this.worldShipAgreeCheckBox.Location = new Point(40, 173);
            this.worldShipAgreeCheckBox.Name = "";
            this.worldShipAgreeCheckBox.Size = new Size(248, 17);
            this.worldShipAgreeCheckBox.TabIndex = 12;
            this.worldShipAgreeCheckBox.Text = "";
            this.worldShipAgreeCheckBox.UseVisualStyleBackColor = true;
            //
            // worldShipNoticeLabel
            //
            this.worldShipNoticeLabel.Location = new Point(38, 209);
            this.worldShipNoticeLabel.Name = "";
            this.worldShipNoticeLabel.Size = new Size(497, 68);
            this.worldShipNoticeLabel.TabIndex = 11;
            this.worldShipNoticeLabel.Text = resources.GetString("");
            //
            // worldShipAgreementLabel
            //
            this.worldShipAgreementLabel.Location = new Point(38, 131);
            this.worldShipAgreementLabel.Name = "";
            this.worldShipAgreementLabel.Size = new Size(497, 47);
            this.worldShipAgreementLabel.TabIndex = 10;
            this.worldShipAgreementLabel.Text = resources.GetString("");
            //
            // warningTitleLabel
            //
            this.warningTitleLabel.AutoSize = true;
            this.warningTitleLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.warningTitleLabel.Location = new Point(58, 99);
            this.warningTitleLabel.Name = "";
            this.warningTitleLabel.Size = new Size(66, 13);
            this.warningTitleLabel.TabIndex = 9;
            this.warningTitleLabel.Text = "";
            //
            // warningPicture
            //
            this.warningPicture.Image = Resources.warning32;
            this.warningPicture.Location = new Point(23, 91);
            this.warningPicture.Name = "";
            this.warningPicture.Size = new Size(32, 32);
            this.warningPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.warningPicture.TabIndex = 8;
            this.warningPicture.TabStop = false;
            //
            // worldShipIntroLabel
            //
            this.worldShipIntroLabel.Location = new Point(21, 8);
            this.worldShipIntroLabel.Name = "";
            this.worldShipIntroLabel.Size = new Size(516, 42);
            this.worldShipIntroLabel.TabIndex = 4;
            this.worldShipIntroLabel.Text = "";
            //
            // worldShipOptionsPage
            //
            this.worldShipOptionsPage.Controls.Add(this.worldShipPanel);
            this.worldShipOptionsPage.Description = "";
            this.worldShipOptionsPage.Dock = DockStyle.Fill;
            this.worldShipOptionsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.worldShipOptionsPage.Location = new Point(0, 0);
            this.worldShipOptionsPage.Name = "";
            this.worldShipOptionsPage.Size = new Size(579, 474);
            this.worldShipOptionsPage.TabIndex = 0;
            this.worldShipOptionsPage.Title = "";
            this.worldShipOptionsPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextWorldShipOptions));
            //
            // worldShipPanel
            //
            this.worldShipPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.worldShipPanel.Location = new Point(24, 8);
            this.worldShipPanel.Name = "";
            this.worldShipPanel.Size = new Size(473, 218);
            this.worldShipPanel.TabIndex = 0;
            //
            // dalvaVelOptionsPage
            //
            this.dalvaVelOptionsPage.Controls.Add(this.dalvaVelOptionsLabel);
            this.dalvaVelOptionsPage.Controls.Add(this.dalvaVelPanel);
            this.dalvaVelOptionsPage.Description = "";
            this.dalvaVelOptionsPage.Dock = DockStyle.Fill;
            this.dalvaVelOptionsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.dalvaVelOptionsPage.Location = new Point(0, 0);
            this.dalvaVelOptionsPage.Name = "";
            this.dalvaVelOptionsPage.Size = new Size(579, 474);
            this.dalvaVelOptionsPage.TabIndex = 0;
            this.dalvaVelOptionsPage.Title = "";
            //
            // dalvaVelOptionsLabel
            //
            this.dalvaVelOptionsLabel.AutoSize = true;
            this.dalvaVelOptionsLabel.Location = new Point(23, 9);
            this.dalvaVelOptionsLabel.Name = "";
            this.dalvaVelOptionsLabel.Size = new Size(132, 13);
            this.dalvaVelOptionsLabel.TabIndex = 1;
            this.dalvaVelOptionsLabel.Text = "";
            //
            // dalvaVelPanel
            //
            this.dalvaVelPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.dalvaVelPanel.Location = new Point(41, 27);
            this.dalvaVelPanel.Name = "";
            this.dalvaVelPanel.Size = new Size(400, 168);
            this.dalvaVelPanel.TabIndex = 0;
            //
            // existingAccountFinishPage
            //
            this.existingAccountFinishPage.Controls.Add(this.existingAccountFinishLabel);
            this.existingAccountFinishPage.Description = "";
            this.existingAccountFinishPage.Dock = DockStyle.Fill;
            this.existingAccountFinishPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.existingAccountFinishPage.Location = new Point(0, 0);
            this.existingAccountFinishPage.Name = "";
            this.existingAccountFinishPage.Size = new Size(579, 474);
            this.existingAccountFinishPage.TabIndex = 0;
            this.existingAccountFinishPage.Title = "";
            //
            // existingAccountFinishLabel
            //
            this.existingAccountFinishLabel.AutoSize = true;
            this.existingAccountFinishLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.existingAccountFinishLabel.Location = new Point(24, 9);
            this.existingAccountFinishLabel.Name = "";
            this.existingAccountFinishLabel.Size = new Size(258, 13);
            this.existingAccountFinishLabel.TabIndex = 1;
            this.existingAccountFinishLabel.Text = "";
            //
            // accountCreatedPage
            //
            this.accountCreatedPage.Controls.Add(this.accountCreatedNextLabel);
            this.accountCreatedPage.Controls.Add(this.accountCreatedNoticeLabel);
            this.accountCreatedPage.Controls.Add(this.accountCreatedInfoLabel);
            this.accountCreatedPage.Controls.Add(this.accountCreatedTitleLabel);
            this.accountCreatedPage.Description = "";
            this.accountCreatedPage.Dock = DockStyle.Fill;
            this.accountCreatedPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountCreatedPage.Location = new Point(0, 0);
            this.accountCreatedPage.Name = "";
            this.accountCreatedPage.Size = new Size(579, 474);
            this.accountCreatedPage.TabIndex = 0;
            this.accountCreatedPage.Title = "";
            //
            // accountCreatedNextLabel
            //
            this.accountCreatedNextLabel.Location = new Point(20, 216);
            this.accountCreatedNextLabel.Name = "";
            this.accountCreatedNextLabel.Size = new Size(438, 32);
            this.accountCreatedNextLabel.TabIndex = 6;
            this.accountCreatedNextLabel.Text = "";
            //
            // accountCreatedNoticeLabel
            //
            this.accountCreatedNoticeLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.accountCreatedNoticeLabel.Location = new Point(20, 52);
            this.accountCreatedNoticeLabel.Name = "";
            this.accountCreatedNoticeLabel.Size = new Size(438, 51);
            this.accountCreatedNoticeLabel.TabIndex = 5;
            this.accountCreatedNoticeLabel.Text = "";
            //
            // accountCreatedInfoLabel
            //
            this.accountCreatedInfoLabel.Location = new Point(20, 150);
            this.accountCreatedInfoLabel.Name = "";
            this.accountCreatedInfoLabel.Size = new Size(438, 32);
            this.accountCreatedInfoLabel.TabIndex = 4;
            this.accountCreatedInfoLabel.Text = "";
            //
            // accountCreatedTitleLabel
            //
            this.accountCreatedTitleLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.accountCreatedTitleLabel.Location = new Point(20, 5);
            this.accountCreatedTitleLabel.Name = "";
            this.accountCreatedTitleLabel.Size = new Size(525, 28);
            this.accountCreatedTitleLabel.TabIndex = 3;
            this.accountCreatedTitleLabel.Text = "";
            //
            // invoiceAuthPage
            //
            this.invoiceAuthPage.Controls.Add(this.invoiceAuthControl);
            this.invoiceAuthPage.Controls.Add(this.invoiceAuthInstructions);
            this.invoiceAuthPage.Description = "";
            this.invoiceAuthPage.Dock = DockStyle.Fill;
            this.invoiceAuthPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.invoiceAuthPage.Location = new Point(0, 0);
            this.invoiceAuthPage.Name = "";
            this.invoiceAuthPage.Size = new Size(579, 474);
            this.invoiceAuthPage.TabIndex = 0;
            this.invoiceAuthPage.Title = "";
            this.invoiceAuthPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextInvoiceAuth));
            this.invoiceAuthPage.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoInvoiceAuth));
            //
            // invoiceAuthControl
            //
            this.invoiceAuthControl.Location = new Point(23, 54);
            this.invoiceAuthControl.Name = "";
            this.invoiceAuthControl.Size = new Size(357, 135);
            this.invoiceAuthControl.TabIndex = 0;
            //
            // invoiceAuthInstructions
            //
            this.invoiceAuthInstructions.ForeColor = Color.Black;
            this.invoiceAuthInstructions.Location = new Point(20, 5);
            this.invoiceAuthInstructions.Name = "";
            this.invoiceAuthInstructions.Size = new Size(402, 49);
            this.invoiceAuthInstructions.TabIndex = 21;
            this.invoiceAuthInstructions.Text = "";
            //
            // footerLabel
            //
            this.footerLabel.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.footerLabel.Font = new Font("", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.footerLabel.ForeColor = SystemColors.ControlDark;
            this.footerLabel.Location = new Point(23, 500);
            this.footerLabel.Name = "";
            this.footerLabel.Size = new Size(533, 22);
            this.footerLabel.TabIndex = 7;
            this.footerLabel.Text = "";
            //
            // renvaTiaLogo
            //
            this.renvaTiaLogo.Image = Resources.ups_from_renvatia;
            this.renvaTiaLogo.Location = new Point(387, 6);
            this.renvaTiaLogo.Name = "";
            this.renvaTiaLogo.Size = new Size(181, 44);
            this.renvaTiaLogo.TabIndex = 9;
            this.renvaTiaLogo.TabStop = false;
            //
            // connectionCodeLabel
            //
            this.connectionCodeLabel.AutoSize = true;
            this.connectionCodeLabel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.connectionCodeLabel.Location = new Point(30, 224);
            this.connectionCodeLabel.Name = "";
            this.connectionCodeLabel.Size = new Size(66, 13);
            this.connectionCodeLabel.TabIndex = 17;
            this.connectionCodeLabel.Text = "";
            //
            // connectInstructionsLabel
            //
            this.connectInstructionsLabel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.connectInstructionsLabel.Location = new Point(30, 39);
            this.connectInstructionsLabel.Name = "";
            this.connectInstructionsLabel.Size = new Size(366, 100);
            this.connectInstructionsLabel.TabIndex = 16;
            this.connectInstructionsLabel.Text = resources.GetString("");
            //
            // connectStepOneLabel
            //
            this.connectStepOneLabel.AutoSize = true;
            this.connectStepOneLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.connectStepOneLabel.Location = new Point(30, 17);
            this.connectStepOneLabel.Name = "";
            this.connectStepOneLabel.Size = new Size(331, 13);
            this.connectStepOneLabel.TabIndex = 15;
            this.connectStepOneLabel.Text = "";
            //
            // connectStepTwoLabel
            //
            this.connectStepTwoLabel.AutoSize = true;
            this.connectStepTwoLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.connectStepTwoLabel.Location = new Point(30, 149);
            this.connectStepTwoLabel.Name = "";
            this.connectStepTwoLabel.Size = new Size(163, 13);
            this.connectStepTwoLabel.TabIndex = 14;
            this.connectStepTwoLabel.Text = "";
            //
            // connectStepThreeLabel
            //
            this.connectStepThreeLabel.AutoSize = true;
            this.connectStepThreeLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.connectStepThreeLabel.Location = new Point(30, 202);
            this.connectStepThreeLabel.Name = "";
            this.connectStepThreeLabel.Size = new Size(165, 13);
            this.connectStepThreeLabel.TabIndex = 12;
            this.connectStepThreeLabel.Text = "";
            //
            // UpsAccountSetupWizard
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(579, 581);
            this.Controls.Add(this.footerLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "";
            this.SetLastPageCancelable(true);
            this.Pages.AddRange(new WizardPage[] {
            this.connectAccountPage,
            this.accountNumberPage,
            this.worldShipAccountPage,
            this.dalvaVelOptionsPage,
            this.licensePage,
            this.accountAddressPage,
            this.invoiceAuthPage,
            this.rateTypePage,
            this.onLineToolsOptionsPage,
            this.worldShipOptionsPage,
            this.finishPage,
            this.existingAccountFinishPage,
            this.accountCreatedPage});
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnClosingWizard);
            this.Load += new EventHandler(this.OnLoadWizard);
            this.Controls.SetChildIndex(this.footerLabel, 0);
            this.Controls.SetChildIndex(this.nextButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.backButton, 0);
            this.Controls.SetChildIndex(this.mainPanel, 0);
            this.Controls.SetChildIndex(this.etchedLine, 0);
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize) (this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.accountNumberPage.ResumeLayout(false);
            this.accountNumberPanel.ResumeLayout(false);
            this.accountNumberPanel.PerformLayout();
            this.connectAccountPage.ResumeLayout(false);
            this.connectAccountPage.PerformLayout();
            this.licensePage.ResumeLayout(false);
            this.licensePage.PerformLayout();
            this.accountAddressPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.rateTypePage.ResumeLayout(false);
            this.onLineToolsOptionsPage.ResumeLayout(false);
            this.worldShipAccountPage.ResumeLayout(false);
            this.worldShipAccountPage.PerformLayout();
            ((ISupportInitialize) (this.warningPicture)).EndInit();
            this.worldShipOptionsPage.ResumeLayout(false);
            this.dalvaVelOptionsPage.ResumeLayout(false);
            this.dalvaVelOptionsPage.PerformLayout();
            this.existingAccountFinishPage.ResumeLayout(false);
            this.existingAccountFinishPage.PerformLayout();
            ((ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            this.accountCreatedPage.ResumeLayout(false);
            this.invoiceAuthPage.ResumeLayout(false);
            ((ISupportInitialize) (this.renvaTiaLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
