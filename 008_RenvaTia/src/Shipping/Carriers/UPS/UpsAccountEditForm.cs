/*
 * Edits a UPS account entity in a tabbed Windows Forms dialog that covers the account details and
 * address, rate type, local rating, Mail Innovations settings and carrier registration. On load it
 * fills the controls from the entity, and for an existing account it fetches carrier settings
 * through the DalvaVel client before handing them to the Mail Innovations control. On OK it
 * validates the fields and writes the description and address back to the entity, then applies any
 * pasted registration code. After that it sends the rate and Mail Innovations settings through the
 * client and checks the rate and local-rating choices before closing with OK. The
 * dalvaVelUpsSettings field carries the fetched settings from load to save, and closing with any
 * other result rolls back the entity's changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Reporting;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.Printing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Dialog to edit a DalvaVel UPS account
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Transient)]
    public class UpsAccountEditForm : Form
    {
        /// <summary>
        /// Edited in place by the address editor and SaveFieldsToEntity, and rolled back in
        /// OnClosingDialog unless the dialog closes with OK.
        /// </summary>
        UpsAccountEntity upsAccount;
        ShipmentTypeCode upsAccountShipmentType;
        /// <summary>
        /// Hosted in ElementHostLocalRating, so it must be a WPF UserControl or the cast in OnLoad
        /// throws.
        /// </summary>
        private readonly IRatingView setupControl;
        private readonly UpsLocalRatingViewModel viewModel;
        private readonly ISettingsUploader settingsRepository;
        private readonly UpsDalvaVelClient dalvaVelWebClient;
        /// <summary>
        /// Set by LoadCarrierSettings when an existing account opens, or fetched in OnOK if still
        /// null; OnOK then changes it and sends it back.
        /// </summary>
        private DalvaVelUpsSettings dalvaVelUpsSettings;
        private readonly ProfileManager profileManager;

        private IContainer components;
        private Label labelDescription;
        private PromptTextBox accountDescription;
        private Label labelOptional;
        private Label labelAccountNumber;
        private RenvaTia.Data.Controls.AddressEditor addressControl;
        private TextBox accountNumber;
        private Label labelAccount;
        private Button ok;
        private Button cancel;
        private TabPage tabPageGeneral;
        private TabPage tabPageRates;
        private UpsRateTypeControl rateTypeControl;
        private FieldLengthProvider fieldLengthProvider;
        private TabPage tabPageLocalRating;
        private ElementHost ElementHostLocalRating;
        public TabControl SettingsTabs;
        private TabPage tabPageRegistration;
        private Button manualRegistration;
        private Label labelRegistrationCode;
        /// <summary>
        /// Takes a registration code that OnOK reads as Base64 UTF-8 text split on underscores.
        /// </summary>
        private TextBox carrierRegistration;
        private TabPage tabPageMailInnovations;
        private MailInnovationsControl mailInnovationsControl;
        private Label labelRegistrationTitle;
        private Label labelManualRegistration;
        private Label labelRegistrationInstructions;
        private Label labelCode;
        private TabPage tabPageAccountDetails;
        private Label labelAccountDetailsInfo;
        private Label labelAccountDetailsTitle;
        private Label labelUpdateAccount;
        private Button updateAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsAccountEditForm(UpsAccountEntity upsAccount,
            ShipmentTypeCode upsAccountShipmentType,
            IRatingView setupControl,
            UpsLocalRatingViewModel viewModel,
            ISettingsUploader settingsRepository,
            UpsDalvaVelClient dalvaVelWebClient,
            ProfileManager profileManager)
        {
            InitializeComponent();

            this.upsAccount = upsAccount;
            this.upsAccountShipmentType = upsAccountShipmentType;
            this.setupControl = setupControl;
            this.settingsRepository = settingsRepository;
            this.dalvaVelWebClient = dalvaVelWebClient;
            this.viewModel = viewModel;
            this.profileManager = profileManager;
        }

        /// <summary>
        /// Load data into the scren
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The wait cursor covers the blocking settings fetch below.
            Cursor.Current = Cursors.WaitCursor;

            // For an existing upsAccount, fill in their details
            if (UpsAccountFilters.IsUpsAccount(upsAccount))
            {
                accountNumber.Text = upsAccount.AccountNumber;

                // Needs to be synchronous here, so that the settings are loaded before being passed onto the Mail Innovations control.
                Task t = Task.Run(LoadCarrierSettings);
                SettingsTabs.TabPages.RemoveByKey("");

                // The load runs on the thread pool, and its awaited call uses
                // ConfigureAwait(false), so it can finish while the UI thread is blocked here.
                Task.WaitAll(t);
                mailInnovationsControl.LoadSettings((UpsCarrier) ShipmentTypeManager.ResolveShipmentType(upsAccountShipmentType), dalvaVelUpsSettings);
            }
            else
            {
                // new account
                SettingsTabs.TabPages.RemoveByKey("");
                mailInnovationsControl.LoadSettings((UpsCarrier) ShipmentTypeManager.ResolveShipmentType(upsAccountShipmentType), null);
            }

            if (UpsAccountFilters.IsRestrictedAccount(upsAccount))
            {
                accountNumber.Text = "";
                SettingsTabs.TabPages.RemoveByKey("");
                SettingsTabs.TabPages.RemoveByKey("");
                SettingsTabs.TabPages.RemoveByKey("");
                accountDescription.ReadOnly = true;
                labelOptional.Visible = false;
            }

            // The address editor edits the account entity itself, which is why OnAddressChanged
            // can read names and street fields straight from the entity.
            addressControl.LoadEntity(new AddressEntity(upsAccount, ""));

            // A description equal to the default is left out of the box and shown only as prompt
            // text; SaveFieldsToEntity turns a blank box back into the default, so the value
            // survives a round trip unchanged.
            if (upsAccount.Description != UpsAccountFilters.GetDefaultDescription(upsAccount))
            {
                accountDescription.Text = upsAccount.Description;
            }

            accountDescription.PromptText = UpsAccountFilters.GetDefaultDescription(upsAccount);

            rateTypeControl.LoadAccount(upsAccount, false);

            // The view model gets EnableDisableAccountControl as a callback so it can lock the
            // dialog while it is busy.
            viewModel.Load(upsAccount, EnableDisableAccountControl);
            setupControl.DataContext = viewModel;
            ElementHostLocalRating.Child = (System.Windows.Controls.UserControl) setupControl;
        }

        /// <summary>
        /// Setting the state to busy, or not
        /// </summary>
        private void EnableDisableAccountControl(bool isBusy)
        {
            // Disabling OK, Cancel and the title-bar control box while busy leaves no way to
            // confirm or close the dialog mid-operation.
            cancel.Enabled = !isBusy;
            ok.Enabled = !isBusy;
            ControlBox = !isBusy;
        }

        /// <summary>
        /// Address changed
        /// </summary>
        private void OnAddressChanged(object sender, EventArgs e)
        {
            // The entity is updated on every change so that the default description, and the later
            // ValidateFields checks, reflect the current address.
            addressControl.SaveToEntity();
            accountDescription.PromptText = UpsAccountFilters.GetDefaultDescription(upsAccount);
        }

        /// <summary>
        /// Okay button clicked
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            // ValidateFields reads the entity, which OnAddressChanged keeps in step with the
            // editor; on failure nothing is saved and the dialog stays open.
            if (!ValidateFields())
            {
                return;
            }

            SaveFieldsToEntity();

            addressControl.SaveToEntity();

            try
            {
                // Account created
                if (!string.IsNullOrWhiteSpace(carrierRegistration.Text))
                {
                    // A code that splits into exactly three parts gives its third part as the
                    // carrier id; any other count skips that step, but the printer reset below
                    // still runs for every non-blank code.
                    string[] info = Encoding.UTF8.GetString(Convert.FromBase64String(carrierRegistration.Text)).Split('_');

                    if (info.Length == 3)
                    {
                        // The third part is the DalvaVel carrier id
                        upsAccount.DalvaVelCarrierId = info[2];
                        upsAccount.InvoiceAuth = true;
                        mailInnovationsControl.SetAvailable(true);
                        mailInnovationsControl.UpdateControlVisibility();
                    }

                    // Reset UPS printer settings
                    PrintOutputManager.ResetConfiguration();
                    // After the reset, only configured outputs named UpsCommercialInvoice for this
                    // shipment type are reset again.
                    foreach (ShippingPrintOutputEntity output in PrintOutputManager.GetConfiguredOutput(ShipmentTypeCode.UpsOnLineTools).Where(x => x.Name == "UpsCommercialInvoice"))
                    {
                        PrintOutputManager.ResetOutput(output);
                    }
                    // Profiles for this account are changed only when a registration code was
                    // entered.
                    SetCommercialInvoiceProfilesToEmail();
                }

                if (UpsAccountFilters.IsUpsAccount(upsAccount))
                {
                    // The settings are still null when the load did not fetch them, for example
                    // when the carrier id was set from a code just above, so they are fetched
                    // here, blocking on Result.
                    if (dalvaVelUpsSettings  == null)
                    {
                        dalvaVelUpsSettings = ((IWarehouseCarrierRegistration) dalvaVelWebClient).GetCarrierSettings<DalvaVelUpsSettings>("", upsAccount.DalvaVelCarrierId).Result;
                    }

                    // Returning here leaves DialogResult unset, so the dialog stays open for the
                    // user to correct the Mail Innovations settings.
                    if (!mailInnovationsControl.IsValid())
                    {
                        MessageHelper.ShowInformation(this, "At least one UPS account must have electronic invoices enabled.");
                        return;
                    }

                    // Rate and Mail Innovations choices are both written into the same settings
                    // object before the single update call.
                    rateTypeControl.ApplyRateSettings(dalvaVelUpsSettings);
                    mailInnovationsControl.SaveSettings(dalvaVelUpsSettings);

                    try
                    {
                        ((IWarehouseCarrierRegistration) dalvaVelWebClient).UpdateCarrierSettings<DalvaVelUpsSettings>("", upsAccount.DalvaVelCarrierId, dalvaVelUpsSettings).Wait();
                    }
                    catch (Exception ex)
                    {
                        // Wait wraps failures in an AggregateException, whose InnerException holds
                        // the real error; when it is present the message is shown and the dialog
                        // stays open, otherwise the save continues.
                        if (ex.InnerException != null) { 
                            MessageHelper.ShowInformation(this, ex.InnerException.Message);
                            return;
                        }
                    }
                }
                else
                {
                    // Non-UPS accounts have no carrier settings object, so null is passed.
                    mailInnovationsControl.SaveSettings(null);
                }

                // These checks run after the remote settings update, so a failure here returns
                // with that update already sent.
                if (!rateTypeControl.ValidateRateSelection())
                {
                    return;
                }

                if (!viewModel.ValidateLocalRating())
                {
                    return;
                }

                UpsAccountFilters.UpdateLocalRatingAndPlatformExtensions(upsAccount);

                // Report the carrier registrations in the background
                Task.Factory.StartNew<Task>(WarehouseRegistrationReporter.RunOnStartupAsync);

                // Setting DialogResult closes the modal dialog, and OnClosingDialog then keeps the
                // entity's changes.
                DialogResult = DialogResult.OK;
            }
            catch (CarrierException ex)
            {
                MessageHelper.ShowInformation(this, ex.Message);
            }
            catch (ORMConcurrencyException)
            {
                // Abort is not OK, so OnClosingDialog rolls the entity back.
                MessageHelper.ShowInformation(this, "Another user has made changes to this UPS account.");
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Logic used to update Commercial Invoice profiles to email
        /// </summary>
        private void SetCommercialInvoiceProfilesToEmail()
        {
            // Only shortcut profiles of the UpsOnLineTools shipment type tied to this account's ID
            // are selected.
            IEnumerable<IProfileShortcut> profiles = profileManager.GetAllShortcutProfiles().Where(p =>
                p.ShippingProfileEntity.ShipmentType == ShipmentTypeCode.UpsOnLineTools &&
                p.ShippingProfileEntity.Ups.UpsAccountID == upsAccount.UpsAccountID);

            foreach (var profile in profiles)
            {
                if (profile.ShippingProfileEntity != null && profile.ShippingProfileEntity.RequestedLabelFormat == (int) ThermalLanguage.None)
                {
                    // Only a requested format of None is switched to EMail; any thermal format
                    // already chosen is kept.
                    profile.ShippingProfileEntity.RequestedLabelFormat = (int) ThermalLanguage.EMail;
                }
                
                // Each matched shortcut is deleted, whether or not its format was changed.
                profileManager.DeleteShortcut(profile);
            }
        }

        /// <summary>
        /// Save fields to the entity
        /// </summary>
        private void SaveFieldsToEntity()
        {
            // For example, "  Main  " is stored as "Main", and an all-blank entry stores the
            // default description.
            upsAccount.Description = accountDescription.Text.Trim().Length > 0 ? accountDescription.Text.Trim() : UpsAccountFilters.GetDefaultDescription(upsAccount);
        }

        /// <summary>
        /// Make sure the fields are complete and accurate
        /// </summary>
        private bool ValidateFields()
        {
            // The checks run in order and stop at the first failure, showing one message and
            // returning false.
            if (upsAccount.FirstName.Length == 0 || upsAccount.LastName.Length == 0)
            {
                MessageHelper.ShowInformation(this, "A first and last name must be provided for the account.");
                return false;
            }

            // Street1 is required
            if (upsAccount.Street1.Length == 0)
            {
                MessageHelper.ShowInformation(this, "A street address must be provided for the account.");
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Dialog is closing
        /// </summary>
        private void OnClosingDialog(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK, such as Cancel, Abort or the close box, undoes every edit
            // made to the entity during this dialog.
            if (DialogResult != DialogResult.OK)
            {
                upsAccount.RollbackChanges();
            }

            // UPS dashboard is updated
            DashboardManager.UpdateUpsBar();
        }

        /// <summary>
        /// Start the registration of the account with the carrier
        /// </summary>
        private void OnManualAccountRegistration(object sender, EventArgs e)
        {
            // Both manualRegistration and updateAccount call this handler; RateType is sent as
            // "True" or "False", depending on whether negotiated rates are chosen.
            Dictionary<string,string> parameters = new Dictionary<string,string>
            {
                { "AccountNumber", upsAccount.AccountNumber },
                { "RateType", (upsAccount.RateType == (int)UpsRateType.NegotiatedRates).ToString() },
                { "PostalCode", upsAccount.PostalCode },
                { "CountryCode", upsAccount.CountryCode }
            };

            // Empty Carrier ID means the account was not created yet
            if (string.IsNullOrWhiteSpace(upsAccount.DalvaVelCarrierId))
            {
                // A blank carrier id means no account exists yet, so general settings are
                // uploaded; otherwise the upload targets the existing carrier account.
                settingsRepository.UploadSettingsAsync("UPS", parameters);
            }
            else
            {
                settingsRepository.UploadAccountSettingsAsync("UPS", upsAccount.DalvaVelCarrierId, parameters);
            }
        }

        /// <summary>
        /// Load the carrier settings
        /// </summary>
        private async Task LoadCarrierSettings()
        {
            // This assigns the shared field rather than returning the settings; OnLoad reads the
            // field only after waiting on this task.
            dalvaVelUpsSettings = await ((IWarehouseCarrierRegistration) dalvaVelWebClient).GetCarrierSettings<DalvaVelUpsSettings>("", upsAccount.DalvaVelCarrierId).ConfigureAwait(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns fieldLengthProvider, which is created with it in
            // InitializeComponent, so disposing the container also disposes the provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpsAccountEditForm));
            labelDescription = new Label();
            labelOptional = new Label();
            labelAccountNumber = new Label();
            labelAccount = new Label();
            ok = new Button();
            cancel = new Button();
            SettingsTabs = new TabControl();
            tabPageGeneral = new TabPage();
            accountNumber = new TextBox();
            accountDescription = new PromptTextBox();
            addressControl = new RenvaTia.Data.Controls.AddressEditor();
            tabPageRates = new TabPage();
            rateTypeControl = new UpsRateTypeControl();
            tabPageLocalRating = new TabPage();
            ElementHostLocalRating = new ElementHost();
            tabPageMailInnovations = new TabPage();
            mailInnovationsControl = new MailInnovationsControl();
            tabPageRegistration = new TabPage();
            labelCode = new Label();
            labelRegistrationInstructions = new Label();
            labelRegistrationTitle = new Label();
            labelManualRegistration = new Label();
            manualRegistration = new Button();
            labelRegistrationCode = new Label();
            carrierRegistration = new TextBox();
            fieldLengthProvider = new FieldLengthProvider(components);
            tabPageAccountDetails = new TabPage();
            labelAccountDetailsInfo = new Label();
            labelAccountDetailsTitle = new Label();
            labelUpdateAccount = new Label();
            updateAccount = new Button();
            SettingsTabs.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            tabPageRates.SuspendLayout();
            tabPageLocalRating.SuspendLayout();
            tabPageMailInnovations.SuspendLayout();
            tabPageRegistration.SuspendLayout();
            ((ISupportInitialize) fieldLengthProvider).BeginInit();
            tabPageAccountDetails.SuspendLayout();
            SuspendLayout();
            // 
            // labelDescription
            // 
            labelDescription.AutoSize = true;
            labelDescription.Location = new Point(14, 55);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new Size(64, 13);
            labelDescription.TabIndex = 3;
            labelDescription.Text = "";
            // 
            // labelOptional
            // 
            labelOptional.AutoSize = true;
            labelOptional.ForeColor = SystemColors.GrayText;
            labelOptional.Location = new Point(302, 55);
            labelOptional.Name = "labelOptional";
            labelOptional.Size = new Size(53, 13);
            labelOptional.TabIndex = 24;
            labelOptional.Text = "";
            // 
            // labelAccountNumber
            // 
            labelAccountNumber.AutoSize = true;
            labelAccountNumber.Location = new Point(28, 28);
            labelAccountNumber.Name = "labelAccountNumber";
            labelAccountNumber.Size = new Size(50, 13);
            labelAccountNumber.TabIndex = 1;
            labelAccountNumber.Text = "";
            // 
            // labelAccount
            // 
            labelAccount.AutoSize = true;
            labelAccount.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelAccount.Location = new Point(9, 7);
            labelAccount.Name = "labelAccount";
            labelAccount.Size = new Size(78, 13);
            labelAccount.TabIndex = 0;
            labelAccount.Text = "";
            // 
            // ok
            // 
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Location = new Point(256, 492);
            ok.Name = "ok";
            ok.Size = new Size(75, 23);
            ok.TabIndex = 1;
            ok.Text = "";
            ok.UseVisualStyleBackColor = true;
            ok.Click += new EventHandler(OnOK);
            // 
            // cancel
            // 
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(337, 492);
            cancel.Name = "cancel";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 2;
            cancel.Text = "";
            cancel.UseVisualStyleBackColor = true;
            // 
            // SettingsTabs
            // 
            SettingsTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SettingsTabs.Controls.Add(tabPageGeneral);
            SettingsTabs.Controls.Add(tabPageRates);
            SettingsTabs.Controls.Add(tabPageLocalRating);
            SettingsTabs.Controls.Add(tabPageMailInnovations);
            SettingsTabs.Controls.Add(tabPageRegistration);
            SettingsTabs.Controls.Add(tabPageAccountDetails);
            SettingsTabs.Location = new Point(12, 12);
            SettingsTabs.Name = "SettingsTabs";
            SettingsTabs.SelectedIndex = 0;
            SettingsTabs.Size = new Size(400, 473);
            SettingsTabs.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(labelAccount);
            tabPageGeneral.Controls.Add(labelDescription);
            tabPageGeneral.Controls.Add(accountNumber);
            tabPageGeneral.Controls.Add(accountDescription);
            tabPageGeneral.Controls.Add(addressControl);
            tabPageGeneral.Controls.Add(labelOptional);
            tabPageGeneral.Controls.Add(labelAccountNumber);
            tabPageGeneral.Location = new Point(4, 22);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Padding = new Padding(3);
            tabPageGeneral.Size = new Size(392, 447);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = "";
            tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // accountNumber
            // 
            accountNumber.Location = new Point(85, 25);
            accountNumber.Name = "accountNumber";
            accountNumber.ReadOnly = true;
            accountNumber.Size = new Size(165, 21);
            accountNumber.TabIndex = 2;
            // 
            // accountDescription
            // 
            accountDescription.Location = new Point(85, 52);
            fieldLengthProvider.SetMaxLengthSource(accountDescription, EntityFieldLengthSource.UpsAccountDescription);
            accountDescription.Name = "accountDescription";
            accountDescription.PromptColor = SystemColors.GrayText;
            accountDescription.PromptText = null;
            accountDescription.Size = new Size(211, 21);
            accountDescription.TabIndex = 4;
            // 
            // addressControl
            // 
            addressControl.DefaultValuesSource = null;
            addressControl.EnabledFields = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Residential | ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Fax;
            addressControl.IsAddressValidationEnabled = false;
            addressControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            addressControl.FieldPrefix = "";
            addressControl.Location = new Point(6, 79);
            addressControl.Name = "addressControl";
            addressControl.Size = new Size(358, 362);
            addressControl.TabIndex = 5;
            addressControl.ValidationSource = null;
            addressControl.AddressChanged += new EventHandler(OnAddressChanged);
            // 
            // tabPageRates
            // 
            tabPageRates.Controls.Add(rateTypeControl);
            tabPageRates.Location = new Point(4, 22);
            tabPageRates.Name = "tabPageRates";
            tabPageRates.Padding = new Padding(3);
            tabPageRates.Size = new Size(392, 447);
            tabPageRates.TabIndex = 1;
            tabPageRates.Text = "";
            tabPageRates.UseVisualStyleBackColor = true;
            // 
            // rateTypeControl
            // 
            rateTypeControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            rateTypeControl.Location = new Point(3, 3);
            rateTypeControl.Name = "rateTypeControl";
            rateTypeControl.RateType = UpsRateType.DailyPickup;
            rateTypeControl.Size = new Size(389, 444);
            rateTypeControl.TabIndex = 0;
            // 
            // tabPageLocalRating
            // 
            tabPageLocalRating.Controls.Add(ElementHostLocalRating);
            tabPageLocalRating.Location = new Point(4, 22);
            tabPageLocalRating.Name = "tabPageLocalRating";
            tabPageLocalRating.Padding = new Padding(3);
            tabPageLocalRating.Size = new Size(392, 447);
            tabPageLocalRating.TabIndex = 2;
            tabPageLocalRating.Text = "";
            tabPageLocalRating.UseVisualStyleBackColor = true;
            // 
            // ElementHostLocalRating
            // 
            ElementHostLocalRating.Dock = DockStyle.Fill;
            ElementHostLocalRating.Location = new Point(3, 3);
            ElementHostLocalRating.Margin = new Padding(0);
            ElementHostLocalRating.Name = "ElementHostLocalRating";
            ElementHostLocalRating.Size = new Size(386, 441);
            ElementHostLocalRating.TabIndex = 0;
            ElementHostLocalRating.Text = "";
            ElementHostLocalRating.Child = null;
            // 
            // tabPageMailInnovations
            // 
            tabPageMailInnovations.Controls.Add(mailInnovationsControl);
            tabPageMailInnovations.Location = new Point(4, 22);
            tabPageMailInnovations.Name = "tabPageMailInnovations";
            tabPageMailInnovations.Padding = new Padding(3);
            tabPageMailInnovations.Size = new Size(392, 447);
            tabPageMailInnovations.TabIndex = 4;
            tabPageMailInnovations.Text = "";
            tabPageMailInnovations.UseVisualStyleBackColor = true;
            // 
            // mailInnovationsControl
            // 
            mailInnovationsControl.Dock = DockStyle.Fill;
            mailInnovationsControl.SetAvailable(false);
            mailInnovationsControl.Location = new Point(3, 3);
            mailInnovationsControl.Name = "mailInnovationsControl";
            mailInnovationsControl.Size = new Size(386, 441);
            mailInnovationsControl.TabIndex = 0;
            // 
            // tabPageRegistration
            // 
            tabPageRegistration.Controls.Add(labelCode);
            tabPageRegistration.Controls.Add(labelRegistrationInstructions);
            tabPageRegistration.Controls.Add(labelRegistrationTitle);
            tabPageRegistration.Controls.Add(labelManualRegistration);
            tabPageRegistration.Controls.Add(manualRegistration);
            tabPageRegistration.Controls.Add(labelRegistrationCode);
            tabPageRegistration.Controls.Add(carrierRegistration);
            tabPageRegistration.Location = new Point(4, 22);
            tabPageRegistration.Name = "tabPageRegistration";
            tabPageRegistration.Padding = new Padding(3);
            tabPageRegistration.Size = new Size(392, 447);
            tabPageRegistration.TabIndex = 3;
            tabPageRegistration.Text = "";
            tabPageRegistration.UseVisualStyleBackColor = true;
            // 
            // labelCode
            // 
            labelCode.AutoSize = true;
            labelCode.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            labelCode.Location = new Point(6, 220);
            labelCode.Name = "labelCode";
            labelCode.Size = new Size(66, 13);
            labelCode.TabIndex = 10;
            labelCode.Text = "";
            // 
            // labelRegistrationInstructions
            // 
            labelRegistrationInstructions.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            labelRegistrationInstructions.Location = new Point(6, 35);
            labelRegistrationInstructions.Name = "labelRegistrationInstructions";
            labelRegistrationInstructions.Size = new Size(366, 100);
            labelRegistrationInstructions.TabIndex = 9;
            labelRegistrationInstructions.Text = resources.GetString("labelRegistrationInstructions.Text");
            // 
            // labelRegistrationTitle
            // 
            labelRegistrationTitle.AutoSize = true;
            labelRegistrationTitle.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelRegistrationTitle.Location = new Point(6, 13);
            labelRegistrationTitle.Name = "labelRegistrationTitle";
            labelRegistrationTitle.Size = new Size(345, 13);
            labelRegistrationTitle.TabIndex = 8;
            labelRegistrationTitle.Text = "";
            // 
            // labelManualRegistration
            // 
            labelManualRegistration.AutoSize = true;
            labelManualRegistration.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelManualRegistration.Location = new Point(6, 145);
            labelManualRegistration.Name = "labelManualRegistration";
            labelManualRegistration.Size = new Size(163, 13);
            labelManualRegistration.TabIndex = 7;
            labelManualRegistration.Text = "";
            // 
            // manualRegistration
            // 
            manualRegistration.Location = new Point(9, 161);
            manualRegistration.Name = "manualRegistration";
            manualRegistration.Size = new Size(97, 23);
            manualRegistration.TabIndex = 6;
            manualRegistration.Text = "";
            manualRegistration.UseVisualStyleBackColor = true;
            manualRegistration.Click += new EventHandler(OnManualAccountRegistration);
            // 
            // labelRegistrationCode
            // 
            labelRegistrationCode.AutoSize = true;
            labelRegistrationCode.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelRegistrationCode.Location = new Point(6, 198);
            labelRegistrationCode.Name = "labelRegistrationCode";
            labelRegistrationCode.Size = new Size(165, 13);
            labelRegistrationCode.TabIndex = 5;
            labelRegistrationCode.Text = "";
            // 
            // carrierRegistration
            // 
            carrierRegistration.Location = new Point(71, 217);
            carrierRegistration.Name = "carrierRegistration";
            carrierRegistration.Size = new Size(315, 21);
            carrierRegistration.TabIndex = 4;
            // 
            // tabPageAccountDetails
            // 
            tabPageAccountDetails.Controls.Add(labelAccountDetailsInfo);
            tabPageAccountDetails.Controls.Add(labelAccountDetailsTitle);
            tabPageAccountDetails.Controls.Add(labelUpdateAccount);
            tabPageAccountDetails.Controls.Add(updateAccount);
            tabPageAccountDetails.Location = new Point(4, 22);
            tabPageAccountDetails.Name = "tabPageAccountDetails";
            tabPageAccountDetails.Padding = new Padding(3);
            tabPageAccountDetails.Size = new Size(392, 447);
            tabPageAccountDetails.TabIndex = 5;
            tabPageAccountDetails.Text = "";
            tabPageAccountDetails.UseVisualStyleBackColor = true;
            // 
            // labelAccountDetailsInfo
            // 
            labelAccountDetailsInfo.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            labelAccountDetailsInfo.Location = new Point(6, 25);
            labelAccountDetailsInfo.Name = "labelAccountDetailsInfo";
            labelAccountDetailsInfo.Size = new Size(366, 72);
            labelAccountDetailsInfo.TabIndex = 13;
            labelAccountDetailsInfo.Text = "";
            // 
            // labelAccountDetailsTitle
            // 
            labelAccountDetailsTitle.AutoSize = true;
            labelAccountDetailsTitle.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelAccountDetailsTitle.Location = new Point(6, 3);
            labelAccountDetailsTitle.Name = "labelAccountDetailsTitle";
            labelAccountDetailsTitle.Size = new Size(218, 13);
            labelAccountDetailsTitle.TabIndex = 12;
            labelAccountDetailsTitle.Text = "";
            // 
            // labelUpdateAccount
            // 
            labelUpdateAccount.AutoSize = true;
            labelUpdateAccount.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            labelUpdateAccount.Location = new Point(6, 106);
            labelUpdateAccount.Name = "labelUpdateAccount";
            labelUpdateAccount.Size = new Size(139, 13);
            labelUpdateAccount.TabIndex = 11;
            labelUpdateAccount.Text = "";
            // 
            // updateAccount
            // 
            updateAccount.Location = new Point(6, 122);
            updateAccount.Name = "updateAccount";
            updateAccount.Size = new Size(139, 23);
            updateAccount.TabIndex = 10;
            updateAccount.Text = "";
            updateAccount.UseVisualStyleBackColor = true;
            updateAccount.Click += new EventHandler(OnManualAccountRegistration);
            // 
            // UpsAccountEditForm
            // 
            AcceptButton = ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new Size(424, 527);
            this.Controls.Add(SettingsTabs);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "UpsAccountEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            FormClosing += new FormClosingEventHandler(OnClosingDialog);
            Load += new EventHandler(OnLoad);
            SettingsTabs.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            tabPageRates.ResumeLayout(false);
            tabPageLocalRating.ResumeLayout(false);
            tabPageMailInnovations.ResumeLayout(false);
            tabPageRegistration.ResumeLayout(false);
            tabPageRegistration.PerformLayout();
            ((ISupportInitialize) fieldLengthProvider).EndInit();
            tabPageAccountDetails.ResumeLayout(false);
            tabPageAccountDetails.PerformLayout();
            ResumeLayout(false);
        }
    }
}
