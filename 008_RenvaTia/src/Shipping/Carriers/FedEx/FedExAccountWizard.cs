/*
 * Runs a multi-page wizard that sets up a FedEx carrier account and closes by marking the FedEx
 * shipment type as configured and activated. A single FedExAccountEntity is built up across the
 * pages. The first page collects the account number and a validation method. The address page
 * connects the account through DalvaVelClient, registers its web user and saves it. The merchant
 * page, shown only for some validation methods, sends the validation choice again. Closing the
 * form with Cancel removes what was created, and closing with OK links the first account to the
 * FedEx shipping profiles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using IContainer = System.ComponentModel.IContainer;
using Label = System.Windows.Forms.Label;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Wizard for setting up a FedEx account
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.FedEx)]
    public class FedExAccountWizard : WizardForm, ISettingsForm, IForm
    {
        /// <summary>
        /// The one entity that every page reads and writes; it is created in the constructor and is
        /// still unsaved until the address step or the printing step saves it.
        /// </summary>
        private readonly FedExAccountEntity account;
        /// <summary>
        /// Filled with the invoice details on the account number page and sent with the connect
        /// request on the address page, so those two steps must run in that order.
        /// </summary>
        private readonly CarrierAccountOptions options = new CarrierAccountOptions();

        /// <summary>
        /// Kept in step with the combo by OnValidationComboChange and read by the page handlers and
        /// by RegisterAccount.
        /// </summary>
        private FedExValidationOption validationOption;

        private const string pleaseAgreePrompt = "Read and scroll to the bottom of the agreement to enable";
        /// <summary>
        /// Set once the hint is shown, so mouse moves over the disabled agree button do not show it
        /// again; cleared when the pointer leaves every child control.
        /// </summary>
        private bool agreeToolTipShown;

        private IContainer components;
        private WizardPage accountNumberPage;
        private Label accountNumberInfoLabel;
        private WizardPage addressPage;
        private AddressEditor accountSettingsControl;
        private WizardPage settingsPage;
        private Label footerLabel;
        private FieldLengthProvider fieldLengthProvider;
        private FedExAccountSettingsControl addressControl;
        private WizardPage emptyPage;
        private TextBox accountNumber;
        private Label accountNumberLabel;
        private Label signUpLink;
        private Label noAccountLabel;
        private WizardPage termsPage;
        private Button printTermsButton;
        private RadioButton disagree;
        private RadioButton agree;
        private RichTextBox tosText;
        private Label currencyLabel;
        private NumericInput shippedValue;
        private Label shippedValueLabel;
        private Label invoiceDateLabel;
        private TextBox invoiceNumber;
        private Label invoiceNumberLabel;
        private DateTimePicker invoiceDate;
        private ComboBox currencyCombo;
        private Label invoiceInfoLabel;
        private ToolTip agreeToolTip;
        private Label termsLabel;
        private ComboBox validationCombo;
        private Panel invoicePanel;
        private Label validationLabel;
        private WizardPage merchantPage;
        private Label postalCodeLabel;
        private TextBox postalCode;
        private Label noAccountValidationLabel;
        private Label merchantInfoLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExAccountWizard()
        {
            // The designer code runs before the entity exists; OnLoad fills the entity into the
            // controls later, once the form loads.
            InitializeComponent();

            account = new FedExAccountEntity();
        }

        /// <summary>
        /// Prepare the account and the wizard pages
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Resolved here so the origin, defaults and printing pages added below work on the
            // FedEx shipment type.
            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.FedEx);

            account.CountryCode = "US";
            account.SmartPostHubList = "NONE";

            // Runs after the country and hub list are set, so those two values are kept and any
            // other null field gets its default.
            account.InitializeNullsToDefault();

            // Both editors are bound to the same entity, so what they save goes straight into the
            // account.
            accountSettingsControl.LoadEntity(new AddressEntity(account, ""));
            addressControl.LoadAccount(account, new DalvaVelLabelResponse());
            account.PickupType = -1;
            accountNumber.Text = account.AccountNumber;

            // The shipment type's setup pages: where its shipments come from, their defaults and the printing of their labels
            Pages.Add(new OriginPage(shipmentType));
            Pages.Add(new DefaultsPage(shipmentType));
            Pages.Add(new PrintingPage(shipmentType));
            // Hooks the last page added, the printing page, so the account is saved again as the
            // wizard reaches it.
            Pages[Pages.Count - 1].SteppingInto += OnSteppingIntoPrinter;

            validationCombo.SelectedIndexChanged -= OnValidationComboChange;
            // Lists the FedExValidationOption members, leaving out the member whose value is zero,
            // and selects NoAccountValidation as the starting choice.
            EnumDescriptions.BindComboBox<FedExValidationOption>(validationCombo, x => x != 0);
            validationCombo.SelectedValue = FedExValidationOption.NoAccountValidation;
            validationCombo.SelectedIndexChanged += OnValidationComboChange;

            tosText.Rtf = ResourceLoader.GetString("");
            
            // SelectAll comes after the text is loaded so the extra indent applies to all of the
            // loaded terms; DeselectAll then clears the visible highlight.
            tosText.SelectAll();
            tosText.SelectionIndent = tosText.SelectionIndent + 3;
            tosText.DeselectAll();
        }

        /// <summary>
        /// Go to the FedEx page to sign up
        /// </summary>
        private void OnClickHyperLink(object sender, EventArgs e)
        {
            // Opens the sign-up page for users who do not yet have a FedEx account number.
            NetworkErrorClassifier.OpenUrl("Shipping-FedExSWA-339.htm", this);
        }

        /// <summary>
        /// Validate the account number and choose the pages needed for the selected validation method
        /// </summary>
        private void OnSteppingIntoEnterMerchantInfo(object sender, WizardMovingEventArgs e)
        {
            // Only collects checks here; nothing is reported until Validate runs at the end, after
            // the page list is adjusted.
            RequiredFieldChecker validator = new RequiredFieldChecker();
            validator.Check(nameof(account.AccountNumber), accountNumber.Text);

            var option = validationOption;
            switch (option)
            {
                // Invoice validation copies the four invoice inputs into the shared options so the
                // address step can send them. The merchant page is dropped because it is not
                // needed.
                case FedExValidationOption.Invoice:
                    options.InvoiceNumber = invoiceNumber.Text.Trim();
                    options.InvoiceDate = invoiceDate.Value;
                    options.InvoiceAmount = shippedValue.Amount;
                    options.CurrencyCode = currencyCombo.Text;
                    validator.Check(nameof(account.AccountNumber), options.InvoiceNumber);
                    validator.Check(nameof(account.AccountNumber), options.InvoiceDate?.ToString());
                    validator.Check(nameof(account.AccountNumber), options.InvoiceAmount?.ToString());
                    validator.Check(nameof(account.AccountNumber), options.CurrencyCode);
                    Pages.Remove(merchantPage);
                    break;
                case FedExValidationOption.NoAccountValidation:
                    Pages.Remove(merchantPage);
                    break;
                // None is not a usable choice, so the user stays on this page and is asked to pick
                // one.
                case FedExValidationOption.None:
                    MessageHelper.ShowInformation(this, "Please select a validation method.");
                    e.NextPage = CurrentPage;
                    return;
                default:
                    // Any other method needs the merchant page. It is added only when missing so
                    // it is never listed twice.
                    if (!Pages.Contains(merchantPage))
                    {
                        Pages.Add(merchantPage);
                    }
                    break;
            }

            // Validate shows its own message on failure; pointing NextPage at CurrentPage keeps
            // the wizard where it is.
            if (!validator.Validate(this))
            {
                e.NextPage = CurrentPage;
                return;
            }
        }

        /// <summary>
        /// Validate the contact information and create the carrier account
        /// </summary>
        private void OnSteppingIntoEnterAddress(object sender, WizardMovingEventArgs e)
        {
            try
            {
                // Trimmed so stray spaces around a pasted number do not reach the required check
                // or the connect request.
                account.AccountNumber = accountNumber.Text.Trim();
                account.SignatureRelease = "";

                // Copy the contact information into the account
                accountSettingsControl.SaveToEntity(new AddressEntity(account, string.Empty));

                // Remove dashes, spaces, etc.
                account.Phone = new string(account.Phone.Where(char.IsDigit).ToArray());

                RequiredFieldChecker validator = new RequiredFieldChecker();
                validator.Check(nameof(account.AccountNumber), account.AccountNumber);
                validator.Check(nameof(account.FirstName), account.FirstName);
                validator.Check(nameof(account.Company), account.Company);
                validator.Check(nameof(account.Street1), account.Street1);
                validator.Check(nameof(account.City), account.City);

                // Only require state if the country has states
                if (!string.IsNullOrWhiteSpace(account.CountryCode))
                {
                    if ((account.CountryCode == "US") || (account.CountryCode == "CA"))
                    {
                        validator.Check(nameof(account.StateProvCode), account.StateProvCode);
                    }
                }

                validator.Check(nameof(account.PostalCode), account.PostalCode);
                validator.Check(nameof(account.Email), account.Email);
                validator.Check(nameof(account.Phone), account.Phone);
                validator.Check(nameof(account.Website), account.Website);

                if (!validator.Validate(this))
                {
                    e.NextPage = CurrentPage;
                    return;
                }

                if (account.Phone.Length != 10)
                {
                    e.NextPage = CurrentPage;
                    MessageHelper.ShowError(this, "Please enter a 10 digit phone number.");
                    return;
                }

                // Built only after all checks pass, so the summary comes from complete contact
                // details.
                account.Description = FedExAccountCache.BuildAccountSummary(account);

                Cursor.Current = Cursors.WaitCursor;

                // Filled inside the background task and checked after Wait. The original
                // FedExException is then rethrown on this thread, so the catch filter below sees
                // its real type and not the AggregateException that Wait would raise.
                FedExException exception = null;

                // Wait for the task to complete
                Task.Run(new Func<Task>(async () =>
                {
                    try
                    {
                        // Runs on a thread-pool thread and is waited on, so the UI stays blocked
                        // until the account is connected. Nothing afterwards runs until
                        // DalvaVelCarrierID is set or an error is stored.
                        options.AddValidationOption(validationOption);

                        await CreateAccount(account, options);
                    }
                    catch (FedExException ex)
                    {
                        exception = ex;
                    }
                })).Wait();

                if (exception != null)
                {
                    throw exception;
                }

                // Register the account's FedEx web user: the FedEx web services take the credential it saves
                using (var lifetime = ApplicationContainer.BeginScope())
                {
                    // Runs only after CreateAccount succeeds, so the registration sees an account
                    // that already has its carrier ID.
                    lifetime.Resolve<FedExUserRegistration>().Register(account);
                }

                // Only a new entity is saved here; an account that is already stored is left to
                // the later save steps.
                if (account.IsNew)
                {
                    FedExAccountCache.SaveAccount(account);
                }
            }
            catch (Exception ex) when (ex is FedExException || ex is CarrierException)
            {
                // Connection and registration errors are shown as a message and the user stays on
                // the address page to correct the input and try again.
                MessageHelper.ShowError(this, ex.Message);
                e.NextPage = CurrentPage;
            }
        }

        /// <summary>
        /// This will attempt to create a carrier account with dalvavel
        /// </summary>
        private async Task CreateAccount(FedExAccountEntity account, CarrierAccountOptions request)
        {
            using (var lifetime = ApplicationContainer.BeginScope())
            {
                DalvaVelClient dalvaVel = lifetime.Resolve<DalvaVelClient>();
                // ConfigureAwait(false) lets the rest of the method run without returning to the
                // UI thread, which is blocked in Wait by the caller.
                var result = await dalvaVel.ConnectFedExAccount(account, request).ConfigureAwait(false);

                if (result.Success)
                {
                    // The returned carrier ID is what OnFinish later uses to decide whether to
                    // delete the remote account on cancel.
                    account.DalvaVelCarrierID = result.Value;
                }
                else
                {
                    // Caught by the background task in OnSteppingIntoEnterAddress and rethrown
                    // there so it reaches the user as an error message.
                    throw new FedExException("Unable to create FedEx account." + result.Message);
                }
            }
        }

        /// <summary>
        /// Register the account with dalvavel using the entered code
        /// </summary>
        private async Task RegisterAccount(FedExAccountEntity account)
        {
            using (var lifetime = ApplicationContainer.BeginScope())
            {
                DalvaVelClient dalvaVel = lifetime.Resolve<DalvaVelClient>();
                // Uses a new options object that holds only the current validation option, not the
                // invoice details collected on the first page.
                var registerRequest = new CarrierAccountOptions();
                registerRequest.AddValidationOption(validationOption);

                var result = await dalvaVel.UpdateFedExSettings(account, registerRequest).ConfigureAwait(false);

                if (!result.IsSuccess)
                {
                    throw new FedExException(result.Message);
                }
            }
        }

        /// <summary>
        /// Save the account settings
        /// </summary>
        private void OnSteppingIntoPackageLimits(object sender, WizardMovingEventArgs e)
        {
            try
            {
                // A CarrierException from the settings control keeps the user on the page with its
                // message shown.
                addressControl.SaveAccount(account);
            }
            catch (CarrierException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.NextPage = CurrentPage;
            }
        }

        /// <summary>
        /// Save the account when the printer page is reached
        /// </summary>
        private void OnSteppingIntoPrinter(object sender, WizardCommitEventArgs e)
        {
            if (account != null)
            {
                // Saving here means that by the time the printing page is shown, the account
                // exists in the cache even if it was not new at the address step.
                FedExAccountCache.SaveAccount(account);
            }
        }

        /// <summary>
        /// The wizard is closing
        /// </summary>
        private void OnFinish(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                if (account != null)
                {
                    // The remote carrier account is deleted only when it was created (its ID is
                    // set) and no other stored FedEx account shares the same carrier ID.
                    if (!string.IsNullOrWhiteSpace(account.DalvaVelCarrierID) && !FedExAccountCache.GetAccounts().Any(b => b.FedExAccountID != account.FedExAccountID && b.DalvaVelCarrierID == account.DalvaVelCarrierID))
                    {
                        // Only delete the dalvavel account if no other account uses it
                        try
                        {
                            // Any failure while deleting is ignored so that cancelling always
                            // closes the wizard.
                            Task.Run(DeleteDalvaVelAccount).Wait();
                        }
                        catch
                        {
                            // ignore
                        }
                    }

                    // A saved account is deleted from the cache, while an unsaved one only has its
                    // in-memory edits rolled back.
                    if (!account.IsNew)
                    {
                        // They cancelled, and the account is already in the DB, so we need to remove it
                        FedExAccountCache.DeleteAccount(account);
                    }
                    else
                    {
                        account.RollbackChanges();
                    }
                }

                return;
            }

            // Only an OK result updates the rest of the program; any other result, apart from
            // Cancel, leaves everything as it is.
            if (DialogResult == DialogResult.OK)
            {
                // Clear the rates cache so that the exising "Other" rates are refreshed
                RatingCache.Instance.Clear();

                // If there is only one account, then it means this is the first one and we should automatically
                // make sure all profiles are using it
                if (FedExAccountCache.GetAccounts().Count == 1)
                {
                    // When exactly one FedEx account exists, every FedEx profile that already has
                    // an account ID is pointed at this account and saved; profiles with no ID set
                    // are left unchanged.
                    var fedExShippingProfiles = ShippingProfileManager2.GetProfileList()
                        .Where(sp => sp.ShipmentType == ShipmentTypeCode.FedEx);

                    foreach (var shippingProfile in fedExShippingProfiles)
                    {
                        if (shippingProfile.FedEx.FedExAccountID.HasValue)
                        {
                            shippingProfile.FedEx.FedExAccountID = account.FedExAccountID;
                            ShippingProfileManager2.SaveProfile(shippingProfile);
                        }
                    }
                }

                // These two calls mark FedEx as ready to use, so the shipping settings treat it as
                // set up and activated.
                ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.FedEx);
                ShippingSettingsManager.MarkAsActivated(ShipmentTypeCode.FedEx);
            }
        }

        /// <summary>
        /// Only allow moving on when the terms are accepted
        /// </summary>
        private void OnAgreeRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons call this, so Next follows the agree button whichever of the two
            // changes.
            NextEnabled = agree.Checked;
        }

        /// <summary>
        /// Sync the agree and disagree buttons when the terms page is shown
        /// </summary>
        private void OnTermsWizardPageBack(object sender, WizardCommitEventArgs e)
        {
            // Runs each time the terms page is entered. It sets disagree to the opposite of agree
            // and then refreshes Next, so returning to the page shows a consistent choice and the
            // right button state.
            disagree.Checked = !agree.Checked;
            OnAgreeRadioButtonCheckedChanged(disagree, EventArgs.Empty);
        }

        /// <summary>
        /// Clicked the print button on the TOS
        /// </summary>
        private void OnClickPrintTOS(object sender, EventArgs e)
        {
            // Prints the plain text of the terms, without the rich text formatting.
            InstalledPrinters.PrintText(this, "Shipping-FedExSWA-340.htm", tosText.Text, true);
        }

        /// <summary>
        /// Need this to implement the interface ISettingsForm
        /// </summary>
        public ISettingsForm CreateSnapshot() => this;

        /// <summary>
        /// Enable the agree button once the terms have been scrolled to the bottom
        /// </summary>
        private void OnTermsScroll(object sender, EventArgs e)
        {
            // Asks which character sits at the bottom-right corner of the box; when that is the
            // last character (TextLength - 1), the end of the terms is in view.
            Point bottomRight = new Point(tosText.Width, tosText.Height);
            int index = tosText.GetCharIndexFromPosition(bottomRight);

            if (tosText.TextLength - 1 == index)
            {
                // Once enabled, the agree button stays enabled for the rest of the wizard, even if
                // the user scrolls back up.
                agree.Enabled = true;
            }
        }

        /// <summary>
        /// Show a hint while the mouse is over the disabled agree button
        /// </summary>
        private void OnTermsPageMouseMove(object sender, MouseEventArgs e)
        {
            // The handler is attached to the terms page. A disabled button gets no mouse events of
            // its own, so the page finds the control under the pointer itself.
            Control parent = sender as Control;
            if (parent == null)
            {
                return;
            }

            Control child = parent.GetChildAtPoint(e.Location);
            if (child != null)
            {
                if (child == agree && !child.Enabled && !agreeToolTipShown)
                {
                    agreeToolTip.SetToolTip(agree, pleaseAgreePrompt);
                    agreeToolTip.Show(pleaseAgreePrompt, child, child.Width / 2, child.Height / 2);
                    agreeToolTipShown = true;
                    return;
                }
            }
            else
            {
                // Moving onto a blank part of the page hides the hint and lets it show again next
                // time.
                agreeToolTip.Hide(this);
                agreeToolTipShown = false;
            }
        }

        /// <summary>
        /// Manages the updating of the UI section where the invoice information is entered.  This section comes up when FedExVerificationOption
        /// changes to Invoice
        /// </summary>
        private void OnValidationComboChange(object sender, EventArgs e)
        {
            // A null selection counts as Email, which falls through to the last branch below: the
            // invoice panel is hidden and the label is cleared.
            validationOption = (FedExValidationOption) (validationCombo.SelectedValue ?? FedExValidationOption.Email);

            if (validationOption == FedExValidationOption.Invoice)
            {
                invoicePanel.Visible = true;
                noAccountValidationLabel.Visible = false;
                return;
            }

            if (validationOption == FedExValidationOption.NoAccountValidation)
            {
                invoicePanel.Visible = false;
                noAccountValidationLabel.Visible = true;
                noAccountValidationLabel.Text = "You have chose to forgo validation using this method. If an issue is "
                            + "encountered, you will receive an address update request informing you or your customer"
                            + " that you need to supply an invoice number & date and the value of goods being shipped.";

                return;
            }

            invoicePanel.Visible = false;
            noAccountValidationLabel.Visible = true;
            noAccountValidationLabel.Text = "";
        }

        /// <summary>
        /// Register the account using the entered postal code
        /// </summary>
        private void OnSteppingIntoTerms(object sender, WizardMovingEventArgs e)
        {
            try
            {
                // Exactly six characters, all digits: "12345" fails on length and "12a456" fails
                // the pattern, while the pattern alone would also accept an empty box.
                if (postalCode.Text.Length != 6 || !Regex.IsMatch(postalCode.Text, "^[0-9]*$"))
                {
                    MessageHelper.ShowInformation(this, "Please enter a 6 digit postal code.");
                    e.NextPage = CurrentPage;
                    return;
                }

                // Uses the same capture-and-rethrow pattern as the address step, so a
                // FedExException from RegisterAccount is shown as a message and the user stays on
                // the merchant page.
                FedExException exception = null;

                // Wait for the task to complete
                Task.Run(new Func<Task>(async () =>
                {
                    try
                    {
                        await RegisterAccount(account);
                    }
                    catch (FedExException ex)
                    {
                        exception = ex;
                    }
                })).Wait();

                if (exception != null)
                {
                    throw exception;
                }
            }
            catch (FedExException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                e.NextPage = CurrentPage;
            }
        }

        /// <summary>
        /// Deletes the DalvaVel carrier account
        /// </summary>
        private async Task DeleteDalvaVelAccount()
        {
            using (var lifetime = ApplicationContainer.BeginScope())
            {
                DalvaVelClient dalvaVel = lifetime.Resolve<DalvaVelClient>();
                // Uses the carrier ID saved by CreateAccount; OnFinish calls this only when that
                // ID is set and no other account shares it.
                await dalvaVel.DeleteCarrierAccount(account.DalvaVelCarrierID);
            }
        }

        /// <summary>
        /// Show the wizard as a dialog
        /// </summary>
        DialogResult IForm.ShowDialog(IWin32Window owner)
        {
            // Explicit IForm member that hands off to the standard modal ShowDialog of the form.
            return ShowDialog(owner);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components, including the tooltip and the field length provider,
            // before the base form disposes itself.
            if (disposing && components != null)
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FedExAccountWizard));
            accountNumberPage = new WizardPage();
            noAccountValidationLabel = new Label();
            invoicePanel = new Panel();
            invoiceInfoLabel = new Label();
            invoiceNumberLabel = new Label();
            invoiceNumber = new TextBox();
            invoiceDateLabel = new Label();
            currencyCombo = new ComboBox();
            shippedValueLabel = new Label();
            invoiceDate = new DateTimePicker();
            shippedValue = new NumericInput();
            currencyLabel = new Label();
            validationLabel = new Label();
            validationCombo = new ComboBox();
            signUpLink = new Label();
            noAccountLabel = new Label();
            accountNumber = new TextBox();
            accountNumberLabel = new Label();
            accountNumberInfoLabel = new Label();
            addressPage = new WizardPage();
            accountSettingsControl = new AddressEditor();
            settingsPage = new WizardPage();
            addressControl = new FedExAccountSettingsControl();
            footerLabel = new Label();
            fieldLengthProvider = new FieldLengthProvider(components);
            emptyPage = new WizardPage();
            termsPage = new WizardPage();
            termsLabel = new Label();
            printTermsButton = new Button();
            disagree = new RadioButton();
            agree = new RadioButton();
            tosText = new RichTextBox();
            agreeToolTip = new ToolTip(components);
            merchantPage = new WizardPage();
            merchantInfoLabel = new Label();
            postalCodeLabel = new Label();
            postalCode = new TextBox();
            mainPanel.SuspendLayout();
            ((ISupportInitialize) topPanelImage).BeginInit();
            topPanel.SuspendLayout();
            accountNumberPage.SuspendLayout();
            invoicePanel.SuspendLayout();
            addressPage.SuspendLayout();
            settingsPage.SuspendLayout();
            ((ISupportInitialize) fieldLengthProvider).BeginInit();
            termsPage.SuspendLayout();
            merchantPage.SuspendLayout();
            SuspendLayout();
            // 
            // next
            // 
            nextButton.Location = new Point(416, 546);
            nextButton.Tag = DialogResult.OK;
            nextButton.Text = "";
            // 
            // cancel
            // 
            cancelButton.Location = new Point(497, 546);
            // 
            // back
            // 
            backButton.Location = new Point(335, 546);
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(merchantPage);
            mainPanel.Size = new Size(584, 474);
            mainPanel.TabIndex = 0;
            mainPanel.TabStop = true;
            // 
            // etchedLine
            // 
            etchedLine.Location = new Point(0, 536);
            etchedLine.Size = new Size(588, 2);
            // 
            // topPanelImage
            // 
            topPanelImage.Image = (Image) resources.GetObject("");
            topPanelImage.Location = new Point(445, 3);
            topPanelImage.Size = new Size(111, 40);
            topPanelImage.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // topPanel
            // 
            topPanel.Size = new Size(584, 56);
            // 
            // accountNumberPage
            // 
            accountNumberPage.Controls.Add(noAccountValidationLabel);
            accountNumberPage.Controls.Add(invoicePanel);
            accountNumberPage.Controls.Add(validationLabel);
            accountNumberPage.Controls.Add(validationCombo);
            accountNumberPage.Controls.Add(signUpLink);
            accountNumberPage.Controls.Add(noAccountLabel);
            accountNumberPage.Controls.Add(accountNumber);
            accountNumberPage.Controls.Add(accountNumberLabel);
            accountNumberPage.Controls.Add(accountNumberInfoLabel);
            accountNumberPage.Description = "";
            accountNumberPage.Dock = DockStyle.Fill;
            accountNumberPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountNumberPage.Location = new Point(0, 0);
            accountNumberPage.Name = "";
            accountNumberPage.Size = new Size(584, 474);
            accountNumberPage.TabIndex = 0;
            accountNumberPage.Title = "";
            accountNumberPage.StepNext += OnSteppingIntoEnterMerchantInfo;
            // 
            // noAccountValidationLabel
            // 
            noAccountValidationLabel.Location = new Point(246, 122);
            noAccountValidationLabel.Name = "";
            noAccountValidationLabel.Size = new Size(280, 29);
            noAccountValidationLabel.TabIndex = 29;
            noAccountValidationLabel.Text = "";
            noAccountValidationLabel.Visible = false;
            // 
            // invoicePanel
            // 
            invoicePanel.Controls.Add(invoiceInfoLabel);
            invoicePanel.Controls.Add(invoiceNumberLabel);
            invoicePanel.Controls.Add(invoiceNumber);
            invoicePanel.Controls.Add(invoiceDateLabel);
            invoicePanel.Controls.Add(currencyCombo);
            invoicePanel.Controls.Add(shippedValueLabel);
            invoicePanel.Controls.Add(invoiceDate);
            invoicePanel.Controls.Add(shippedValue);
            invoicePanel.Controls.Add(currencyLabel);
            invoicePanel.Location = new Point(16, 154);
            invoicePanel.Name = "";
            invoicePanel.Size = new Size(510, 234);
            invoicePanel.TabIndex = 26;
            // 
            // invoiceInfoLabel
            // 
            invoiceInfoLabel.Location = new Point(6, 10);
            invoiceInfoLabel.Name = "";
            invoiceInfoLabel.Size = new Size(454, 15);
            invoiceInfoLabel.TabIndex = 23;
            invoiceInfoLabel.Text = "";
            // 
            // invoiceNumberLabel
            // 
            invoiceNumberLabel.AutoSize = true;
            invoiceNumberLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            invoiceNumberLabel.Location = new Point(6, 30);
            invoiceNumberLabel.Name = "";
            invoiceNumberLabel.Size = new Size(127, 13);
            invoiceNumberLabel.TabIndex = 14;
            invoiceNumberLabel.Text = "";
            // 
            // invoiceNumber
            // 
            invoiceNumber.Location = new Point(6, 46);
            invoiceNumber.Name = "";
            invoiceNumber.Size = new Size(217, 21);
            invoiceNumber.TabIndex = 1;
            // 
            // invoiceDateLabel
            // 
            invoiceDateLabel.AutoSize = true;
            invoiceDateLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            invoiceDateLabel.Location = new Point(6, 77);
            invoiceDateLabel.Name = "";
            invoiceDateLabel.Size = new Size(109, 13);
            invoiceDateLabel.TabIndex = 16;
            invoiceDateLabel.Text = "";
            // 
            // currencyCombo
            // 
            currencyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            currencyCombo.FormattingEnabled = true;
            currencyCombo.Items.AddRange(new object[] { "", "" });
            currencyCombo.Location = new Point(6, 191);
            currencyCombo.MaxDropDownItems = 2;
            currencyCombo.Name = "";
            currencyCombo.Size = new Size(217, 21);
            currencyCombo.TabIndex = 4;
            // 
            // shippedValueLabel
            // 
            shippedValueLabel.AutoSize = true;
            shippedValueLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            shippedValueLabel.Location = new Point(6, 126);
            shippedValueLabel.Name = "";
            shippedValueLabel.Size = new Size(127, 13);
            shippedValueLabel.TabIndex = 18;
            shippedValueLabel.Text = "";
            // 
            // invoiceDate
            // 
            invoiceDate.CustomFormat = "";
            invoiceDate.Format = DateTimePickerFormat.Custom;
            invoiceDate.Location = new Point(6, 93);
            invoiceDate.Name = "";
            invoiceDate.Size = new Size(216, 21);
            invoiceDate.TabIndex = 2;
            // 
            // shippedValue
            // 
            shippedValue.Amount = 0.00m;
            shippedValue.IgnoreSet = false;
            shippedValue.Location = new Point(6, 142);
            shippedValue.Name = "";
            shippedValue.Size = new Size(217, 21);
            shippedValue.TabIndex = 3;
            shippedValue.Text = "";
            // 
            // currencyLabel
            // 
            currencyLabel.AutoSize = true;
            currencyLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            currencyLabel.Location = new Point(6, 174);
            currencyLabel.Name = "";
            currencyLabel.Size = new Size(138, 13);
            currencyLabel.TabIndex = 20;
            currencyLabel.Text = "";
            // 
            // validationLabel
            // 
            validationLabel.AutoSize = true;
            validationLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            validationLabel.Location = new Point(21, 111);
            validationLabel.Name = "";
            validationLabel.Size = new Size(159, 13);
            validationLabel.TabIndex = 25;
            validationLabel.Text = "";
            // 
            // validationCombo
            // 
            validationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            validationCombo.FormattingEnabled = true;
            validationCombo.Location = new Point(23, 127);
            validationCombo.Name = "";
            validationCombo.Size = new Size(217, 21);
            validationCombo.TabIndex = 24;
            validationCombo.SelectedValueChanged += OnValidationComboChange;
            // 
            // signUpLink
            // 
            signUpLink.AutoSize = true;
            signUpLink.Cursor = Cursors.Hand;
            signUpLink.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            signUpLink.ForeColor = Color.RoyalBlue;
            signUpLink.Location = new Point(345, 80);
            signUpLink.Name = "";
            signUpLink.Size = new Size(55, 13);
            signUpLink.TabIndex = 12;
            signUpLink.Text = "";
            signUpLink.Click += OnClickHyperLink;
            // 
            // noAccountLabel
            // 
            noAccountLabel.AutoSize = true;
            noAccountLabel.ForeColor = SystemColors.GrayText;
            noAccountLabel.Location = new Point(246, 80);
            noAccountLabel.Name = "";
            noAccountLabel.Size = new Size(108, 13);
            noAccountLabel.TabIndex = 11;
            noAccountLabel.Text = "";
            // 
            // accountNumber
            // 
            accountNumber.Location = new Point(23, 77);
            fieldLengthProvider.SetMaxLengthSource(accountNumber, EntityFieldLengthSource.FedExAccountNumber);
            accountNumber.Name = "";
            accountNumber.Size = new Size(217, 21);
            accountNumber.TabIndex = 0;
            // 
            // accountNumberLabel
            // 
            accountNumberLabel.AutoSize = true;
            accountNumberLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            accountNumberLabel.Location = new Point(20, 61);
            accountNumberLabel.Name = "";
            accountNumberLabel.Size = new Size(197, 13);
            accountNumberLabel.TabIndex = 3;
            accountNumberLabel.Text = "";
            // 
            // accountNumberInfoLabel
            // 
            accountNumberInfoLabel.Location = new Point(21, 8);
            accountNumberInfoLabel.Name = "";
            accountNumberInfoLabel.Size = new Size(454, 47);
            accountNumberInfoLabel.TabIndex = 0;
            accountNumberInfoLabel.Text = "";
            // 
            // addressPage
            // 
            addressPage.Controls.Add(accountSettingsControl);
            addressPage.Description = "";
            addressPage.Dock = DockStyle.Fill;
            addressPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            addressPage.Location = new Point(0, 0);
            addressPage.Name = "";
            addressPage.Size = new Size(584, 474);
            addressPage.TabIndex = 0;
            addressPage.Title = "";
            addressPage.StepNext += OnSteppingIntoEnterAddress;
            // 
            // accountSettingsControl
            // 
            accountSettingsControl.AvailableFields = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Residential | ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Website;
            accountSettingsControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountSettingsControl.Location = new Point(26, 10);
            accountSettingsControl.MaxStreetLines = 2;
            accountSettingsControl.Name = "";
            accountSettingsControl.Size = new Size(358, 380);
            accountSettingsControl.TabIndex = 3;
            // 
            // settingsPage
            // 
            settingsPage.Controls.Add(addressControl);
            settingsPage.Description = "";
            settingsPage.Dock = DockStyle.Fill;
            settingsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingsPage.Location = new Point(0, 0);
            settingsPage.Name = "";
            settingsPage.Size = new Size(584, 474);
            settingsPage.TabIndex = 0;
            settingsPage.Title = "";
            settingsPage.StepNext += OnSteppingIntoPackageLimits;
            // 
            // addressControl
            // 
            addressControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            addressControl.Location = new Point(26, 59);
            addressControl.Name = "";
            addressControl.Size = new Size(326, 201);
            addressControl.TabIndex = 1;
            // 
            // footerLabel
            // 
            footerLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            footerLabel.Font = new Font("", 8.25F);
            footerLabel.Location = new Point(3, 545);
            footerLabel.Name = "";
            footerLabel.Size = new Size(320, 33);
            footerLabel.TabIndex = 6;
            footerLabel.Text = "";
            // 
            // emptyPage
            // 
            emptyPage.Description = "";
            emptyPage.Dock = DockStyle.Fill;
            emptyPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            emptyPage.Location = new Point(0, 0);
            emptyPage.Name = "";
            emptyPage.Size = new Size(584, 474);
            emptyPage.TabIndex = 0;
            emptyPage.Title = "";
            // 
            // termsPage
            // 
            termsPage.Controls.Add(termsLabel);
            termsPage.Controls.Add(printTermsButton);
            termsPage.Controls.Add(disagree);
            termsPage.Controls.Add(agree);
            termsPage.Controls.Add(tosText);
            termsPage.Description = "";
            termsPage.Dock = DockStyle.Fill;
            termsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            termsPage.Location = new Point(0, 0);
            termsPage.Name = "";
            termsPage.Size = new Size(584, 474);
            termsPage.TabIndex = 0;
            termsPage.Title = "";
            termsPage.SteppingInto += OnTermsWizardPageBack;
            termsPage.MouseMove += OnTermsPageMouseMove;
            // 
            // termsLabel
            // 
            termsLabel.AutoSize = true;
            termsLabel.Location = new Point(21, 4);
            termsLabel.Name = "";
            termsLabel.Size = new Size(108, 13);
            termsLabel.TabIndex = 1000;
            termsLabel.Text = "";
            // 
            // printTermsButton
            // 
            printTermsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            printTermsButton.Location = new Point(381, 415);
            printTermsButton.Name = "";
            printTermsButton.Size = new Size(113, 23);
            printTermsButton.TabIndex = 7;
            printTermsButton.Text = "";
            printTermsButton.UseVisualStyleBackColor = true;
            printTermsButton.Click += OnClickPrintTOS;
            // 
            // disagree
            // 
            disagree.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            disagree.AutoSize = true;
            disagree.Checked = true;
            disagree.Location = new Point(24, 441);
            disagree.Name = "";
            disagree.Size = new Size(196, 17);
            disagree.TabIndex = 6;
            disagree.TabStop = true;
            disagree.Text = "";
            disagree.UseVisualStyleBackColor = true;
            disagree.CheckedChanged += OnAgreeRadioButtonCheckedChanged;
            // 
            // agree
            // 
            agree.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            agree.AutoSize = true;
            agree.Enabled = false;
            agree.Location = new Point(24, 418);
            agree.Name = "";
            agree.Size = new Size(166, 17);
            agree.TabIndex = 5;
            agree.Text = "";
            agree.UseVisualStyleBackColor = true;
            agree.CheckedChanged += OnAgreeRadioButtonCheckedChanged;
            // 
            // tosText
            // 
            tosText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tosText.Location = new Point(24, 20);
            tosText.Name = "";
            tosText.ReadOnly = true;
            tosText.Size = new Size(470, 392);
            tosText.TabIndex = 999;
            tosText.TabStop = false;
            tosText.Text = "";
            tosText.VScroll += OnTermsScroll;
            // 
            // merchantPage
            // 
            merchantPage.Controls.Add(merchantInfoLabel);
            merchantPage.Controls.Add(postalCodeLabel);
            merchantPage.Controls.Add(postalCode);
            merchantPage.Description = "";
            merchantPage.Dock = DockStyle.Fill;
            merchantPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            merchantPage.Location = new Point(0, 0);
            merchantPage.Name = "";
            merchantPage.Size = new Size(584, 474);
            merchantPage.TabIndex = 0;
            merchantPage.Title = "";
            merchantPage.StepNext += OnSteppingIntoTerms;
            // 
            // merchantInfoLabel
            // 
            merchantInfoLabel.Location = new Point(25, 18);
            merchantInfoLabel.Name = "";
            merchantInfoLabel.Size = new Size(454, 31);
            merchantInfoLabel.TabIndex = 2;
            merchantInfoLabel.Text = "";
            // 
            // postalCodeLabel
            // 
            postalCodeLabel.AutoSize = true;
            postalCodeLabel.Location = new Point(25, 55);
            postalCodeLabel.Name = "";
            postalCodeLabel.Size = new Size(64, 13);
            postalCodeLabel.TabIndex = 1;
            postalCodeLabel.Text = "";
            // 
            // postalCode
            // 
            postalCode.Location = new Point(95, 52);
            postalCode.Name = "";
            postalCode.Size = new Size(119, 21);
            postalCode.TabIndex = 0;
            // 
            // FedExAccountWizard
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 581);
            ControlBox = false;
            Controls.Add(footerLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "";
            LastPageCancelable = true;
            Pages.AddRange(new WizardPage[] { accountNumberPage, termsPage, addressPage, merchantPage });
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "";
            FormClosing += OnFinish;
            Load += OnLoad;
            Controls.SetChildIndex(footerLabel, 0);
            Controls.SetChildIndex(nextButton, 0);
            Controls.SetChildIndex(cancelButton, 0);
            Controls.SetChildIndex(topPanel, 0);
            Controls.SetChildIndex(backButton, 0);
            Controls.SetChildIndex(mainPanel, 0);
            Controls.SetChildIndex(etchedLine, 0);
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize) topPanelImage).EndInit();
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            accountNumberPage.ResumeLayout(false);
            accountNumberPage.PerformLayout();
            invoicePanel.ResumeLayout(false);
            invoicePanel.PerformLayout();
            addressPage.ResumeLayout(false);
            settingsPage.ResumeLayout(false);
            ((ISupportInitialize) fieldLengthProvider).EndInit();
            termsPage.ResumeLayout(false);
            termsPage.PerformLayout();
            merchantPage.ResumeLayout(false);
            merchantPage.PerformLayout();
            ResumeLayout(false);
        }
    }
}
