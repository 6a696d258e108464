/*
 * Runs the Windows Forms wizard that sets up a new i-parcel account or edits an existing one. The
 * parameterless constructor builds a fresh entity, while the other casts the passed account and
 * sets editing. On load, the wizard drops the welcome page when editing, drops the settings page
 * once i-parcel is configured, appends the defaults, printing and confirmation pages, and hooks
 * the final save onto the last page. The credentials step validates and copies the login, the
 * contact step stores the address and saves the account, and closing either archives an abandoned
 * new account or hands existing profiles to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Properties;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Settings.WizardPages;
using RenvaTia.UI.Wizard;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Form for configuring a iParcel account, a new one or the one chosen in the accounts list
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ISettingsForm), ShipmentTypeCode.iParcel)]
    [ComponentRegistrationAttribute2(typeof(ICarrierSetupDialog), ShipmentTypeCode.iParcel)]
    public class IParcelSetupWizard : WizardForm, ISettingsForm, IForm, ICarrierSetupDialog
    {
        /// <summary>
        /// Either a new entity or the one passed in; each step writes into it, and it is saved on
        /// the contact step and again on the final page.
        /// </summary>
        private readonly IParcelAccountEntity account;
        /// <summary>
        /// True only when built from an existing account; it drops the welcome page and stops an
        /// unconfirmed close from archiving the account.
        /// </summary>
        private readonly bool editing;
        private IContainer components;
        private WizardPage welcomePage;
        private Label signupInfoLabel;
        private Label introLabel;
        private HyperlinkLabel signupLink;
        private WizardPage credentialsPage;
        private TextBox textPassword;
        private TextBox textUsername;
        private Label labelPassword;
        private Label labelUsername;
        private Label credentialsLabel;
        private WizardPage contactPage;
        private StoreSelector accountControl;
        private WizardPage settingsPage;
        private ZplSettingsControl settingsControl;

        /// <summary>
        /// Constructor for setting up a new account
        /// </summary>
        public IParcelSetupWizard()
        {
            // Controls must exist before the account is set, since the Load handler reads both.
            InitializeComponent();

            // Create the new account and set its default country code
            account = new IParcelAccountEntity
            {
                CountryCode = "CA"
            };
        }

        /// <summary>
        /// Constructor for the i-parcel account chosen in the accounts list
        /// </summary>
        public IParcelSetupWizard(ICarrierAccount account)
        {
            InitializeComponent();

            // A direct cast, so a carrier account of another type throws InvalidCastException here
            // rather than failing later.
            this.account = (IParcelAccountEntity) account;
            editing = true;
        }

        /// <summary>
        /// Returns this form as the settings form instance
        /// </summary>
        public ISettingsForm CreateSnapshot()
        {
            return this;
        }
        #region Wizard New Account

        /// <summary>
        /// Wizard is showing
        /// </summary>
        private void OnLoadWizard(object sender, EventArgs e)
        {
            // The same shipment type object is passed to the defaults, printing and confirmation
            // pages added below.
            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel);

            settingsControl.LoadSettings();

            if (editing)
            {
                Pages.Remove(welcomePage);
                textUsername.Text = account.Username;
                // Hands the selector an address built from the existing account so its contact
                // fields appear for editing.
                accountControl.ApplyFilter(new AddressEntity(account, string.Empty));
            }

            // Add pages to the wizard
            Pages.Add(new DefaultsPage(shipmentType));
            Pages.Add(new PrintingPage(shipmentType));

            // All accounts get the same final completing page
            Pages.Add(new ConfirmationPage(shipmentType));

            // An already configured carrier keeps its shared settings, so the settings page is not
            // shown again.
            if (ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.iParcel))
            {
                Pages.Remove(settingsPage);
            }

            // The last page saves the settings and the account
            Pages[Pages.Count - 1].AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnStepNextTransfer));
        }

        void OnSignupNewClick(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("", this);
        }

        /// <summary>
        /// Verifies the existing iParcel account settings
        /// </summary>
        private void OnStepNextVerifyAccount(object sender, WizardMovingEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Uses the typed username and password; validation throws iParcelException on
                // failure, and only then is the entity left untouched.
                IParcelAccountSettings accountSettings = new IParcelAccountSettings(textUsername.Text, textPassword.Text, false, new IParcelShipmentProcessor2());
                accountSettings.Validate();
                accountSettings.ApplyToEntity(account);
            }
            catch (iParcelException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                // Setting the target to the current page keeps the user on the credentials page to
                // correct them.
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Saves the contact information of the new account
        /// </summary>
        private void OnStepNextWizardNewAccount(object sender, WizardMovingEventArgs e)
        {
            // Without a selection the account is not saved and the wizard stays on the contact
            // page.
            if (accountControl.HasSelection())
            {
                // Save the account
                AddressEntity dataSource = new AddressEntity(account, string.Empty);
                accountControl.ClearFilter(dataSource);

                // The description is derived before saving so the stored record carries its
                // display name.
                account.Description = iParcelAccountRepository.GetAccountDisplayName(account);
                iParcelAccountRepository.UpdateAccount(account);
            }
            else
            {
                e.SetPage(CurrentPage);
            }
        }

        /// <summary>
        /// Performs final wizard activities
        /// </summary>
        private void OnStepNextTransfer(object sender, WizardCommitEventArgs e)
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            settingsControl.SaveSettings();
            ShippingSettingsManager.Save(settings);

            // Saves the account again so changes made after the contact step are stored.
            iParcelAccountRepository.UpdateAccount(account);
        }

        /// <summary>
        /// The window is closing
        /// </summary>
        private void OnClosingWizard(object sender, FormClosingEventArgs e)
        {
            // Covers a new account already saved by the contact step but then cancelled: it is
            // archived, while edited accounts are left as they were.
            if (DialogResult != DialogResult.OK && account != null && !account.IsNew && !editing)
            {
                iParcelAccountRepository.ArchiveAccount(account);
            }

            if (DialogResult == DialogResult.OK)
            {
                // Cleared on success so earlier rates are not reused for the changed account.
                RatingCache.Instance.Clear();
                // If this is the only iParcel account then transfer the existing profiles to the new account
                if (iParcelAccountRepository.GetActiveAccounts().Count == 1)
                {
                    // Runs only when this is the single active account; for example, with two
                    // active accounts no profile is touched and the carrier is not marked
                    // configured here.
                    foreach (ShippingProfileEntity profile in ShippingProfileManager2.GetProfileList().Where(x => x.ShipmentType == ShipmentTypeCode.iParcel))
                    {
                        // Only profiles that already name an account are moved to this one;
                        // profiles with no account ID keep their null.
                        if (profile.IParcel.IParcelAccountID.HasValue)
                        {
                            profile.IParcel.IParcelAccountID = account.IParcelAccountID;
                            ShippingProfileManager2.SaveProfile(profile);
                        }
                    }

                    ShipmentTypeManager2.MarkAsConfigured(ShipmentTypeCode.iParcel);
                    ShippingSettingsManager.MarkAsActivated(ShipmentTypeCode.iParcel);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls of the wizard
        /// </summary>
        private void InitializeComponent()
        {
            this.welcomePage = new WizardPage();
            this.signupLink = new HyperlinkLabel();
            this.signupInfoLabel = new Label();
            this.introLabel = new Label();
            this.credentialsPage = new WizardPage();
            this.textPassword = new TextBox();
            this.textUsername = new TextBox();
            this.labelPassword = new Label();
            this.labelUsername = new Label();
            this.credentialsLabel = new Label();
            this.contactPage = new WizardPage();
            this.accountControl = new StoreSelector();
            this.settingsPage = new WizardPage();
            this.settingsControl = new ZplSettingsControl();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.credentialsPage.SuspendLayout();
            this.contactPage.SuspendLayout();
            this.settingsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Location = new Point(422, 496);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new Point(503, 496);
            // 
            // backButton
            // 
            this.backButton.Location = new Point(341, 496);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.contactPage);
            this.mainPanel.Size = new Size(590, 424);
            // 
            // bottomLine
            // 
            this.etchedLine.Location = new Point(0, 486);
            this.etchedLine.Size = new Size(594, 2);
            // 
            // headerPicture
            // 
            this.topPanelImage.Image = Resources.iparcelLogo;
            this.topPanelImage.Location = new Point(503, 3);
            this.topPanelImage.Size = new Size(84, 50);
            // 
            // topPanel
            // 
            this.topPanel.Size = new Size(590, 56);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.signupLink);
            this.welcomePage.Controls.Add(this.signupInfoLabel);
            this.welcomePage.Controls.Add(this.introLabel);
            this.welcomePage.Description = "";
            this.welcomePage.Dock = DockStyle.Fill;
            this.welcomePage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.welcomePage.Location = new Point(0, 0);
            this.welcomePage.Name = "";
            this.welcomePage.Size = new Size(590, 424);
            this.welcomePage.TabIndex = 0;
            this.welcomePage.Title = "";
            // 
            // signupLink
            // 
            this.signupLink.AutoSize = true;
            this.signupLink.Cursor = Cursors.Hand;
            this.signupLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.signupLink.ForeColor = Color.Blue;
            this.signupLink.Location = new Point(127, 79);
            this.signupLink.Name = "";
            this.signupLink.Size = new Size(160, 13);
            this.signupLink.TabIndex = 2;
            this.signupLink.Text = "";
            this.signupLink.TextAlign = ContentAlignment.MiddleLeft;
            this.signupLink.Click += new EventHandler(this.OnSignupNewClick);
            // 
            // signupInfoLabel
            // 
            this.signupInfoLabel.Location = new Point(26, 66);
            this.signupInfoLabel.Name = "";
            this.signupInfoLabel.Size = new Size(364, 34);
            this.signupInfoLabel.TabIndex = 1;
            this.signupInfoLabel.Text = "";
            // 
            // introLabel
            // 
            this.introLabel.Location = new Point(27, 11);
            this.introLabel.Name = "";
            this.introLabel.Size = new Size(445, 55);
            this.introLabel.TabIndex = 0;
            this.introLabel.Text = "";
            // 
            // credentialsPage
            // 
            this.credentialsPage.Controls.Add(this.textPassword);
            this.credentialsPage.Controls.Add(this.textUsername);
            this.credentialsPage.Controls.Add(this.labelPassword);
            this.credentialsPage.Controls.Add(this.labelUsername);
            this.credentialsPage.Controls.Add(this.credentialsLabel);
            this.credentialsPage.Description = "";
            this.credentialsPage.Dock = DockStyle.Fill;
            this.credentialsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.credentialsPage.Location = new Point(0, 0);
            this.credentialsPage.Name = "";
            this.credentialsPage.Size = new Size(590, 424);
            this.credentialsPage.TabIndex = 0;
            this.credentialsPage.Title = "";
            this.credentialsPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextVerifyAccount));
            // 
            // textPassword
            // 
            this.textPassword.Location = new Point(108, 65);
            this.textPassword.Name = "";
            this.textPassword.Size = new Size(171, 21);
            this.textPassword.TabIndex = 4;
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // textUsername
            // 
            this.textUsername.Location = new Point(108, 39);
            this.textUsername.Name = "";
            this.textUsername.Size = new Size(171, 21);
            this.textUsername.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(45, 68);
            this.labelPassword.Name = "";
            this.labelPassword.Size = new Size(57, 13);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "";
            this.labelPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new Point(45, 42);
            this.labelUsername.Name = "";
            this.labelUsername.Size = new Size(59, 13);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "";
            this.labelUsername.TextAlign = ContentAlignment.MiddleRight;
            // 
            // credentialsLabel
            // 
            this.credentialsLabel.AutoSize = true;
            this.credentialsLabel.Location = new Point(27, 11);
            this.credentialsLabel.Name = "";
            this.credentialsLabel.Size = new Size(357, 13);
            this.credentialsLabel.TabIndex = 0;
            this.credentialsLabel.Text = "";
            // 
            // contactPage
            // 
            this.contactPage.Controls.Add(this.accountControl);
            this.contactPage.Description = "";
            this.contactPage.Dock = DockStyle.Fill;
            this.contactPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.contactPage.Location = new Point(0, 0);
            this.contactPage.Name = "";
            this.contactPage.Size = new Size(590, 424);
            this.contactPage.TabIndex = 0;
            this.contactPage.Title = "";
            this.contactPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextWizardNewAccount));
            // 
            // accountControl
            // 
            this.accountControl.Selection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Website;
            this.accountControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.accountControl.Location = new Point(26, 10);
            this.accountControl.Depth = 2;
            this.accountControl.Name = "";
            this.accountControl.DefaultSelection = ValidationFlags.Name | ValidationFlags.Company | ValidationFlags.Street | ValidationFlags.City | ValidationFlags.State | ValidationFlags.PostalCode | ValidationFlags.Country | ValidationFlags.Email | ValidationFlags.Phone | ValidationFlags.Website;
            this.accountControl.Size = new Size(355, 369);
            this.accountControl.TabIndex = 0;
            // 
            // settingsPage
            // 
            this.settingsPage.Controls.Add(this.settingsControl);
            this.settingsPage.Description = "";
            this.settingsPage.Dock = DockStyle.Fill;
            this.settingsPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.settingsPage.Location = new Point(0, 0);
            this.settingsPage.Name = "";
            this.settingsPage.Size = new Size(590, 424);
            this.settingsPage.TabIndex = 0;
            this.settingsPage.Title = "";
            // 
            // settingsControl
            // 
            this.settingsControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.settingsControl.Location = new Point(26, 10);
            this.settingsControl.Name = "";
            this.settingsControl.Size = new Size(439, 87);
            this.settingsControl.TabIndex = 0;
            // 
            // IParcelSetupWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(590, 531);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LastPageCancelable = true;
            this.Name = "";
            this.HideNavigationOnLastPage = true;
            this.Pages.AddRange(new WizardPage[] {
            this.welcomePage,
            this.credentialsPage,
            this.contactPage,
            this.settingsPage});
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.OnClosingWizard);
            this.Load += new EventHandler(this.OnLoadWizard);
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.welcomePage.ResumeLayout(false);
            this.welcomePage.PerformLayout();
            this.credentialsPage.ResumeLayout(false);
            this.credentialsPage.PerformLayout();
            this.contactPage.ResumeLayout(false);
            this.settingsPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
