/*
 * Runs a Windows Forms wizard that registers a new USPS account, finishes a pending account with a
 * credit card or billing address, or connects an existing account through a code sent by e-mail or
 * SMS, then saves the account and sets up postal shipping. HandleFormLoad builds the shared
 * registration request, loads or creates the UspsAccount entity and appends the origin, printing
 * and confirmation pages. When USPS is not yet configured, it also copies other postal types'
 * default rules and profiles to USPS. Page handlers wired in InitializeComponent and the
 * constructor move control values into that request and account, call the USPS API clients, and
 * steer the wizard with SetPage and SetCancelled. The found flag, codeIsEmail, verificationTarget
 * and the emailWaitTime countdown carry state between pages. HandleFormClosing deletes or
 * finalizes the account depending on the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Defaults;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using RenvaTia.Warehouse.Configuration;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Wizard for registering a new USPS account or connecting an existing one
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.Usps)]
    [ComponentRegistration(ComponentLifetime.Self)]
    public class UspsAccountSetupForm : WizardForm, ISettingsForm, IForm
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(UspsAccountSetupForm));

        /// <summary>
        /// Request assembled across the account info, registration and payment pages; it is created
        /// in HandleFormLoad, so no handler may use it before the form has loaded.
        /// </summary>
        private UspsRegistrationRequest registration;

        // Current shipment type
        private readonly ShipmentTypeCode shipmentType;

        // Map of profile Ids from other carriers to their USPS copy
        private readonly Dictionary<long, long> profileIdMap;

        // The amount of time (in seconds) to wait for the user to enter the code they received
        private int emailWaitTime = 300;

        // The USPS username of the existing account
        private string username;

        // The USPS password of the existing account
        private string password;

        // The e-mail address or phone number the verification code is sent to
        private string verificationTarget;

        // Is the verification code being sent via email
        private bool codeIsEmail = true;

        /// <summary>
        /// Result of the credentials lookup in OnStepNextExistingAccount; ResendCode reads its
        /// e-mail or phone again for each new code.
        /// </summary>
        private AccountInfoResult accountInfoResult;
        /// <summary>
        /// Set to true once registration, pending-account setup or code verification succeeds;
        /// OnSteppingIntoBillingAddress uses it to skip the billing address page.
        /// </summary>
        private bool found;
        /// <summary>
        /// Both flags start true in the constructor and are replaced by ShowAccountDialog before
        /// the form loads.
        /// </summary>
        private bool allowExistingAccount;
        private bool allowPendingAccount;
        /// <summary>
        /// Designer height of the address control, captured after InitializeComponent;
        /// OnPersonControlResize moves the terms panel by the difference from it.
        /// </summary>
        private readonly int originalheight;
        private readonly UspsShipmentType uspsShipmentType;
        private readonly PostalCarrierFactory carrierFactory;

        /// <summary>
        /// Container that owns the countdown timer; Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WizardPage wizardPageWelcome;
        private Label labelWelcome;
        private WizardPage wizardPageExistingAccount;
        private Label labelExistingAccount;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private Label labelPassword;
        private Label labelUsername;
        private WizardPage wizardPageAccountComplete;
        private UspsAccountControl accountControl;
        private WizardPage wizardPageSettings;
        private PostalSettingsControl settingsControl;
        private Panel panelAccountChoice;
        private RadioButton radioExistingAccount;
        private RadioButton radioNewAccount;
        private WizardPage wizardPageAccountInfo;
        private WizardPage wizardPageRegistration;
        private UspsRegistrationControl registrationControl;
        private WizardPage wizardPagePayment;
        private UspsPaymentControl paymentControl;
        private ComboBox comboAccountType;
        private Label labelAccountTypeHeader;
        private HyperlinkLabel linkLearnMore;
        private Label labelLearnMorePrefix;
        private Label labelLearnMoreSuffix;
        private Label labelAccountType;
        private Panel panelAccountType;
        private HyperlinkLabel linkHelp;
        private Panel panelTerms;
        private Label labelTermsNote;
        private HyperlinkLabel linkTermsOfUse;
        private Label labelTermsSuffix;
        private CheckBox checkBoxAcceptTerms;
        private Label labelTermsHeader;
        private StoreSelector personControl;
        private WizardPage wizardPageCreditCard;
        private UspsCreditCardRegistrationControl creditCardControl;
        private WizardPage wizardPageBillingAddress;
        private Label labelBillingAddress;
        private Label labelBillingAddressHeader;
        private StoreSelector billingAddressControl;
        private WizardPage wizardPageFailure;
        private Label labelFailure;
        private WizardPage wizardPageVerifyCode;
        private Panel panelEmailTimer;
        private Label labelEmailTimer;
        private Button buttonResendCode;
        private TextBox textBoxVerifyCode;
        private Label labelVerifyCode;
        private Label labelVerifyMessage;
        /// <summary>
        /// Ticks once a second (Interval 1000) and counts emailWaitTime down toward zero.
        /// </summary>
        private System.Windows.Forms.Timer timerEmail;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountSetupForm(UspsShipmentType uspsShipmentType, PostalCarrierFactory carrierFactory)
        {
            // The wizard is fixed to USPS; IsUspsProfile and the settings control both compare
            // against this code.
            shipmentType = ShipmentTypeCode.Usps;
            profileIdMap = new Dictionary<long, long>();

            this.uspsShipmentType = uspsShipmentType;
            this.carrierFactory = carrierFactory;

            // Defaults that allow both a pending account and an existing account;
            // ShowAccountDialog may narrow them before Load runs.
            allowPendingAccount = true;
            allowExistingAccount = true;

            // Pages and controls exist only after this call, so the handler hookups and the height
            // capture below must follow it.
            InitializeComponent();

            // These two pages use asynchronous next handlers because their registration requests
            // are awaited. The credit card page runs first, and a success there sets found, which
            // makes the billing page skip itself.
            wizardPageCreditCard.StepNextAsync = OnStepNextPendingAccount;
            wizardPageBillingAddress.StepNextAsync = OnStepNextBillingAddress;
            // For example, the designer sets a height of 352, so originalheight starts at 352 and
            // resize deltas are measured from that value.
            originalheight = personControl.Height;

            settingsControl.ShipmentType = shipmentType;
        }

        /// <summary>
        /// The account whose address is shown in the wizard
        /// </summary>
        public AddressEntity CurrentAccount { get; set; }

        /// <summary>
        /// The USPS account being created by the wizard
        /// </summary>
        public UspsAccountEntity UspsAccount { get; private set; }

        /// <summary>
        /// Exposes the address control contained by the wizard
        /// </summary>
        protected StoreSelector AccountGrid => personControl;

        /// <summary>
        /// The dialog is being loaded
        /// </summary>
        protected virtual void HandleFormLoad(object sender, EventArgs e)
        {
            // The carrier is passed into the registration request and also decides whether the
            // payment description is adjusted.
            PostalCarrierBase carrier = carrierFactory.CreateCarrier();

            registration = new UspsRegistrationRequest(new UspsRegistrationValidator(), new UspsRegistrationService(UspsResellerType.None), carrier);

            if (carrier.IsEnabled())
            {
                UpdatePaymentDescription();
            }

            // When pending accounts are allowed, the accounts are refreshed first, so
            // GetFirstInitialAccount sees current data; it may still return null.
            if (allowPendingAccount)
            {
                uspsShipmentType.RefreshAccounts();
                UspsAccount = UspsAccountRepository.GetFirstInitialAccount();
            }

            settingsControl.LoadSettings();
            // InitializeAccountChoice runs while UspsAccount may still be null; it handles that by
            // keeping the designer default of a new account.
            InitializeAccountChoice();
            AddSetupPages();

            // Without a pending account, a fresh unsaved entity is created so every later page has
            // an account to fill.
            if (UspsAccount == null)
            {
                CreateAccount();
            }

            // The new-or-existing choice is hidden when existing accounts are disallowed, or when
            // the pending account is already marked Existing.
            panelAccountChoice.Visible = allowExistingAccount && UspsAccount.PendingInitialAccount != (int) AccountSetupMode.Existing;

            LoadAccountTypes();
            // Runs after AddSetupPages and reads the same USPS configured state, so the rule
            // migration and the settings page both appear only on a first-time setup.
            MigrateDefaultRules();

            // A caller-supplied address replaces what CreateAccount put into the address control.
            if (CurrentAccount != null)
            {
                AccountGrid.ApplyFilter(CurrentAccount);
            }
        }

        /// <summary>
        /// Add the shipping setup pages to the wizard
        /// </summary>
        private void AddSetupPages()
        {
            // The three pages are appended after all designer pages, so they follow the account
            // complete page.
            Pages.Add(new OriginPage(uspsShipmentType));
            Pages.Add(new PrintingPage(uspsShipmentType));
            Pages.Add(new ConfirmationPage(uspsShipmentType));

            // The failure page is taken out of the normal flow; HandleRegistrationResult adds it
            // back only when registration returns Unknown.
            Pages.Remove(wizardPageFailure);

            // An already configured USPS type needs no settings page. Otherwise the page's next
            // step saves the shipping settings.
            if (ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps))
            {
                Pages.Remove(wizardPageSettings);
                return;
            }

            wizardPageSettings.AddNextPageCommitted(OnStepNextSettings);
        }

        /// <summary>
        /// Select the new or existing account option
        /// </summary>
        private void InitializeAccountChoice()
        {
            // With existing accounts disallowed, the new-account option is forced on, whatever the
            // pending account says.
            if (!allowExistingAccount)
            {
                radioNewAccount.Checked = true;
                radioExistingAccount.Checked = false;
                return;
            }

            // A pending account marked Existing preselects the existing-account option. In every
            // other case, the designer default (new account) stays selected.
            if (UspsAccount != null && UspsAccount.PendingInitialAccount == (int) AccountSetupMode.Existing)
            {
                radioNewAccount.Checked = false;
                radioExistingAccount.Checked = true;
            }
        }

        /// <summary>
        /// Load the available account types
        /// </summary>
        private void LoadAccountTypes()
        {
            // All four options read their text with the same lookup index.
            const int index = 17;

            comboAccountType.Items.Add(new AccountTypeOption(AccountType.Individual, ResourceLookup.CreateTimeout("", index)));
            comboAccountType.Items.Add(new AccountTypeOption(AccountType.HomeOffice, ResourceLookup.CreateTimeout("", index)));
            comboAccountType.Items.Add(new AccountTypeOption(AccountType.HomeBasedBusiness, ResourceLookup.CreateTimeout("", index)));
            comboAccountType.Items.Add(new AccountTypeOption(AccountType.OfficeBasedBusiness, ResourceLookup.CreateTimeout("", index)));

            // The first option (Individual) is selected, so OnTransitionAddress always finds a
            // SelectedItem to cast.
            comboAccountType.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates the new account.
        /// </summary>
        private void CreateAccount()
        {
            // The entity starts unsaved (IsNew), with a US country code, an unknown contract type
            // and the current UTC time. HandleFormClosing relies on IsNew to leave such an account
            // alone on cancel.
            UspsAccount = new UspsAccountEntity
            {
                CountryCode = "US",
                ContractType = (int) Contracts.UspsContractType.Unknown,
                CreatedDate = DateTime.UtcNow,
                AcceptedFCMILetterWarning = false
            };

            // Fills the remaining null fields with defaults, so later string reads and the summary
            // don't meet nulls.
            UspsAccount.InitializeNullsToDefault();

            // Initialize the address controls
            personControl.ApplyFilter(new AddressEntity(UspsAccount, string.Empty));
        }

        /// <summary>
        /// Show the wizard, specifying which account options are allowed
        /// </summary>
        internal DialogResult ShowAccountDialog(IWin32Window owner, bool allowExistingAccount, bool allowPendingAccount)
        {
            // The flags must be set before ShowDialog, because ShowDialog raises Load, which reads
            // them in HandleFormLoad.
            this.allowExistingAccount = allowExistingAccount;
            this.allowPendingAccount = allowPendingAccount;

            return ShowDialog(owner);
        }

        /// <summary>
        /// Copy the default rules of the other postal carriers to USPS if USPS is not yet set up
        /// </summary>
        private void MigrateDefaultRules()
        {
            // Migration happens only while USPS is unconfigured. Existing USPS rules are deleted
            // first, so copies from earlier runs don't pile up. The four source types share
            // profileIdMap, so a profile referenced by rules of several types is copied once.
            if (!ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps))
            {
                DeleteUspsDefaultRules();

                CopyDefaultRules(ShipmentTypeCode.Endicia);
                CopyDefaultRules(ShipmentTypeCode.Express1Endicia);
                CopyDefaultRules(ShipmentTypeCode.Express1Usps);
                CopyDefaultRules(ShipmentTypeCode.PostalWebTools);
            }
        }

        /// <summary>
        /// Open the terms of use link
        /// </summary>
        private void OnClickTermsOfUse(object sender, EventArgs e)
        {
            const int index = 9;

            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", index), this);
        }

        /// <summary>
        /// Open the help link
        /// </summary>
        private void OnClickHelpLink(object sender, EventArgs e)
        {
            const int index = 4;

            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", index), this);
        }

        /// <summary>
        /// Open the learn more link
        /// </summary>
        private void OnClickLearnMore(object sender, EventArgs e)
        {
            const int index = 10;

            NetworkErrorClassifier.OpenUrl(ResourceLookup.CreateTimeout("", index), this);
        }

        /// <summary>
        /// Stepping into the account information page
        /// </summary>
        private void OnSteppingIntoAccountInfo(object sender, WizardCommitEventArgs e)
        {
            // A new account shows the account type panel and places the address control under it.
            // An existing account hides the panel and moves the address control up to the panel's
            // old top.
            panelAccountType.Visible = radioNewAccount.Checked;

            personControl.Top = radioNewAccount.Checked ? panelAccountType.Bottom : panelAccountType.Top;

            // The terms panel follows the address control with a 4-pixel gap and is shown only for
            // new accounts.
            panelTerms.Visible = radioNewAccount.Checked;
            panelTerms.Top = personControl.Bottom + 4;
        }

        /// <summary>
        /// Moving on from the account information page
        /// </summary>
        private void OnTransitionAddress(object sender, WizardMovingEventArgs e)
        {
            const int index = 17;

            // The account is wrapped in an AddressEntity and handed to ClearFilter before
            // UspsAccount.CountryCode is read below.
            AddressEntity person = new AddressEntity(UspsAccount, string.Empty);
            personControl.ClearFilter(person);

            // Only US accounts can continue; any other country shows a message and keeps the
            // wizard on this page.
            if (UspsAccount.CountryCode != "US")
            {
                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", index));

                e.SetPage(CurrentPage);

                return;
            }

            // The terms check runs first and short-circuits, so a missing terms acceptance is
            // reported before any required-field messages.
            if (ValidateTermsAccepted() && ValidateData())
            {
                registration.SetAccountType(((AccountTypeOption) comboAccountType.SelectedItem).GetAccountType());

                registration.GetPhysicalAddress().FirstName = UspsAccount.FirstName;
                registration.GetPhysicalAddress().LastName = UspsAccount.LastName;
                registration.GetPhysicalAddress().Company = UspsAccount.Company;
                registration.GetPhysicalAddress().PhoneNumber = UspsAccount.Phone;
                registration.SetEmail(UspsAccount.Email);
                registration.GetPhysicalAddress().Address1 = UspsAccount.Street1;
                registration.GetPhysicalAddress().Address2 = UspsAccount.Street2;
                registration.GetPhysicalAddress().City = UspsAccount.City;
                // The region is normalized and the country converted before they go into the
                // physical address, so the domestic check below sees the converted country.
                registration.GetPhysicalAddress().State = GeographyLookup.NormalizeRegion(UspsAccount.StateProvCode);
                registration.GetPhysicalAddress().Country = CountryCodeHelper.GetCountryCode(UspsAccount.CountryCode);

                // A domestic address stores its postal code as ZIPCode, any other address as
                // PostalCode; exactly one of the two is set.
                if (PostalCarrierSupport.IsDomesticCountry(AddressExtensions.ToBusinessAddress(registration.GetPhysicalAddress())))
                {
                    registration.GetPhysicalAddress().ZIPCode = UspsAccount.PostalCode;
                }
                else
                {
                    registration.GetPhysicalAddress().PostalCode = UspsAccount.PostalCode;
                }

                // Existing accounts jump straight to the credentials page. New accounts fall
                // through to the wizard's next page, which is registration.
                if (radioExistingAccount.Checked)
                {
                    e.SetPage(wizardPageExistingAccount);
                    return;
                }
            }
            else
            {
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Validate that the required account fields have been entered
        /// </summary>
        private bool ValidateData()
        {
            // Each required field is checked with the same looked-up label; Validate then reports
            // any that are empty and returns false.
            const int index = 0;

            RequiredFieldChecker checker = new RequiredFieldChecker();

            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.FirstName);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.Street1);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.City);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.StateProvCode);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.PostalCode);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.Phone);
            checker.Check(ResourceLookup.CreateTimeout("", index), UspsAccount.Email);

            return checker.Validate(this);
        }

        /// <summary>
        /// Validate the registration information entered by the user
        /// </summary>
        private void OnTransitionValidate(object sender, WizardMovingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The results are materialized once, so ValidateInput isn't run again by Any or the
            // loop.
            IEnumerable<Registration.StatusMessage> validationResults = registrationControl.ValidateInput().ToList();

            // Any validation message keeps the wizard on this page and lists every message under a
            // fixed heading.
            if (validationResults.Any())
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Please double check your information");
                sb.AppendLine("");

                validationResults.ToList().ForEach(r => sb.Append(ResourceLookup.CreateTimeout("", 0) + r.Message + Environment.NewLine));

                MessageHelper.ShowInformation(this, sb.ToString());

                e.SetPage(CurrentPage);

                return;
            }

            // Credentials and both security question pairs are copied only after validation has
            // passed, so the request never holds input that was rejected.
            registration.SetUsername(registrationControl.GetUsername());
            registration.SetPassword(registrationControl.GetPassword());
            registration.SetFirstCodeword(registrationControl.GetFirstCodeword());
            registration.SetFirstAnswer(registrationControl.GetFirstAnswer());
            registration.SetSecondCodeword(registrationControl.GetSecondCodeword());
            registration.SetSecondAnswer(registrationControl.GetSecondAnswer());
        }

        /// <summary>
        /// Register the new account with the entered payment information
        /// </summary>
        private void OnStepNextPayment(object sender, WizardMovingEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A failed validation keeps the page; paymentControl is expected to show its own
                // messages.
                if (paymentControl.Validate())
                {
                    if (paymentControl.CreateCreditCard != null)
                    {
                        // For a credit card, the card is stored first, then the billing address is
                        // replaced with a copy of the physical address. The billing full name is
                        // read before the copy and restored after it.
                        registration.SetCreditCard(paymentControl.CreateCreditCard);

                        string fullName = registration.GetRegistration().BillingAddress.FullName;

                        // Serializing and deserializing through JSON makes a separate
                        // WebServices.Address instance, so later edits to the billing copy don't
                        // touch the physical address.
                        registration.GetRegistration().BillingAddress = JsonConvert.DeserializeObject<WebServices.Address>(JsonConvert.SerializeObject(registration.GetPhysicalAddress()));
                        // First and last names are blanked, so the billing copy identifies the
                        // payer only by the restored full name.
                        registration.GetRegistration().BillingAddress.FirstName = string.Empty;
                        registration.GetRegistration().BillingAddress.LastName = string.Empty;
                        registration.GetRegistration().BillingAddress.FullName = fullName;
                    }
                    else
                    {
                        // With no credit card, the ACH account from the payment control is used
                        // instead.
                        registration.SetAchAccount(paymentControl.CreateAchAccount);
                    }

                    // Register comes before saving, so credentials are stored only for an account
                    // the service has accepted. A UspsRegistrationException from it is shown below
                    // and keeps the page.
                    registration.Register();

                    // The password is encrypted with the username as its second argument before it
                    // is saved on the account.
                    SaveAccountCredentials(registration.GetUsername(), PasswordEncryptor.Encrypt(registration.GetPassword(), registration.GetUsername()));

                    // Verification failures are logged inside VerifyAccountWithRetry and don't
                    // stop the wizard; found is set once it returns.
                    VerifyAccountWithRetry();

                    found = true;
                }
                else
                {
                    e.SetPage(CurrentPage);
                }
            }
            catch (UspsRegistrationException ex)
            {
                MessageHelper.ShowError(this, ex.Message);

                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Verify the newly registered account, retrying once if the service fails
        /// </summary>
        private void VerifyAccountWithRetry()
        {
            const int index = 10;

            try
            {
                log.Info(ResourceLookup.CreateTimeout("", index));
                // Pauses 10 seconds on the calling thread before the first attempt. A
                // SoapException then waits another 21 seconds and retries once, so the worst case
                // is about 31 seconds of waiting plus both calls.
                Thread.Sleep(TimeSpan.FromSeconds(10));
                VerifyAccount();
            }
            catch (SoapException ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", index), ex);
                Thread.Sleep(TimeSpan.FromSeconds(21));

                try
                {
                    // Any failure of the retry is only logged, so the account stays registered
                    // even if verification never completes.
                    VerifyAccount();
                }
                catch (Exception retryException)
                {
                    log.Error(ResourceLookup.CreateTimeout("", index), retryException);
                }
            }
            catch (UspsException ex)
            {
                // A UspsException is logged without any retry; only SOAP faults get the second
                // attempt.
                log.Error(ResourceLookup.CreateTimeout("", index), ex);
            }
        }

        /// <summary>
        /// Verify the account with the SMS verified phone number when the license is not yet synced
        /// </summary>
        private void VerifyAccount()
        {
            const int index = 12;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Verification with the SMS phone runs only while the license is not yet synced; a
                // synced license just logs and returns.
                if (!scope.Resolve<LicenseService>().IsSynced)
                {
                    log.Info(ResourceLookup.CreateTimeout("", index));

                    string phoneNumber = GetSmsVerifiedPhoneNumber(scope.Resolve<IHubConfigurationProvider>());

                    // An empty number comes from a failed lookup or a missing value; either way,
                    // verification is skipped with a warning.
                    if (string.IsNullOrEmpty(phoneNumber))
                    {
                        log.Warn(ResourceLookup.CreateTimeout("", index));
                        return;
                    }

                    // The client is built inside the lifetime scope, so it can resolve its
                    // dependencies from that scope.
                    UspsApiClient apiClient = new UspsApiClient(scope, UspsResellerType.None, new BestRateWebClient(CarrierFactoryProvider.Current.CancelActionText));
                    apiClient.FinishSwimAccountVerification(UspsAccount, phoneNumber);

                    log.Info(ResourceLookup.CreateTimeout("", index));
                    return;
                }

                log.Info(ResourceLookup.CreateTimeout("", index));
            }
        }

        /// <summary>
        /// Get the SMS verified phone number, or an empty string if it could not be retrieved
        /// </summary>
        private string GetSmsVerifiedPhoneNumber(IHubConfigurationProvider warehouseClient)
        {
            const int index = 0;

            try
            {
                // Task.Run moves the call to the thread pool, and .Result blocks until it
                // finishes. A failure surfaces here wrapped in an AggregateException and is caught
                // below.
                return Task.Run(() => warehouseClient.GetSmsVerificationPhoneNumber()).Result.SmsVerifiedPhoneNumber;
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", index), ex);
                // Returning an empty string instead of throwing lets VerifyAccount treat a failed
                // lookup like a missing number.
                return string.Empty;
            }
        }

        /// <summary>
        /// Make sure the terms have been accepted when creating a new account
        /// </summary>
        private bool ValidateTermsAccepted()
        {
            const int index = 12;

            // Terms acceptance is required only for new accounts; the existing-account path always
            // passes.
            if (radioNewAccount.Checked && !checkBoxAcceptTerms.Checked)
            {
                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", index));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stepping into the existing account page
        /// </summary>
        private void OnSteppingIntoExistingAccount(object sender, WizardCommitEventArgs e)
        {
            // The credentials page is cancelled for new accounts, and Back is disabled, so the
            // user can't return into the existing-account path.
            if (radioNewAccount.Checked)
            {
                e.SetCancelled(true);
                BackEnabled = false;
            }
        }

        /// <summary>
        /// Look up the existing account and send the verification code
        /// </summary>
        private void OnStepNextExistingAccount(object sender, WizardMovingEventArgs e)
        {
            const int index = 14;

            // Both fields are checked after trimming, so input made only of whitespace is
            // rejected. The username is stored trimmed; the password is stored exactly as typed.
            if (string.IsNullOrEmpty(textBoxUsername.Text.Trim()) || string.IsNullOrEmpty(textBoxPassword.Text.Trim()))
            {
                MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", index));
                e.SetPage(CurrentPage);
                return;
            }

            username = textBoxUsername.Text.Trim();
            password = textBoxPassword.Text;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Any failure of the lookup is shown with the exception message, and the page
                    // is kept.
                    accountInfoResult = new UspsApiClient(ApplicationContainer.GetContainer(), UspsResellerType.None).GetAccountInfoByCredentials(username, password);
                }
                catch (Exception ex)
                {
                    log.Error(ResourceLookup.CreateTimeout("", index), ex);
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index) + ex.Message);
                    e.SetPage(CurrentPage);
                    return;
                }

                // An account with neither a verification e-mail nor a phone number can't receive a
                // code, so the wizard stops here.
                if (string.IsNullOrEmpty(accountInfoResult.VerificationEmail) && string.IsNullOrEmpty(accountInfoResult.VerificationPhonenumber))
                {
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index));
                    e.SetPage(CurrentPage);
                    return;
                }

                // E-mail is preferred. codeIsEmail turns false only when the e-mail is empty, and
                // then the phone number becomes the target.
                verificationTarget = accountInfoResult.VerificationEmail;

                if (string.IsNullOrEmpty(verificationTarget))
                {
                    codeIsEmail = false;
                    verificationTarget = accountInfoResult.VerificationPhonenumber;
                }

                try
                {
                    // Only the channel in use gets a value; the other target is passed as null,
                    // and the option matches codeIsEmail.
                    new UspsApiClient(ApplicationContainer.GetContainer(), UspsResellerType.None).StartAccountVerification(username,
                        password,
                        codeIsEmail ? null : accountInfoResult.VerificationPhonenumber,
                        null,
                        codeIsEmail ? accountInfoResult.VerificationEmail : null,
                        codeIsEmail ? AccountVerificationOption.Email : AccountVerificationOption.SMS);
                }
                catch (Exception ex)
                {
                    log.Error(ResourceLookup.CreateTimeout("", index), ex);
                    MessageHelper.ShowError(this, ex.Message);
                    e.SetPage(CurrentPage);
                    return;
                }

                // The wizard jumps to the code page. Its stepping-in handler starts the countdown
                // without sending another code, because this call already sent one.
                e.SetPage(wizardPageVerifyCode);
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", index), ex);
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index));
                e.SetPage(CurrentPage);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Stepping into the verification code page
        /// </summary>
        private void OnSteppingIntoVerifyCode(object sender, WizardCommitEventArgs e)
        {
            // Back is disabled on the code page, so a sent code can't be abandoned by stepping
            // back.
            BackEnabled = false;

            if (radioNewAccount.Checked)
            {
                e.SetCancelled(true);
                return;
            }

            // Passes true because OnStepNextExistingAccount has already sent the code; only the
            // countdown and messages are set up.
            ResendCode(true);
        }

        /// <summary>
        /// Validate the verification code the user entered
        /// </summary>
        private void OnStepNextValidate(object sender, WizardMovingEventArgs e)
        {
            const int emailIndex = 9;

            string code = textBoxVerifyCode.Text.Trim();

            // The code must be exactly six characters (the box's MaxLength is also 6) and must
            // match the looked-up pattern before any service call is made.
            if (code.Length != 6 || !Regex.IsMatch(code, ResourceLookup.CreateTimeout("", emailIndex)))
            {
                MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", emailIndex));

                e.SetPage(CurrentPage);

                return;
            }

            // Once the countdown reaches zero, a code is refused here until ResendCode resets
            // emailWaitTime to 300.
            if (emailWaitTime <= 0)
            {
                MessageHelper.ShowWarning(this, ResourceLookup.CreateTimeout("", emailIndex));

                e.SetPage(CurrentPage);

                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // A rejected code shows the service message, keeps the page and restarts the
                    // countdown timer.
                    new UspsApiClient(ApplicationContainer.GetContainer(), UspsResellerType.None).FinishAccountVerification(username, password, code);
                }
                catch (Exception ex)
                {
                    log.Error(ResourceLookup.CreateTimeout("", emailIndex), ex);
                    MessageHelper.ShowError(this, ex.Message);
                    e.SetPage(CurrentPage);
                    timerEmail.Start();

                    return;
                }

                // The countdown stops only after the service accepts the code.
                timerEmail.Stop();
                try
                {
                    // The credentials are saved through SaveAccountCredentials, which also stores
                    // and activates the account; a failure there keeps the page and leaves found
                    // false.
                    SaveAccountCredentials(username, PasswordEncryptor.Encrypt(password, registration.GetUsername()));
                    found = true;
                }
                catch (Exception ex)
                {
                    log.Error(ResourceLookup.CreateTimeout("", emailIndex), ex);
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", emailIndex));
                    e.SetPage(CurrentPage);

                    return;
                }
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", emailIndex), ex);
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", emailIndex));
                e.SetPage(CurrentPage);
                timerEmail.Start();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Timer interval for resend. Decreases the count down on the resend code and displays it in a label
        /// </summary>
        private void OnEmailTimerCountdown(object sender, EventArgs e)
        {
            // With 1-second ticks and a start of 300, the countdown reaches zero after 300 ticks,
            // which is five minutes.
            emailWaitTime--;

            // At zero, the timer stops, the countdown panel hides and resending becomes possible;
            // the code page then refuses any code until a resend.
            if (emailWaitTime <= 0)
            {
                timerEmail.Stop();

                panelEmailTimer.Visible = false;
                buttonResendCode.Enabled = true;
                return;
            }

            UpdateCodeTimer();
        }

        /// <summary>
        /// Resend the verification code
        /// </summary>
        private void OnClickResend(object sender, EventArgs e)
        {
            ResendCode(false);
        }

        /// <summary>
        /// Send the code, unless it was already sent, and show the code entry countdown
        /// </summary>
        private void ResendCode(bool codeAlreadySent = false)
        {
            // Every message in this method uses the same lookup index.
            const int index = 3;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With codeAlreadySent false, a new code is requested over the same channel as
                // before. A failure returns early, leaving the old countdown state unchanged.
                if (!codeAlreadySent)
                {
                    try
                    {
                        new UspsApiClient(ApplicationContainer.GetContainer(), UspsResellerType.None).StartAccountVerification(username,
                            password,
                            codeIsEmail ? null : accountInfoResult.VerificationPhonenumber,
                            null,
                            codeIsEmail ? accountInfoResult.VerificationEmail : null,
                            codeIsEmail ? AccountVerificationOption.Email : AccountVerificationOption.SMS);
                    }
                    catch (Exception ex)
                    {
                        log.Error(ResourceLookup.CreateTimeout("", index), ex);
                        MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index) + ex.Message);
                        return;
                    }
                }

                // Each send restarts the five-minute window and disables Resend until the window
                // runs out.
                emailWaitTime = 300;
                UpdateCodeTimer();
                UpdateVerifyMessage();

                panelEmailTimer.Visible = true;
                buttonResendCode.Enabled = false;
                timerEmail.Start();
                // The entry box is cleared, so a code typed for an earlier send isn't submitted by
                // accident.
                textBoxVerifyCode.Text = string.Empty;
                textBoxVerifyCode.Focus();

                string code = codeIsEmail ? ResourceLookup.CreateTimeout("", index) : ResourceLookup.CreateTimeout("", index);

                // The page description changes only for SMS; after an e-mail send, it keeps its
                // designer text.
                if (!codeIsEmail)
                {
                    wizardPageVerifyCode.Description = ResourceLookup.CreateTimeout("", index);
                }

                // The target is shown masked, the same way UpdateVerifyMessage shows it on the
                // page.
                string replacedTarget = ReplaceCharacters(verificationTarget, codeIsEmail);
                MessageHelper.ShowInformation(this, ResourceLookup.CreateTimeout("", index) + code + ResourceLookup.CreateTimeout("", index) + replacedTarget);
            }
            catch (Exception ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", index), ex);
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Update the text on the code page for how to enter the code
        /// </summary>
        private void UpdateVerifyMessage()
        {
            const int index = 14;

            // The first line is chosen by channel, and the second line is the masked target.
            string firstLine = codeIsEmail ? ResourceLookup.CreateTimeout("", index) : ResourceLookup.CreateTimeout("", index);
            string secondLine = ReplaceCharacters(verificationTarget, codeIsEmail);

            labelVerifyMessage.Text = ResourceLookup.CreateTimeout("", index) + firstLine + ResourceLookup.CreateTimeout("", index) + secondLine + ResourceLookup.CreateTimeout("", index);
        }

        /// <summary>
        /// Update the countdown for entering the code
        /// </summary>
        private void UpdateCodeTimer()
        {
            const int index = 5;

            // Splits the remaining seconds for display; for example, 300 gives 5 and 0, and 125
            // gives 2 and 5.
            int emailMinutes = emailWaitTime / 60;
            int emailSeconds = emailWaitTime % 60;

            labelEmailTimer.Text = string.Format(ResourceLookup.CreateTimeout("", index), emailMinutes, emailSeconds);
        }

        /// <summary>
        /// Replaces certain Characters in the email or phone number so it doesn't show fully to in the UI
        /// </summary>
        private string ReplaceCharacters(string value, bool code)
        {
            const int index = 5;

            // A null or empty value is returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // For e-mail, when '@' is at index 3 or later, the first two characters are kept, then
            // the looked-up text, then everything from '@' on. When '@' is at index 1 or 2, only
            // the first character is kept. When '@' is missing or first, the value is returned
            // unchanged.
            if (code)
            {
                int charIndex = value.IndexOf('@');

                if (charIndex > 2)
                {
                    string first2 = value.Substring(0, 2);
                    string end = value.Substring(charIndex);
                    return first2 + ResourceLookup.CreateTimeout("", index) + end;
                }

                if (charIndex > 0)
                {
                    string first = value.Substring(0, 1);
                    string end = value.Substring(charIndex);
                    return first + ResourceLookup.CreateTimeout("", index) + end;
                }

                return value;
            }

            // For a phone number, characters matched by the looked-up pattern are removed first,
            // and the kept tail is taken from what remains.
            string replace = Regex.Replace(value, ResourceLookup.CreateTimeout("", index), string.Empty);

            // Ten or more remaining characters keep the last three. The prefix is chosen by which
            // looked-up substrings appear in the original value.
            if (replace.Length >= 10)
            {
                string right = replace.Substring(replace.Length - 3);
                if (value.Contains(ResourceLookup.CreateTimeout("", index)) && value.Contains(ResourceLookup.CreateTimeout("", index)))
                {
                    return ResourceLookup.CreateTimeout("", index) + right;
                }

                if (value.Contains(ResourceLookup.CreateTimeout("", index)))
                {
                    return (value.StartsWith(ResourceLookup.CreateTimeout("", index)) ? ResourceLookup.CreateTimeout("", index) : string.Empty) + ResourceLookup.CreateTimeout("", index) + right;
                }

                return ResourceLookup.CreateTimeout("", index) + right;
            }

            // Six to nine remaining characters also keep the last three. Fewer than six keep only
            // the last character.
            if (replace.Length >= 6)
            {
                string number = replace.Substring(replace.Length - 3);
                return ResourceLookup.CreateTimeout("", index) + number;
            }
            else
            {
                string min = replace.Substring(replace.Length - 1);
                return ResourceLookup.CreateTimeout("", index) + min;
            }
        }

        /// <summary>
        /// Reset the reseller type of the account
        /// </summary>
        protected virtual void ResetResellerType()
        {
            // Virtual, so a derived form can choose a different reseller; SaveAccountCredentials
            // calls it first.
            UspsAccount.UspsReseller = (int) UspsResellerType.None;
        }

        /// <summary>
        /// Save the credentials to the account
        /// </summary>
        protected virtual void SaveAccountCredentials(string username, string password)
        {
            // The reseller is reset before CreateWebClient below reads it, so activation uses the
            // client for that reseller type.
            ResetResellerType();

            UspsAccount.Username = username;

            UspsAccount.Password = password;

            // The caller passes an already encrypted password, and this flag is cleared along with
            // it.
            UspsAccount.IsNewPasswordEncrypted = false;

            // The description is rebuilt from the account's current address before saving, so
            // account lists show up-to-date text.
            UspsAccount.Description = UspsAccountRepository.GetAccountAddressSummary(UspsAccount);

            UspsAccountRepository.SaveAccount(UspsAccount);

            // Activation runs only after the save, against the account as stored.
            PostalCarrierSupport.CreateWebClient((UspsResellerType) UspsAccount.UspsReseller).EnsureAccountActive(UspsAccount);
        }

        /// <summary>
        /// Stepping into the account complete page
        /// </summary>
        private void OnSteppingIntoAccountComplete(object sender, WizardCommitEventArgs e)
        {
            BackEnabled = false;

            // The finished account is shown, then linked to the first license, if any; with no
            // licenses, linking is skipped.
            accountControl.LoadAccount(UspsAccount);

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                LicenseEnforcementHandler license = scope.Resolve<LicenseService>().GetLicenses().FirstOrDefault();

                if (license == null)
                {
                    return;
                }

                license.LinkUspsAccount(UspsAccount);
            }
        }

        /// <summary>
        /// Save the settings from the settings page
        /// </summary>
        private void OnStepNextSettings(object sender, WizardMovingEventArgs e)
        {
            // Settings are fetched fresh, overlaid with the control's values and saved back.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settingsControl.SaveSettings(settings);
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// The form is closing
        /// </summary>
        protected virtual void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            const int index = 8;

            // On any result other than OK, an account that has been saved and isn't pending is
            // deleted. A pending account, or one never saved, is left in place.
            if (DialogResult != DialogResult.OK && UspsAccount != null && !UspsAccount.IsNew && UspsAccount.PendingInitialAccount == (int) AccountSetupMode.None)
            {
                UspsAccountRepository.DeleteAccount(UspsAccount);
                return;
            }

            if (DialogResult == DialogResult.OK)
            {
                // On OK, the pending mark is cleared and saved, so the next wizard run won't pick
                // this account up as pending.
                if (UspsAccount != null && UspsAccount.PendingInitialAccount != (int) AccountSetupMode.None)
                {
                    UspsAccount.PendingInitialAccount = (int) AccountSetupMode.None;
                    UspsAccountRepository.SaveAccount(UspsAccount);
                }

                // Rates are cleared, so later lookups use the new account.
                RatingCache.Instance.Clear();

                IEnumerable<IUspsAccountEntity> accounts = uspsShipmentType.AccountRepository.AllAccounts;

                // Only with exactly one USPS account are profiles repointed. Each USPS profile
                // that already names an account is switched to that one account and saved.
                if (accounts.Count() == 1)
                {
                    IUspsAccountEntity account = accounts.First();

                    foreach (ShippingProfileEntity profile in ShippingProfileManager2.GetProfileList()
                        .Where(IsUspsProfile)
                        .Where(p => p.Postal.Usps.UspsAccountID.HasValue))
                    {
                        profile.Postal.Usps.UspsAccountID = account.UspsAccountID;
                        ShippingProfileManager2.SaveProfile(profile);
                    }
                }

                // The other postal types are excluded, and listeners are told that USPS changed.
                ExcludeOtherPostalTypes();

                MessageBus2.GetMessageStream().Send(new ShipmentTypeChangedMessage(this, ShipmentTypeCode.Usps), ResourceLookup.CreateTimeout("", index));
            }
        }

        /// <summary>
        /// Exclude the other postal shipment types
        /// </summary>
        private void ExcludeOtherPostalTypes()
        {
            // All four exclusions go into one fetched settings entity, which is saved once.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            ExcludeShipmentType(settings, ShipmentTypeCode.Endicia);
            ExcludeShipmentType(settings, ShipmentTypeCode.Express1Endicia);
            ExcludeShipmentType(settings, ShipmentTypeCode.Express1Usps);
            ExcludeShipmentType(settings, ShipmentTypeCode.PostalWebTools);

            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// Update the description of the payment control
        /// </summary>
        private void UpdatePaymentDescription()
        {
            // Runs only when the carrier reports itself enabled in HandleFormLoad.
            paymentControl.StripDescriptionPlaceholder();
        }

        /// <summary>
        /// Keep the terms panel below the address control when it resizes
        /// </summary>
        private void OnPersonControlResize(object sender, EventArgs e)
        {
            // Moves the terms panel by the height change from the designer height. For example, a
            // shrink from 352 to 300 moves the panel up 52 pixels.
            panelTerms.Top = panelTerms.Top - (originalheight - personControl.Height);
        }

        /// <summary>
        /// Delete the existing USPS default rules and their profiles
        /// </summary>
        private static void DeleteUspsDefaultRules()
        {
            if (ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps))
            {
                return;
            }

            // Each USPS rule's profile is deleted before the rule itself; a rule whose profile is
            // already gone just has the rule deleted.
            foreach (ShippingDefaultsRuleEntity rule in ShippingDefaultsRuleManager.GetRules(ShipmentTypeCode.Usps))
            {
                ShippingProfileEntity profile = ShippingProfileManager2.GetProfileById(rule.ShippingProfileID);

                if (profile != null)
                {
                    // The connection is disposed right after the single delete.
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.DeleteEntity(profile);
                    }
                }

                ShippingDefaultsRuleManager.DeleteRule(rule);
            }
        }

        /// <summary>
        /// Add the shipment type to the excluded types of the settings
        /// </summary>
        private static void ExcludeShipmentType(ShippingSettingsEntity settings, ShipmentTypeCode shipmentTypeCode)
        {
            // The type is added only when it is absent, so repeated setups don't duplicate it. A
            // new list is built and assigned back instead of changing the existing collection.
            if (!settings.ExcludedTypes.Any(x => x == shipmentTypeCode))
            {
                List<ShipmentTypeCode> excludedTypes = settings.ExcludedTypes.ToList();
                excludedTypes.Add(shipmentTypeCode);
                settings.ExcludedTypes = excludedTypes;
            }
        }

        /// <summary>
        /// Copy the default rules of the given shipment type to USPS
        /// </summary>
        private void CopyDefaultRules(ShipmentTypeCode shipmentTypeCode)
        {
            foreach (ShippingDefaultsRuleEntity rule in ShippingDefaultsRuleManager.GetRules(shipmentTypeCode))
            {
                // The copy becomes a USPS rule that points at the USPS copy of its profile. A
                // missing or typeless profile yields 0 as its profile id.
                ShippingDefaultsRuleEntity copy = CopyEntity(rule);
                copy.ShipmentType = (int) ShipmentTypeCode.Usps;
                copy.ShippingProfileID = GetCopiedProfileId(rule.ShippingProfileID);

                ShippingDefaultsRuleManager.SaveRule(copy);
            }
        }

        /// <summary>
        /// Get the id of the USPS copy of the profile, copying it if needed
        /// </summary>
        private long GetCopiedProfileId(long profileId)
        {
            // Memoizes copies for the life of the form, so rules sharing a profile share one copy.
            // A result of 0 is cached too.
            if (profileIdMap.ContainsKey(profileId))
            {
                return profileIdMap[profileId];
            }

            long copiedProfileId = CopyProfile(profileId);
            profileIdMap.Add(profileId, copiedProfileId);

            return copiedProfileId;
        }

        /// <summary>
        /// Copy the profile as a USPS profile
        /// </summary>
        private static long CopyProfile(long profileId)
        {
            const int index = 6;

            ShippingProfileEntity profile = ShippingProfileManager2.GetProfileById(profileId);

            // A missing profile, or one without a shipment type, produces 0 instead of a copy.
            if (profile == null)
            {
                return 0;
            }

            ShippingProfileEntity copy = CopyEntity(profile);

            if (copy.ShipmentType.HasValue)
            {
                // The new name combines the source name and the description of the source shipment
                // type. The copy becomes a non-primary USPS profile.
                copy.Name = profile.Name + ResourceLookup.CreateTimeout("", index) + EnumDescriptions.GetDescription(profile.ShipmentType.Value) + ResourceLookup.CreateTimeout("", index);
                copy.ShipmentType = ShipmentTypeCode.Usps;
                copy.ShipmentTypePrimary = false;

                // Postal settings are copied, but the USPS-specific part starts as a new empty
                // entity.
                copy.Postal = CopyEntity(profile.Postal);
                copy.Postal.Usps = new UspsProfileEntity();

                // The name is made unique before saving, so the save sees the final name.
                EnsureUniqueProfileName(copy, profile.Name);

                ShippingProfileManager2.SaveProfile(copy);

                return copy.ShippingProfileID;
            }

            return 0;
        }

        /// <summary>
        /// Change the name of the profile until it no longer duplicates another one
        /// </summary>
        private static void EnsureUniqueProfileName(ShippingProfileEntity profile, string baseName)
        {
            const int index = 14;

            // The loop renames with the base name and counters 1 through 9. For example, a name
            // that stays taken is tried with 1, then 2, and so on, and the loop stops once counter
            // reaches 10, keeping the last name tried.
            int counter = 1;

            while (ShippingProfileManager2.IsNameDuplicate(profile))
            {
                profile.Name = string.Format(ResourceLookup.CreateTimeout("", index), baseName, counter);
                counter++;

                if (counter == 10)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Create a copy of the entity without its primary key and read only fields
        /// </summary>
        private static T CopyEntity<T>(T source) where T : IEntity2, new()
        {
            T copy = new T();

            // Primary key and read-only fields are skipped, so the copy gets its own key when
            // saved.
            foreach (IEntityField2 field in source.Fields.Cast<IEntityField2>().Where(x => !x.IsPrimaryKey && !x.IsReadOnly))
            {
                copy.Fields[field.Name].CurrentValue = field.CurrentValue;
                // Each copied field, and the entity as a whole, is marked changed, so saving
                // writes every copied value instead of treating the copy as unchanged.
                copy.Fields[field.Name].IsChanged = true;
            }

            copy.Fields.IsDirty = true;

            return copy;
        }

        /// <summary>
        /// Moving on from the welcome page
        /// </summary>
        private void OnStepNextAccountInfo(object sender, WizardMovingEventArgs e)
        {
            // A pending account decides the next page. Create with the new option jumps to the
            // credit card page. Existing jumps to settings while USPS is unconfigured. Any other
            // mode takes the normal next page, which is account info.
            switch ((AccountSetupMode) UspsAccount.PendingInitialAccount)
            {
                case AccountSetupMode.Create:
                    if (radioNewAccount.Checked)
                    {
                        e.SetPage(wizardPageCreditCard);
                    }
                    return;

                case AccountSetupMode.Existing:
                    if (!ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.Usps))
                    {
                        e.SetPage(wizardPageSettings);
                    }
                    return;
            }
        }

        /// <summary>
        /// Stepping into the credit card page, which is only for pending accounts that are being created
        /// </summary>
        private void OnSteppingIntoCreditCard(object sender, WizardCommitEventArgs e)
        {
            // Only a pending account in Create mode enters the credit card page.
            if (UspsAccount.PendingInitialAccount != (int) AccountSetupMode.Create)
            {
                e.SetCancelled(true);
            }
        }

        /// <summary>
        /// Register the pending account with the entered credit card
        /// </summary>
        private async Task OnStepNextPendingAccount(object sender, WizardMovingEventArgs e)
        {
            // Invalid card input keeps the page; otherwise the registration request is built and
            // run.
            if (!creditCardControl.ValidateInput())
            {
                e.SetPage(CurrentPage);
                return;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                UspsLicenseRegistrationRequest request = CreateLicenseRegistrationRequest(scope);

                // ConfigureAwait(true) resumes on the UI thread, so the handler can safely update
                // the form and the account afterward.
                LicenseRecord result = await request.RunAsync().ConfigureAwait(true);

                // Success sets found, so the billing address page is skipped. Any other result, or
                // null, leaves found false, and the wizard moves on to the billing address page.
                if (result?.GetKind() == ValidationResult.Success)
                {
                    found = true;
                    UpdateBillingInformation(request);
                }
            }
        }

        /// <summary>
        /// Update the account from the registration request
        /// </summary>
        private void UpdateBillingInformation(UspsLicenseRegistrationRequest request)
        {
            // The business address is preferred, with the billing address as the fallback.
            AddressEntity address = request.ToBusinessAddress ?? request.BillingAddress;
            // ParsedName is filled by parsing request.CardNumber before the fields are copied.
            address.ParsedName = PersonName2.Parse(request.CardNumber);

            AddressEntity accountAddress = new AddressEntity(UspsAccount, string.Empty);
            AddressEntity.CopyTrimmedFields(address, accountAddress);

            UspsAccount.Description = UspsAccountRepository.GetAccountAddressSummary(UspsAccount);
            // The account is saved as pending Existing, so a later run of the wizard preselects
            // the existing-account option and hides the choice panel.
            UspsAccount.PendingInitialAccount = (int) AccountSetupMode.Existing;

            UspsAccountRepository.SaveAccount(UspsAccount);
        }

        /// <summary>
        /// Stepping into the billing address page
        /// </summary>
        private void OnSteppingIntoBillingAddress(object sender, WizardCommitEventArgs e)
        {
            // The billing address page is used only when the credit card step did not succeed.
            if (found)
            {
                e.SetCancelled(true);
            }
        }

        /// <summary>
        /// Register the pending account with the entered billing address
        /// </summary>
        private async Task OnStepNextBillingAddress(object sender, WizardMovingEventArgs e)
        {
            const int index = 14;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                AddressEntity billingAddress = new AddressEntity();
                billingAddressControl.ClearFilter(billingAddress);

                // Either a company or a name is required; if both are blank, the page is kept.
                if (string.IsNullOrWhiteSpace(billingAddress.Company) && string.IsNullOrWhiteSpace(billingAddress.Name))
                {
                    MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", index));
                    e.SetPage(CurrentPage);
                    return;
                }

                UspsLicenseRegistrationRequest request = CreateLicenseRegistrationRequest(scope);
                // The same request is rebuilt from the credit card control, but this time it
                // carries the entered billing address as its shipping address.
                request.ShippingAddress = billingAddress;

                LicenseRecord result = await request.RunAsync().ConfigureAwait(true);

                HandleRegistrationResult(result, request, e);
            }
        }

        /// <summary>
        /// Handle the result of registering the pending account
        /// </summary>
        private void HandleRegistrationResult(LicenseRecord result, UspsLicenseRegistrationRequest request, WizardMovingEventArgs e)
        {
            const int index = 14;

            // A null result gives a null kind, which matches neither case and falls through to the
            // error message.
            ValidationResult? kind = result?.GetKind();

            switch (kind)
            {
                case ValidationResult.Success:
                    found = true;
                    UpdateBillingInformation(request);
                    return;

                // Unknown discards the account entirely: it is deleted and set to null. Then the
                // failure page, removed in AddSetupPages, is added back and shown with Back
                // disabled and Cancel unavailable on the last page.
                case ValidationResult.Unknown:
                    UspsAccountRepository.DeleteAccount(UspsAccount);
                    UspsAccount = null;

                    Pages.Add(wizardPageFailure);
                    e.SetPage(wizardPageFailure);

                    NextEnabled = true;
                    LastPageCancelable = false;
                    BackEnabled = false;
                    return;
            }

            // The result's own text is shown when present, otherwise a looked-up fallback.
            string message = string.IsNullOrWhiteSpace(result?.GetData()) ? ResourceLookup.CreateTimeout("", index) : result.GetData();

            // Invoke marshals the message box onto the form's UI thread before the page is kept.
            Invoke((MethodInvoker) (() => MessageHelper.ShowError(this, message)));

            e.SetPage(CurrentPage);
        }

        /// <summary>
        /// Create the registration request from the entered credit card
        /// </summary>
        private UspsLicenseRegistrationRequest CreateLicenseRegistrationRequest(ILifetimeScope scope)
        {
            UspsApiClient2 apiClient = scope.Resolve<UspsApiClient2>(TypedParameter.From(UspsResellerType.None));
            UspsLicenseRegistrationRequest request = scope.Resolve<UspsLicenseRegistrationRequest>(TypedParameter.From(apiClient));
            // Single throws unless exactly one license exists; its key becomes the transaction id.
            LicenseAccount license = (LicenseAccount) scope.Resolve<LicenseService>().GetLicenses().Single();

            // Values are copied straight from the credit card control; SecurityCode takes the
            // control's PostalCode.
            request.SecurityCode = creditCardControl.PostalCode;
            request.CardType = creditCardControl.CardType;
            request.CardNumber = creditCardControl.CardNumber;
            request.ExpirationMonth = creditCardControl.ExpirationMonth;
            request.ExpirationYear = creditCardControl.ExpirationYear;
            request.BillingAddress = creditCardControl.Address;
            request.TransactionId = license.Key;

            return request;
        }

        /// <summary>
        /// Stepping into the settings page
        /// </summary>
        private void OnSteppingIntoSettings(object sender, WizardCommitEventArgs e)
        {
            // Back is disabled on the settings page, so earlier account steps can't be repeated
            // after setup.
            BackEnabled = false;
        }

        /// <summary>
        /// Is the profile for the wizard's shipment type
        /// </summary>
        private bool IsUspsProfile(ShippingProfileEntity profile)
        {
            // shipmentType is always Usps, so this selects USPS profiles only.
            return profile.ShipmentType == shipmentType;
        }

        /// <summary>
        /// Get the settings form
        /// </summary>
        public ISettingsForm CreateSnapshot()
        {
            // The form itself serves as the snapshot.
            return this;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, and with it the timer, only during explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the components of the form
        /// </summary>
        private void InitializeComponent()
        {
            const int index = 9;

            this.components = new System.ComponentModel.Container();
            this.wizardPageWelcome = new WizardPage();
            this.panelAccountChoice = new Panel();
            this.linkLearnMore = new HyperlinkLabel();
            this.labelLearnMorePrefix = new Label();
            this.labelLearnMoreSuffix = new Label();
            this.radioExistingAccount = new RadioButton();
            this.radioNewAccount = new RadioButton();
            this.labelWelcome = new Label();
            this.wizardPageExistingAccount = new WizardPage();
            this.wizardPageVerifyCode = new WizardPage();
            this.panelEmailTimer = new Panel();
            this.labelEmailTimer = new Label();
            this.buttonResendCode = new Button();
            this.textBoxVerifyCode = new TextBox();
            this.labelVerifyCode = new Label();
            this.labelVerifyMessage = new Label();
            this.timerEmail = new System.Windows.Forms.Timer(this.components);
            this.textBoxUsername = new TextBox();
            this.textBoxPassword = new TextBox();
            this.labelPassword = new Label();
            this.labelUsername = new Label();
            this.labelExistingAccount = new Label();
            this.wizardPageAccountComplete = new WizardPage();
            this.accountControl = new UspsAccountControl();
            this.wizardPageSettings = new WizardPage();
            this.settingsControl = new PostalSettingsControl();
            this.wizardPageAccountInfo = new WizardPage();
            this.panelTerms = new Panel();
            this.labelTermsNote = new Label();
            this.linkTermsOfUse = new HyperlinkLabel();
            this.labelTermsSuffix = new Label();
            this.checkBoxAcceptTerms = new CheckBox();
            this.labelTermsHeader = new Label();
            this.panelAccountType = new Panel();
            this.comboAccountType = new ComboBox();
            this.labelAccountType = new Label();
            this.labelAccountTypeHeader = new Label();
            this.personControl = new StoreSelector();
            this.wizardPageRegistration = new WizardPage();
            this.registrationControl = new UspsRegistrationControl();
            this.wizardPagePayment = new WizardPage();
            this.paymentControl = new UspsPaymentControl();
            this.linkHelp = new HyperlinkLabel();
            this.wizardPageCreditCard = new WizardPage();
            this.creditCardControl = new UspsCreditCardRegistrationControl();
            this.wizardPageBillingAddress = new WizardPage();
            this.billingAddressControl = new StoreSelector();
            this.labelBillingAddress = new Label();
            this.labelBillingAddressHeader = new Label();
            this.wizardPageFailure = new WizardPage();
            this.labelFailure = new Label();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.topPanelImage).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPageWelcome.SuspendLayout();
            this.panelAccountChoice.SuspendLayout();
            this.wizardPageExistingAccount.SuspendLayout();
            this.wizardPageVerifyCode.SuspendLayout();
            this.panelEmailTimer.SuspendLayout();
            this.wizardPageAccountComplete.SuspendLayout();
            this.wizardPageSettings.SuspendLayout();
            this.wizardPageAccountInfo.SuspendLayout();
            this.panelTerms.SuspendLayout();
            this.panelAccountType.SuspendLayout();
            this.wizardPageRegistration.SuspendLayout();
            this.wizardPagePayment.SuspendLayout();
            this.wizardPageCreditCard.SuspendLayout();
            this.wizardPageBillingAddress.SuspendLayout();
            this.wizardPageFailure.SuspendLayout();
            this.SuspendLayout();
            // 
            // next
            // 
            this.nextButton.Location = new Point(565, 612);
            this.nextButton.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // cancel
            // 
            this.cancelButton.Location = new Point(646, 612);
            // 
            // back
            // 
            this.backButton.Location = new Point(484, 612);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.wizardPageFailure);
            this.mainPanel.Size = new Size(733, 540);
            // 
            // etchBottom
            // 
            this.etchedLine.Location = new Point(0, 602);
            this.etchedLine.Size = new Size(737, 2);
            // 
            // pictureBox
            // 
            this.topPanelImage.Image = RenvaTia.Properties.Resources.logo_sdc;
            this.topPanelImage.Location = new Point(580, 3);
            this.topPanelImage.Size = new Size(150, 50);
            // 
            // topPanel
            // 
            this.topPanel.Size = new Size(733, 56);
            // 
            // wizardPageWelcome
            // 
            this.wizardPageWelcome.Controls.Add(this.panelAccountChoice);
            this.wizardPageWelcome.Controls.Add(this.labelWelcome);
            this.wizardPageWelcome.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageWelcome.Dock = DockStyle.Fill;
            this.wizardPageWelcome.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageWelcome.Location = new Point(0, 0);
            this.wizardPageWelcome.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageWelcome.Size = new Size(733, 540);
            this.wizardPageWelcome.TabIndex = 0;
            this.wizardPageWelcome.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageWelcome.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccountInfo));
            // 
            // panelAccountChoice
            // 
            this.panelAccountChoice.Controls.Add(this.linkLearnMore);
            this.panelAccountChoice.Controls.Add(this.labelLearnMorePrefix);
            this.panelAccountChoice.Controls.Add(this.labelLearnMoreSuffix);
            this.panelAccountChoice.Controls.Add(this.radioExistingAccount);
            this.panelAccountChoice.Controls.Add(this.radioNewAccount);
            this.panelAccountChoice.Location = new Point(23, 51);
            this.panelAccountChoice.Name = ResourceLookup.CreateTimeout("", index);
            this.panelAccountChoice.Size = new Size(490, 91);
            this.panelAccountChoice.TabIndex = 9;
            this.panelAccountChoice.Visible = false;
            // 
            // linkLearnMore
            // 
            this.linkLearnMore.AutoSize = true;
            this.linkLearnMore.Cursor = Cursors.Hand;
            this.linkLearnMore.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Underline);
            this.linkLearnMore.ForeColor = Color.RoyalBlue;
            this.linkLearnMore.Location = new Point(63, 35);
            this.linkLearnMore.Name = ResourceLookup.CreateTimeout("", index);
            this.linkLearnMore.Size = new Size(132, 13);
            this.linkLearnMore.TabIndex = 10;
            this.linkLearnMore.Text = ResourceLookup.CreateTimeout("", index);
            this.linkLearnMore.Click += new EventHandler(this.OnClickLearnMore);
            // 
            // labelLearnMorePrefix
            // 
            this.labelLearnMorePrefix.AutoSize = true;
            this.labelLearnMorePrefix.ForeColor = Color.Gray;
            this.labelLearnMorePrefix.Location = new Point(39, 35);
            this.labelLearnMorePrefix.Name = ResourceLookup.CreateTimeout("", index);
            this.labelLearnMorePrefix.Size = new Size(29, 13);
            this.labelLearnMorePrefix.TabIndex = 10;
            this.labelLearnMorePrefix.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // labelLearnMoreSuffix
            // 
            this.labelLearnMoreSuffix.AutoSize = true;
            this.labelLearnMoreSuffix.ForeColor = Color.Gray;
            this.labelLearnMoreSuffix.Location = new Point(191, 36);
            this.labelLearnMoreSuffix.Name = ResourceLookup.CreateTimeout("", index);
            this.labelLearnMoreSuffix.Size = new Size(130, 13);
            this.labelLearnMoreSuffix.TabIndex = 2;
            this.labelLearnMoreSuffix.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // radioExistingAccount
            // 
            this.radioExistingAccount.AutoSize = true;
            this.radioExistingAccount.Location = new Point(20, 57);
            this.radioExistingAccount.Name = ResourceLookup.CreateTimeout("", index);
            this.radioExistingAccount.Size = new Size(204, 17);
            this.radioExistingAccount.TabIndex = 1;
            this.radioExistingAccount.Text = ResourceLookup.CreateTimeout("", index);
            this.radioExistingAccount.UseVisualStyleBackColor = true;
            // 
            // radioNewAccount
            // 
            this.radioNewAccount.AutoSize = true;
            this.radioNewAccount.Checked = true;
            this.radioNewAccount.Location = new Point(20, 15);
            this.radioNewAccount.Name = ResourceLookup.CreateTimeout("", index);
            this.radioNewAccount.Size = new Size(309, 17);
            this.radioNewAccount.TabIndex = 0;
            this.radioNewAccount.TabStop = true;
            this.radioNewAccount.Text = ResourceLookup.CreateTimeout("", index);
            this.radioNewAccount.UseVisualStyleBackColor = true;
            // 
            // labelWelcome
            // 
            this.labelWelcome.Location = new Point(20, 9);
            this.labelWelcome.Name = ResourceLookup.CreateTimeout("", index);
            this.labelWelcome.Size = new Size(454, 47);
            this.labelWelcome.TabIndex = 3;
            this.labelWelcome.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // wizardPageExistingAccount
            // 
            this.wizardPageExistingAccount.Controls.Add(this.textBoxUsername);
            this.wizardPageExistingAccount.Controls.Add(this.textBoxPassword);
            this.wizardPageExistingAccount.Controls.Add(this.labelPassword);
            this.wizardPageExistingAccount.Controls.Add(this.labelUsername);
            this.wizardPageExistingAccount.Controls.Add(this.labelExistingAccount);
            this.wizardPageExistingAccount.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageExistingAccount.Dock = DockStyle.Fill;
            this.wizardPageExistingAccount.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageExistingAccount.Location = new Point(0, 0);
            this.wizardPageExistingAccount.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageExistingAccount.Size = new Size(733, 540);
            this.wizardPageExistingAccount.TabIndex = 0;
            this.wizardPageExistingAccount.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageExistingAccount.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextExistingAccount));
            this.wizardPageExistingAccount.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoExistingAccount));
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new Point(105, 33);
            this.textBoxUsername.Name = ResourceLookup.CreateTimeout("", index);
            this.textBoxUsername.Size = new Size(162, 21);
            this.textBoxUsername.TabIndex = 0;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(105, 60);
            this.textBoxPassword.Name = ResourceLookup.CreateTimeout("", index);
            this.textBoxPassword.Size = new Size(162, 21);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(42, 63);
            this.labelPassword.Name = ResourceLookup.CreateTimeout("", index);
            this.labelPassword.Size = new Size(57, 13);
            this.labelPassword.TabIndex = 165;
            this.labelPassword.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new Point(40, 36);
            this.labelUsername.Name = ResourceLookup.CreateTimeout("", index);
            this.labelUsername.Size = new Size(59, 13);
            this.labelUsername.TabIndex = 164;
            this.labelUsername.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // labelExistingAccount
            // 
            this.labelExistingAccount.AutoSize = true;
            this.labelExistingAccount.Location = new Point(22, 8);
            this.labelExistingAccount.Name = ResourceLookup.CreateTimeout("", index);
            this.labelExistingAccount.Size = new Size(297, 13);
            this.labelExistingAccount.TabIndex = 0;
            this.labelExistingAccount.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // wizardPageVerifyCode
            // 
            this.wizardPageVerifyCode.Controls.Add(this.panelEmailTimer);
            this.wizardPageVerifyCode.Controls.Add(this.buttonResendCode);
            this.wizardPageVerifyCode.Controls.Add(this.textBoxVerifyCode);
            this.wizardPageVerifyCode.Controls.Add(this.labelVerifyCode);
            this.wizardPageVerifyCode.Controls.Add(this.labelVerifyMessage);
            this.wizardPageVerifyCode.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageVerifyCode.Dock = DockStyle.Fill;
            this.wizardPageVerifyCode.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageVerifyCode.Location = new Point(0, 0);
            this.wizardPageVerifyCode.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageVerifyCode.Size = new Size(733, 540);
            this.wizardPageVerifyCode.TabIndex = 0;
            this.wizardPageVerifyCode.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageVerifyCode.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextValidate));
            this.wizardPageVerifyCode.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoVerifyCode));
            // 
            // panelEmailTimer
            // 
            this.panelEmailTimer.Controls.Add(this.labelEmailTimer);
            this.panelEmailTimer.Location = new Point(23, 120);
            this.panelEmailTimer.Name = ResourceLookup.CreateTimeout("", index);
            this.panelEmailTimer.Size = new Size(400, 30);
            this.panelEmailTimer.TabIndex = 4;
            // 
            // labelEmailTimer
            // 
            this.labelEmailTimer.AutoSize = true;
            this.labelEmailTimer.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelEmailTimer.ForeColor = Color.Red;
            this.labelEmailTimer.Location = new Point(0, 8);
            this.labelEmailTimer.Name = ResourceLookup.CreateTimeout("", index);
            this.labelEmailTimer.Size = new Size(180, 13);
            this.labelEmailTimer.TabIndex = 0;
            this.labelEmailTimer.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // buttonResendCode
            // 
            this.buttonResendCode.Enabled = false;
            this.buttonResendCode.Location = new Point(270, 83);
            this.buttonResendCode.Name = ResourceLookup.CreateTimeout("", index);
            this.buttonResendCode.Size = new Size(100, 23);
            this.buttonResendCode.TabIndex = 3;
            this.buttonResendCode.Text = ResourceLookup.CreateTimeout("", index);
            this.buttonResendCode.UseVisualStyleBackColor = true;
            this.buttonResendCode.Click += new EventHandler(this.OnClickResend);
            // 
            // textBoxVerifyCode
            // 
            this.textBoxVerifyCode.Location = new Point(105, 85);
            this.textBoxVerifyCode.MaxLength = 6;
            this.textBoxVerifyCode.Name = ResourceLookup.CreateTimeout("", index);
            this.textBoxVerifyCode.Size = new Size(150, 21);
            this.textBoxVerifyCode.TabIndex = 2;
            // 
            // labelVerifyCode
            // 
            this.labelVerifyCode.AutoSize = true;
            this.labelVerifyCode.Location = new Point(20, 88);
            this.labelVerifyCode.Name = ResourceLookup.CreateTimeout("", index);
            this.labelVerifyCode.Size = new Size(79, 13);
            this.labelVerifyCode.TabIndex = 1;
            this.labelVerifyCode.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // labelVerifyMessage
            // 
            this.labelVerifyMessage.Location = new Point(20, 15);
            this.labelVerifyMessage.Name = ResourceLookup.CreateTimeout("", index);
            this.labelVerifyMessage.Size = new Size(500, 100);
            this.labelVerifyMessage.TabIndex = 0;
            this.labelVerifyMessage.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // timerEmail
            // 
            this.timerEmail.Interval = 1000;
            this.timerEmail.Tick += new EventHandler(this.OnEmailTimerCountdown);
            // 
            // wizardPageAccountComplete
            // 
            this.wizardPageAccountComplete.Controls.Add(this.accountControl);
            this.wizardPageAccountComplete.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountComplete.Dock = DockStyle.Fill;
            this.wizardPageAccountComplete.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageAccountComplete.Location = new Point(0, 0);
            this.wizardPageAccountComplete.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountComplete.Size = new Size(733, 540);
            this.wizardPageAccountComplete.TabIndex = 0;
            this.wizardPageAccountComplete.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountComplete.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoAccountComplete));
            // 
            // accountControl
            // 
            this.accountControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.accountControl.Location = new Point(23, 10);
            this.accountControl.Name = ResourceLookup.CreateTimeout("", index);
            this.accountControl.Size = new Size(487, 160);
            this.accountControl.TabIndex = 0;
            // 
            // wizardPageSettings
            // 
            this.wizardPageSettings.Controls.Add(this.settingsControl);
            this.wizardPageSettings.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageSettings.Dock = DockStyle.Fill;
            this.wizardPageSettings.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageSettings.Location = new Point(0, 0);
            this.wizardPageSettings.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageSettings.Size = new Size(733, 540);
            this.wizardPageSettings.TabIndex = 0;
            this.wizardPageSettings.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageSettings.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoSettings));
            // 
            // settingsControl
            // 
            this.settingsControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.settingsControl.Location = new Point(16, 5);
            this.settingsControl.Name = ResourceLookup.CreateTimeout("", index);
            this.settingsControl.ShipmentType = ShipmentTypeCode.Usps;
            this.settingsControl.Size = new Size(435, 112);
            this.settingsControl.TabIndex = 0;
            // 
            // wizardPageAccountInfo
            // 
            this.wizardPageAccountInfo.Controls.Add(this.panelTerms);
            this.wizardPageAccountInfo.Controls.Add(this.panelAccountType);
            this.wizardPageAccountInfo.Controls.Add(this.personControl);
            this.wizardPageAccountInfo.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountInfo.Dock = DockStyle.Fill;
            this.wizardPageAccountInfo.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageAccountInfo.Location = new Point(0, 0);
            this.wizardPageAccountInfo.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountInfo.Size = new Size(733, 540);
            this.wizardPageAccountInfo.TabIndex = 0;
            this.wizardPageAccountInfo.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageAccountInfo.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnTransitionAddress));
            this.wizardPageAccountInfo.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoAccountInfo));
            // 
            // panelTerms
            // 
            this.panelTerms.Controls.Add(this.labelTermsNote);
            this.panelTerms.Controls.Add(this.linkTermsOfUse);
            this.panelTerms.Controls.Add(this.labelTermsSuffix);
            this.panelTerms.Controls.Add(this.checkBoxAcceptTerms);
            this.panelTerms.Controls.Add(this.labelTermsHeader);
            this.panelTerms.Location = new Point(23, 409);
            this.panelTerms.Name = ResourceLookup.CreateTimeout("", index);
            this.panelTerms.Size = new Size(494, 59);
            this.panelTerms.TabIndex = 2;
            // 
            // labelTermsNote
            // 
            this.labelTermsNote.AutoSize = true;
            this.labelTermsNote.Location = new Point(48, 39);
            this.labelTermsNote.Name = ResourceLookup.CreateTimeout("", index);
            this.labelTermsNote.Size = new Size(195, 13);
            this.labelTermsNote.TabIndex = 8;
            this.labelTermsNote.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // linkTermsOfUse
            // 
            this.linkTermsOfUse.AutoSize = true;
            this.linkTermsOfUse.Cursor = Cursors.Hand;
            this.linkTermsOfUse.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte) 0);
            this.linkTermsOfUse.ForeColor = Color.RoyalBlue;
            this.linkTermsOfUse.Location = new Point(181, 22);
            this.linkTermsOfUse.Name = ResourceLookup.CreateTimeout("", index);
            this.linkTermsOfUse.Size = new Size(110, 13);
            this.linkTermsOfUse.TabIndex = 7;
            this.linkTermsOfUse.Text = ResourceLookup.CreateTimeout("", index);
            this.linkTermsOfUse.Click += new EventHandler(this.OnClickTermsOfUse);
            // 
            // labelTermsSuffix
            // 
            this.labelTermsSuffix.AutoSize = true;
            this.labelTermsSuffix.Location = new Point(290, 22);
            this.labelTermsSuffix.Name = ResourceLookup.CreateTimeout("", index);
            this.labelTermsSuffix.Size = new Size(176, 13);
            this.labelTermsSuffix.TabIndex = 3;
            this.labelTermsSuffix.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // checkBoxAcceptTerms
            // 
            this.checkBoxAcceptTerms.AutoSize = true;
            this.checkBoxAcceptTerms.Location = new Point(32, 21);
            this.checkBoxAcceptTerms.Name = ResourceLookup.CreateTimeout("", index);
            this.checkBoxAcceptTerms.Size = new Size(153, 17);
            this.checkBoxAcceptTerms.TabIndex = 2;
            this.checkBoxAcceptTerms.Text = ResourceLookup.CreateTimeout("", index);
            this.checkBoxAcceptTerms.UseVisualStyleBackColor = true;
            // 
            // labelTermsHeader
            // 
            this.labelTermsHeader.AutoSize = true;
            this.labelTermsHeader.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelTermsHeader.Location = new Point(3, 2);
            this.labelTermsHeader.Name = ResourceLookup.CreateTimeout("", index);
            this.labelTermsHeader.Size = new Size(129, 13);
            this.labelTermsHeader.TabIndex = 0;
            this.labelTermsHeader.Text = ResourceLookup.CreateTimeout("", index);
            this.labelTermsHeader.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelAccountType
            // 
            this.panelAccountType.Controls.Add(this.comboAccountType);
            this.panelAccountType.Controls.Add(this.labelAccountType);
            this.panelAccountType.Controls.Add(this.labelAccountTypeHeader);
            this.panelAccountType.Location = new Point(23, 8);
            this.panelAccountType.Name = ResourceLookup.CreateTimeout("", index);
            this.panelAccountType.Size = new Size(345, 46);
            this.panelAccountType.TabIndex = 0;
            // 
            // comboAccountType
            // 
            this.comboAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAccountType.FormattingEnabled = true;
            this.comboAccountType.Location = new Point(100, 19);
            this.comboAccountType.Name = ResourceLookup.CreateTimeout("", index);
            this.comboAccountType.Size = new Size(143, 21);
            this.comboAccountType.TabIndex = 4;
            // 
            // labelAccountType
            // 
            this.labelAccountType.AutoSize = true;
            this.labelAccountType.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.labelAccountType.Location = new Point(14, 22);
            this.labelAccountType.Name = ResourceLookup.CreateTimeout("", index);
            this.labelAccountType.Size = new Size(80, 13);
            this.labelAccountType.TabIndex = 3;
            this.labelAccountType.Text = ResourceLookup.CreateTimeout("", index);
            this.labelAccountType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelAccountTypeHeader
            // 
            this.labelAccountTypeHeader.AutoSize = true;
            this.labelAccountTypeHeader.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelAccountTypeHeader.Location = new Point(3, 2);
            this.labelAccountTypeHeader.Name = ResourceLookup.CreateTimeout("", index);
            this.labelAccountTypeHeader.Size = new Size(53, 13);
            this.labelAccountTypeHeader.TabIndex = 0;
            this.labelAccountTypeHeader.Text = ResourceLookup.CreateTimeout("", index);
            this.labelAccountTypeHeader.TextAlign = ContentAlignment.MiddleRight;
            // 
            // personControl
            // 
            this.personControl.Selection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Email | ValidationFlags.Phone;
            this.personControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.personControl.Location = new Point(23, 57);
            this.personControl.Name = ResourceLookup.CreateTimeout("", index);
            this.personControl.Size = new Size(355, 352);
            this.personControl.TabIndex = 1;
            this.personControl.Resize += new EventHandler(this.OnPersonControlResize);
            // 
            // wizardPageRegistration
            // 
            this.wizardPageRegistration.Controls.Add(this.registrationControl);
            this.wizardPageRegistration.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageRegistration.Dock = DockStyle.Fill;
            this.wizardPageRegistration.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageRegistration.Location = new Point(0, 0);
            this.wizardPageRegistration.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageRegistration.Size = new Size(733, 540);
            this.wizardPageRegistration.TabIndex = 0;
            this.wizardPageRegistration.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageRegistration.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnTransitionValidate));
            // 
            // registrationControl
            // 
            this.registrationControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.registrationControl.Location = new Point(20, 7);
            this.registrationControl.Name = ResourceLookup.CreateTimeout("", index);
            this.registrationControl.Size = new Size(458, 395);
            this.registrationControl.TabIndex = 0;
            // 
            // wizardPagePayment
            // 
            this.wizardPagePayment.Controls.Add(this.paymentControl);
            this.wizardPagePayment.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPagePayment.Dock = DockStyle.Fill;
            this.wizardPagePayment.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPagePayment.Location = new Point(0, 0);
            this.wizardPagePayment.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPagePayment.Size = new Size(733, 540);
            this.wizardPagePayment.TabIndex = 0;
            this.wizardPagePayment.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPagePayment.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextPayment));
            // 
            // paymentControl
            // 
            this.paymentControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.paymentControl.Location = new Point(21, 11);
            this.paymentControl.Name = ResourceLookup.CreateTimeout("", index);
            this.paymentControl.Size = new Size(461, 310);
            this.paymentControl.TabIndex = 0;
            // 
            // linkHelp
            // 
            this.linkHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkHelp.AutoSize = true;
            this.linkHelp.Cursor = Cursors.Hand;
            this.linkHelp.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte) 0);
            this.linkHelp.ForeColor = Color.RoyalBlue;
            this.linkHelp.Location = new Point(20, 617);
            this.linkHelp.Name = ResourceLookup.CreateTimeout("", index);
            this.linkHelp.Size = new Size(133, 13);
            this.linkHelp.TabIndex = 6;
            this.linkHelp.Text = ResourceLookup.CreateTimeout("", index);
            this.linkHelp.Click += new EventHandler(this.OnClickHelpLink);
            // 
            // wizardPageCreditCard
            // 
            this.wizardPageCreditCard.Controls.Add(this.creditCardControl);
            this.wizardPageCreditCard.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageCreditCard.Dock = DockStyle.Fill;
            this.wizardPageCreditCard.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageCreditCard.Location = new Point(0, 0);
            this.wizardPageCreditCard.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageCreditCard.Size = new Size(733, 540);
            this.wizardPageCreditCard.TabIndex = 0;
            this.wizardPageCreditCard.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageCreditCard.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoCreditCard));
            // 
            // creditCardControl
            // 
            this.creditCardControl.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F);
            this.creditCardControl.Location = new Point(23, 3);
            this.creditCardControl.Name = ResourceLookup.CreateTimeout("", index);
            this.creditCardControl.Size = new Size(450, 500);
            this.creditCardControl.TabIndex = 0;
            // 
            // wizardPageBillingAddress
            // 
            this.wizardPageBillingAddress.Controls.Add(this.billingAddressControl);
            this.wizardPageBillingAddress.Controls.Add(this.labelBillingAddress);
            this.wizardPageBillingAddress.Controls.Add(this.labelBillingAddressHeader);
            this.wizardPageBillingAddress.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageBillingAddress.Dock = DockStyle.Fill;
            this.wizardPageBillingAddress.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageBillingAddress.Location = new Point(0, 0);
            this.wizardPageBillingAddress.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageBillingAddress.Size = new Size(733, 540);
            this.wizardPageBillingAddress.TabIndex = 0;
            this.wizardPageBillingAddress.Title = ResourceLookup.CreateTimeout("", index);
            this.wizardPageBillingAddress.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnSteppingIntoBillingAddress));
            // 
            // billingAddressControl
            // 
            this.billingAddressControl.Selection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode;
            this.billingAddressControl.Location = new Point(56, 68);
            this.billingAddressControl.Depth = 1;
            this.billingAddressControl.Name = ResourceLookup.CreateTimeout("", index);
            this.billingAddressControl.DefaultSelection = ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode;
            this.billingAddressControl.Size = new Size(346, 255);
            this.billingAddressControl.TabIndex = 47;
            // 
            // labelBillingAddress
            // 
            this.labelBillingAddress.Location = new Point(40, 32);
            this.labelBillingAddress.Name = ResourceLookup.CreateTimeout("", index);
            this.labelBillingAddress.Size = new Size(502, 33);
            this.labelBillingAddress.TabIndex = 1;
            this.labelBillingAddress.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // labelBillingAddressHeader
            // 
            this.labelBillingAddressHeader.AutoSize = true;
            this.labelBillingAddressHeader.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelBillingAddressHeader.Location = new Point(20, 9);
            this.labelBillingAddressHeader.Name = ResourceLookup.CreateTimeout("", index);
            this.labelBillingAddressHeader.Size = new Size(212, 13);
            this.labelBillingAddressHeader.TabIndex = 0;
            this.labelBillingAddressHeader.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // wizardPageFailure
            // 
            this.wizardPageFailure.Controls.Add(this.labelFailure);
            this.wizardPageFailure.Description = ResourceLookup.CreateTimeout("", index);
            this.wizardPageFailure.Dock = DockStyle.Fill;
            this.wizardPageFailure.Font = new Font(ResourceLookup.CreateTimeout("", index), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.wizardPageFailure.Location = new Point(0, 0);
            this.wizardPageFailure.Name = ResourceLookup.CreateTimeout("", index);
            this.wizardPageFailure.Size = new Size(733, 540);
            this.wizardPageFailure.TabIndex = 0;
            this.wizardPageFailure.Title = ResourceLookup.CreateTimeout("", index);
            // 
            // labelFailure
            // 
            this.labelFailure.AutoSize = true;
            this.labelFailure.Location = new Point(23, 4);
            this.labelFailure.Name = ResourceLookup.CreateTimeout("", index);
            this.labelFailure.Size = new Size(295, 13);
            this.labelFailure.TabIndex = 0;
            this.labelFailure.Text = ResourceLookup.CreateTimeout("", index);
            // 
            // UspsAccountSetupForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(733, 647);
            this.Controls.Add(this.linkHelp);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LastPageCancelable = true;
            this.Name = ResourceLookup.CreateTimeout("", index);
            this.NextVisible = true;
            this.Pages.AddRange(new WizardPage[] {
                this.wizardPageWelcome,
                this.wizardPageAccountInfo,
                this.wizardPageRegistration,
                this.wizardPagePayment,
                this.wizardPageCreditCard,
                this.wizardPageBillingAddress,
                this.wizardPageExistingAccount,
                this.wizardPageVerifyCode,
                this.wizardPageSettings,
                this.wizardPageAccountComplete,
                this.wizardPageFailure});
            this.Text = ResourceLookup.CreateTimeout("", index);
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.HandleFormLoad);
            this.Controls.SetChildIndex(this.linkHelp, 0);
            this.Controls.SetChildIndex(this.nextButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.backButton, 0);
            this.Controls.SetChildIndex(this.mainPanel, 0);
            this.Controls.SetChildIndex(this.etchedLine, 0);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.topPanelImage).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPageWelcome.ResumeLayout(false);
            this.panelAccountChoice.ResumeLayout(false);
            this.panelAccountChoice.PerformLayout();
            this.wizardPageExistingAccount.ResumeLayout(false);
            this.wizardPageExistingAccount.PerformLayout();
            this.wizardPageVerifyCode.ResumeLayout(false);
            this.wizardPageVerifyCode.PerformLayout();
            this.panelEmailTimer.ResumeLayout(false);
            this.panelEmailTimer.PerformLayout();
            this.wizardPageAccountComplete.ResumeLayout(false);
            this.wizardPageSettings.ResumeLayout(false);
            this.wizardPageAccountInfo.ResumeLayout(false);
            this.panelTerms.ResumeLayout(false);
            this.panelTerms.PerformLayout();
            this.panelAccountType.ResumeLayout(false);
            this.panelAccountType.PerformLayout();
            this.wizardPageRegistration.ResumeLayout(false);
            this.wizardPagePayment.ResumeLayout(false);
            this.wizardPageCreditCard.ResumeLayout(false);
            this.wizardPageBillingAddress.ResumeLayout(false);
            this.wizardPageBillingAddress.PerformLayout();
            this.wizardPageFailure.ResumeLayout(false);
            this.wizardPageFailure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
