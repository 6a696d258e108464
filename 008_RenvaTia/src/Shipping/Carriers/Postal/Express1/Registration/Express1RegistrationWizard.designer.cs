namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    partial class Express1RegistrationWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Express1RegistrationWizard));
            this.StepSignUpOrSubmit = new global::RenvaTia.UI.Wizard.WizardPage();
            this.label5 = new global::System.Windows.Forms.Label();
            this.rbCreateNew = new global::System.Windows.Forms.RadioButton();
            this.rbUseExisting = new global::System.Windows.Forms.RadioButton();
            this.stepBilling = new global::RenvaTia.UI.Wizard.WizardPage();
            this.chkBilling = new global::RenvaTia.Data.Controls.StoreSelector();
            this.stepCreditCardMessage = new global::RenvaTia.UI.Wizard.WizardPage();
            this.chkCreditCard = new global::System.Windows.Forms.CheckBox();
            this.creditCardMessage = new global::System.Windows.Forms.RichTextBox();
            this.stepPayment = new global::RenvaTia.UI.Wizard.WizardPage();
            this.labelPaymentInfo = new global::System.Windows.Forms.Label();
            this.panelCreditCard = new global::System.Windows.Forms.Panel();
            this.label59 = new global::System.Windows.Forms.Label();
            this.cboExpireYear = new global::System.Windows.Forms.ComboBox();
            this.cboType = new global::System.Windows.Forms.ComboBox();
            this.cboExpireMonth = new global::System.Windows.Forms.ComboBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.txtAccountNumber = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.cardAddress = new global::RenvaTia.Data.Controls.StoreSelector();
            this.stepResults = new global::RenvaTia.UI.Wizard.WizardPage();
            this.panelEntireWeb = new global::System.Windows.Forms.Panel();
            this.originAddress = new global::System.Windows.Forms.TextBox();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.labelAccountInfo = new global::System.Windows.Forms.Label();
            this.registrationSuccess = new global::System.Windows.Forms.Panel();
            this.buttonOpenAccount = new global::System.Windows.Forms.Button();
            this.labelRegistered = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.labelDownloadUrl = new global::System.Windows.Forms.Label();
            this.pageWebTool = new global::RenvaTia.UI.Wizard.WizardPage();
            this.panelExpress1Wrapper = new global::System.Windows.Forms.Panel();
            this.stepChangePassword = new global::RenvaTia.UI.Wizard.WizardPage();
            this.lblHumanInteractionCheckMessage = new global::System.Windows.Forms.Label();
            this.txtPasswordVerify = new global::System.Windows.Forms.TextBox();
            this.lblPassword = new global::System.Windows.Forms.Label();
            this.txtPasswordNew = new global::System.Windows.Forms.TextBox();
            this.lblPasswordEnterAgain = new global::System.Windows.Forms.Label();
            this.pageUseExisting = new global::RenvaTia.UI.Wizard.WizardPage();
            this.panelOriginWrapper = new global::System.Windows.Forms.Panel();
            this.labelOrigin = new global::System.Windows.Forms.Label();
            this.mainPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.StepSignUpOrSubmit.SuspendLayout();
            this.stepBilling.SuspendLayout();
            this.stepCreditCardMessage.SuspendLayout();
            this.stepPayment.SuspendLayout();
            this.panelCreditCard.SuspendLayout();
            this.stepResults.SuspendLayout();
            this.panelEntireWeb.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.registrationSuccess.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pageWebTool.SuspendLayout();
            this.stepChangePassword.SuspendLayout();
            this.pageUseExisting.SuspendLayout();
            this.SuspendLayout();
            // 
            // next
            // 
            this.nextButton.Location = new global::System.Drawing.Point(451, 532);
            // 
            // cancel
            // 
            this.cancelButton.Location = new global::System.Drawing.Point(532, 532);
            // 
            // back
            // 
            this.backButton.Location = new global::System.Drawing.Point(370, 532);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.stepPayment);
            this.mainPanel.Size = new global::System.Drawing.Size(625, 460);
            // 
            // etchedLine
            // 
            this.etchedLine.Location = new global::System.Drawing.Point(0, 522);
            this.etchedLine.Size = new global::System.Drawing.Size(623, 2);
            // 
            // headerImage
            // 
            this.topPanelImage.Image = ((global::System.Drawing.Image)(resources.GetObject("headerImage.Image")));
            this.topPanelImage.Location = new global::System.Drawing.Point(514, 3);
            this.topPanelImage.Size = new global::System.Drawing.Size(102, 50);
            // 
            // topPanel
            // 
            this.topPanel.Size = new global::System.Drawing.Size(619, 56);
            // 
            // StepSignUpOrSubmit
            // 
            this.StepSignUpOrSubmit.Controls.Add(this.label5);
            this.StepSignUpOrSubmit.Controls.Add(this.rbCreateNew);
            this.StepSignUpOrSubmit.Controls.Add(this.rbUseExisting);
            this.StepSignUpOrSubmit.Description = "";
            this.StepSignUpOrSubmit.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.StepSignUpOrSubmit.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StepSignUpOrSubmit.Location = new global::System.Drawing.Point(0, 0);
            this.StepSignUpOrSubmit.Name = "StepSignUpOrSubmit";
            this.StepSignUpOrSubmit.Size = new global::System.Drawing.Size(625, 460);
            this.StepSignUpOrSubmit.TabIndex = 0;
            this.StepSignUpOrSubmit.Title = "ShippingSetting";
            // 
            // label5
            // 
            this.label5.Location = new global::System.Drawing.Point(20, 8);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(483, 47);
            this.label5.TabIndex = 5;
            this.label5.Text = "Do you have an USPS account?";
            // 
            // rbCreateNew
            // 
            this.rbCreateNew.AutoSize = true;
            this.rbCreateNew.Checked = true;
            this.rbCreateNew.Location = new global::System.Drawing.Point(58, 58);
            this.rbCreateNew.Name = "rbCreateNew";
            this.rbCreateNew.Size = new global::System.Drawing.Size(295, 17);
            this.rbCreateNew.TabIndex = 2;
            this.rbCreateNew.TabStop = true;
            this.rbCreateNew.Text = "No, I would like to sign up for an USPS account.";
            this.rbCreateNew.UseVisualStyleBackColor = true;
            // 
            // rbUseExisting
            // 
            this.rbUseExisting.AutoSize = true;
            this.rbUseExisting.Location = new global::System.Drawing.Point(58, 85);
            this.rbUseExisting.Name = "rbUseExisting";
            this.rbUseExisting.Size = new global::System.Drawing.Size(190, 17);
            this.rbUseExisting.TabIndex = 3;
            this.rbUseExisting.Text = "Yes, I would like to add pages to the account setup for RenvaTia.";
            this.rbUseExisting.UseVisualStyleBackColor = true;
            // 
            // stepBilling
            // 
            this.stepBilling.Controls.Add(this.chkBilling);
            this.stepBilling.Description = "";
            this.stepBilling.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stepBilling.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepBilling.Location = new global::System.Drawing.Point(0, 0);
            this.stepBilling.Name = "stepBilling";
            this.stepBilling.Size = new global::System.Drawing.Size(625, 460);
            this.stepBilling.TabIndex = 0;
            this.stepBilling.Title = "ShippingSetting";
            this.stepBilling.StepNext += this.OnBillingAddressNext;
            // 
            // chkBilling
            // 
            this.chkBilling.Selection = ((global::RenvaTia.Data.Controls.ValidationFlags)((((((((((global::RenvaTia.Data.Controls.ValidationFlags.Name | global::RenvaTia.Data.Controls.ValidationFlags.Company) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Street) 
            | global::RenvaTia.Data.Controls.ValidationFlags.City) 
            | global::RenvaTia.Data.Controls.ValidationFlags.State) 
            | global::RenvaTia.Data.Controls.ValidationFlags.PostalCode) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Country) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Residential) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Email) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Phone) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Fax));
            this.chkBilling.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBilling.Location = new global::System.Drawing.Point(23, 3);
            this.chkBilling.Name = "chkBilling";
            this.chkBilling.DefaultSelection = ((global::RenvaTia.Data.Controls.ValidationFlags)(((((((global::RenvaTia.Data.Controls.ValidationFlags.Name | global::RenvaTia.Data.Controls.ValidationFlags.Company) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Street) 
            | global::RenvaTia.Data.Controls.ValidationFlags.City) 
            | global::RenvaTia.Data.Controls.ValidationFlags.State) 
            | global::RenvaTia.Data.Controls.ValidationFlags.PostalCode) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Email) 
            | global::RenvaTia.Data.Controls.ValidationFlags.Phone));
            this.chkBilling.Size = new global::System.Drawing.Size(358, 392);
            this.chkBilling.TabIndex = 1;
            // 
            // stepCreditCardMessage
            // 
            this.stepCreditCardMessage.Controls.Add(this.chkCreditCard);
            this.stepCreditCardMessage.Controls.Add(this.creditCardMessage);
            this.stepCreditCardMessage.Description = "";
            this.stepCreditCardMessage.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stepCreditCardMessage.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepCreditCardMessage.Location = new global::System.Drawing.Point(0, 0);
            this.stepCreditCardMessage.Name = "stepCreditCardMessage";
            this.stepCreditCardMessage.Size = new global::System.Drawing.Size(625, 460);
            this.stepCreditCardMessage.TabIndex = 0;
            this.stepCreditCardMessage.Title = "ShippingSetting";
            this.stepCreditCardMessage.StepNext += this.OnCreateCreditCardNext;
            // 
            // chkCreditCard
            // 
            this.chkCreditCard.AutoSize = true;
            this.chkCreditCard.Location = new global::System.Drawing.Point(12, 434);
            this.chkCreditCard.Name = "chkCreditCard";
            this.chkCreditCard.Size = new global::System.Drawing.Size(199, 17);
            this.chkCreditCard.TabIndex = 1;
            this.chkCreditCard.Text = "I authorize RenvaTia to fill the USPS account using the credit car d I just enter" +
    "ed in my USPS account.";
            this.chkCreditCard.UseVisualStyleBackColor = true;
            // 
            // creditCardMessage
            // 
            this.creditCardMessage.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.creditCardMessage.BackColor = global::System.Drawing.SystemColors.Control;
            this.creditCardMessage.Location = new global::System.Drawing.Point(12, 8);
            this.creditCardMessage.Name = "creditCardMessage";
            this.creditCardMessage.ReadOnly = true;
            this.creditCardMessage.Size = new global::System.Drawing.Size(521, 420);
            this.creditCardMessage.TabIndex = 6;
            this.creditCardMessage.Text = resources.GetString("creditCardMessage.Text");
            // 
            // stepPayment
            // 
            this.stepPayment.Controls.Add(this.labelPaymentInfo);
            this.stepPayment.Controls.Add(this.panelCreditCard);
            this.stepPayment.Controls.Add(this.label4);
            this.stepPayment.Controls.Add(this.cardAddress);
            this.stepPayment.Description = "";
            this.stepPayment.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stepPayment.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepPayment.Location = new global::System.Drawing.Point(0, 0);
            this.stepPayment.Name = "stepPayment";
            this.stepPayment.Size = new global::System.Drawing.Size(625, 460);
            this.stepPayment.TabIndex = 0;
            this.stepPayment.Title = "ShippingSetting";
            this.stepPayment.StepNext += this.OnPaymentNext;
            // 
            // labelPaymentInfo
            // 
            this.labelPaymentInfo.Location = new global::System.Drawing.Point(20, 12);
            this.labelPaymentInfo.Name = "labelPaymentInfo";
            this.labelPaymentInfo.Size = new global::System.Drawing.Size(487, 44);
            this.labelPaymentInfo.TabIndex = 0;
            this.labelPaymentInfo.Text = resources.GetString("labelPaymentInfo.Text");
            // 
            // panelCreditCard
            // 
            this.panelCreditCard.Controls.Add(this.label59);
            this.panelCreditCard.Controls.Add(this.cboExpireYear);
            this.panelCreditCard.Controls.Add(this.cboType);
            this.panelCreditCard.Controls.Add(this.cboExpireMonth);
            this.panelCreditCard.Controls.Add(this.label6);
            this.panelCreditCard.Controls.Add(this.label7);
            this.panelCreditCard.Controls.Add(this.txtAccountNumber);
            this.panelCreditCard.Location = new global::System.Drawing.Point(54, 236);
            this.panelCreditCard.Name = "panelCreditCard";
            this.panelCreditCard.Size = new global::System.Drawing.Size(363, 100);
            this.panelCreditCard.TabIndex = 17;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new global::System.Drawing.Point(14, 8);
            this.label59.Name = "label59";
            this.label59.Size = new global::System.Drawing.Size(59, 13);
            this.label59.TabIndex = 10;
            this.label59.Text = "Card Type";
            // 
            // cboExpireYear
            // 
            this.cboExpireYear.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpireYear.FormattingEnabled = true;
            this.cboExpireYear.Location = new global::System.Drawing.Point(182, 60);
            this.cboExpireYear.Name = "cboExpireYear";
            this.cboExpireYear.Size = new global::System.Drawing.Size(85, 21);
            this.cboExpireYear.TabIndex = 16;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new global::System.Drawing.Point(79, 5);
            this.cboType.Name = "cboType";
            this.cboType.Size = new global::System.Drawing.Size(144, 21);
            this.cboType.TabIndex = 11;
            // 
            // cboExpireMonth
            // 
            this.cboExpireMonth.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpireMonth.FormattingEnabled = true;
            this.cboExpireMonth.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboExpireMonth.Location = new global::System.Drawing.Point(79, 60);
            this.cboExpireMonth.Name = "cboExpireMonth";
            this.cboExpireMonth.Size = new global::System.Drawing.Size(97, 21);
            this.cboExpireMonth.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(0, 36);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(73, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Account Num.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(14, 63);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(59, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Expiration";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new global::System.Drawing.Point(79, 33);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new global::System.Drawing.Size(206, 21);
            this.txtAccountNumber.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new global::System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(89, 23);
            this.label4.TabIndex = 4;
            // 
            // cardAddress
            // 
            this.cardAddress.Selection = ((global::RenvaTia.Data.Controls.ValidationFlags)((((global::RenvaTia.Data.Controls.ValidationFlags.Street | global::RenvaTia.Data.Controls.ValidationFlags.City) 
            | global::RenvaTia.Data.Controls.ValidationFlags.State) 
            | global::RenvaTia.Data.Controls.ValidationFlags.PostalCode)));
            this.cardAddress.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cardAddress.Location = new global::System.Drawing.Point(57, 59);
            this.cardAddress.Name = "cardAddress";
            this.cardAddress.Size = new global::System.Drawing.Size(358, 183);
            this.cardAddress.TabIndex = 3;
            this.cardAddress.Resize += new global::System.EventHandler(this.OnCardAddressResize);
            // 
            // stepResults
            // 
            this.stepResults.Controls.Add(this.panelEntireWeb);
            this.stepResults.Controls.Add(this.registrationSuccess);
            this.stepResults.Controls.Add(this.pictureBox1);
            this.stepResults.Controls.Add(this.labelDownloadUrl);
            this.stepResults.Description = "";
            this.stepResults.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stepResults.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepResults.Location = new global::System.Drawing.Point(0, 0);
            this.stepResults.Name = "stepResults";
            this.stepResults.Size = new global::System.Drawing.Size(545, 460);
            this.stepResults.TabIndex = 0;
            this.stepResults.Title = "ShippingSetting";
            this.stepResults.SteppingInto += this.OnSteppingIntoResults;
            // 
            // panelEntireWeb
            // 
            this.panelEntireWeb.Controls.Add(this.originAddress);
            this.panelEntireWeb.Controls.Add(this.pictureBox2);
            this.panelEntireWeb.Controls.Add(this.labelAccountInfo);
            this.panelEntireWeb.Location = new global::System.Drawing.Point(22, 97);
            this.panelEntireWeb.Name = "panelEntireWeb";
            this.panelEntireWeb.Size = new global::System.Drawing.Size(496, 97);
            this.panelEntireWeb.TabIndex = 23;
            // 
            // originAddress
            // 
            this.originAddress.Location = new global::System.Drawing.Point(44, 28);
            this.originAddress.Multiline = true;
            this.originAddress.Name = "originAddress";
            this.originAddress.ReadOnly = true;
            this.originAddress.Size = new global::System.Drawing.Size(397, 66);
            this.originAddress.TabIndex = 25;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RenvaTia.Properties.Resources.information16;
            this.pictureBox2.Location = new global::System.Drawing.Point(4, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            // 
            // labelAccountInfo
            // 
            this.labelAccountInfo.Location = new global::System.Drawing.Point(25, 6);
            this.labelAccountInfo.Name = "labelAccountInfo";
            this.labelAccountInfo.Size = new global::System.Drawing.Size(460, 16);
            this.labelAccountInfo.TabIndex = 22;
            this.labelAccountInfo.Text = "Your account information:";
            // 
            // registrationSuccess
            // 
            this.registrationSuccess.Controls.Add(this.buttonOpenAccount);
            this.registrationSuccess.Controls.Add(this.labelRegistered);
            this.registrationSuccess.Location = new global::System.Drawing.Point(23, 26);
            this.registrationSuccess.Name = "registrationSuccess";
            this.registrationSuccess.Size = new global::System.Drawing.Size(495, 58);
            this.registrationSuccess.TabIndex = 9;
            // 
            // buttonOpenAccount
            // 
            this.buttonOpenAccount.Location = new global::System.Drawing.Point(43, 27);
            this.buttonOpenAccount.Name = "buttonOpenAccount";
            this.buttonOpenAccount.Size = new global::System.Drawing.Size(91, 23);
            this.buttonOpenAccount.TabIndex = 7;
            this.buttonOpenAccount.Text = "Open Account";
            this.buttonOpenAccount.UseVisualStyleBackColor = true;
            this.buttonOpenAccount.Click += new global::System.EventHandler(this.OnOpenAccountClick);
            // 
            // labelRegistered
            // 
            this.labelRegistered.AutoSize = true;
            this.labelRegistered.Location = new global::System.Drawing.Point(24, 9);
            this.labelRegistered.Name = "labelRegistered";
            this.labelRegistered.Size = new global::System.Drawing.Size(322, 13);
            this.labelRegistered.TabIndex = 6;
            this.labelRegistered.Text = "Your account has been registered.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBox1.Location = new global::System.Drawing.Point(26, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // labelDownloadUrl
            // 
            this.labelDownloadUrl.AutoSize = true;
            this.labelDownloadUrl.Location = new global::System.Drawing.Point(46, 6);
            this.labelDownloadUrl.Name = "labelDownloadUrl";
            this.labelDownloadUrl.Size = new global::System.Drawing.Size(255, 13);
            this.labelDownloadUrl.TabIndex = 7;
            this.labelDownloadUrl.Text = "Your USPS account was added to USPS.com.";
            // 
            // pageWebTool
            // 
            this.pageWebTool.Controls.Add(this.panelExpress1Wrapper);
            this.pageWebTool.Description = "";
            this.pageWebTool.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pageWebTool.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageWebTool.Location = new global::System.Drawing.Point(0, 0);
            this.pageWebTool.Name = "pageWebTool";
            this.pageWebTool.Size = new global::System.Drawing.Size(625, 460);
            this.pageWebTool.TabIndex = 0;
            this.pageWebTool.Title = "ShippingSetting";
            this.pageWebTool.StepNext += this.OnSettingsNext;
            this.pageWebTool.SteppingInto += this.OnSteppingIntoSettings;
            // 
            // panelExpress1Wrapper
            // 
            this.panelExpress1Wrapper.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelExpress1Wrapper.Location = new global::System.Drawing.Point(23, 4);
            this.panelExpress1Wrapper.Name = "panelExpress1Wrapper";
            this.panelExpress1Wrapper.Size = new global::System.Drawing.Size(493, 234);
            this.panelExpress1Wrapper.TabIndex = 1;
            // 
            // stepChangePassword
            // 
            this.stepChangePassword.Controls.Add(this.lblHumanInteractionCheckMessage);
            this.stepChangePassword.Controls.Add(this.txtPasswordVerify);
            this.stepChangePassword.Controls.Add(this.lblPassword);
            this.stepChangePassword.Controls.Add(this.txtPasswordNew);
            this.stepChangePassword.Controls.Add(this.lblPasswordEnterAgain);
            this.stepChangePassword.Description = "";
            this.stepChangePassword.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.stepChangePassword.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepChangePassword.Location = new global::System.Drawing.Point(0, 0);
            this.stepChangePassword.Name = "stepChangePassword";
            this.stepChangePassword.Size = new global::System.Drawing.Size(625, 460);
            this.stepChangePassword.TabIndex = 0;
            this.stepChangePassword.Title = "ShippingSetting";
            this.stepChangePassword.StepNext += this.OnStepNextSignUp;
            this.stepChangePassword.SteppingInto += this.OnSteppingIntoChangePassword;
            // 
            // lblHumanInteractionCheckMessage
            // 
            this.lblHumanInteractionCheckMessage.ForeColor = global::System.Drawing.Color.DimGray;
            this.lblHumanInteractionCheckMessage.Location = new global::System.Drawing.Point(159, 63);
            this.lblHumanInteractionCheckMessage.Name = "lblHumanInteractionCheckMessage";
            this.lblHumanInteractionCheckMessage.Size = new global::System.Drawing.Size(326, 39);
            this.lblHumanInteractionCheckMessage.TabIndex = 15;
            this.lblHumanInteractionCheckMessage.Text = "This additional step is required in order to prevent automated attempts to obtain" +
    " new passwords.";
            // 
            // txtPasswordVerify
            // 
            this.txtPasswordVerify.Location = new global::System.Drawing.Point(162, 35);
            this.txtPasswordVerify.MaxLength = 36;
            this.txtPasswordVerify.Name = "txtPasswordVerify";
            this.txtPasswordVerify.Size = new global::System.Drawing.Size(313, 21);
            this.txtPasswordVerify.TabIndex = 14;
            this.txtPasswordVerify.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new global::System.Drawing.Point(99, 39);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new global::System.Drawing.Size(57, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "Password:";
            // 
            // txtPasswordNew
            // 
            this.txtPasswordNew.Location = new global::System.Drawing.Point(162, 8);
            this.txtPasswordNew.Name = "txtPasswordNew";
            this.txtPasswordNew.Size = new global::System.Drawing.Size(313, 21);
            this.txtPasswordNew.TabIndex = 12;
            this.txtPasswordNew.UseSystemPasswordChar = true;
            // 
            // lblPasswordEnterAgain
            // 
            this.lblPasswordEnterAgain.AutoSize = true;
            this.lblPasswordEnterAgain.Location = new global::System.Drawing.Point(21, 11);
            this.lblPasswordEnterAgain.Name = "lblPasswordEnterAgain";
            this.lblPasswordEnterAgain.Size = new global::System.Drawing.Size(135, 13);
            this.lblPasswordEnterAgain.TabIndex = 11;
            this.lblPasswordEnterAgain.Text = "Confirm New Password:";
            // 
            // pageUseExisting
            // 
            this.pageUseExisting.Controls.Add(this.panelOriginWrapper);
            this.pageUseExisting.Controls.Add(this.labelOrigin);
            this.pageUseExisting.Description = "";
            this.pageUseExisting.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pageUseExisting.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageUseExisting.Location = new global::System.Drawing.Point(0, 0);
            this.pageUseExisting.Name = "pageUseExisting";
            this.pageUseExisting.Size = new global::System.Drawing.Size(625, 460);
            this.pageUseExisting.TabIndex = 0;
            this.pageUseExisting.Title = "ShippingSetting";
            // 
            // panelOriginWrapper
            // 
            this.panelOriginWrapper.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelOriginWrapper.Location = new global::System.Drawing.Point(36, 27);
            this.panelOriginWrapper.Name = "panelOriginWrapper";
            this.panelOriginWrapper.Size = new global::System.Drawing.Size(450, 160);
            this.panelOriginWrapper.TabIndex = 3;
            // 
            // labelOrigin
            // 
            this.labelOrigin.AutoSize = true;
            this.labelOrigin.Location = new global::System.Drawing.Point(20, 11);
            this.labelOrigin.Name = "labelOrigin";
            this.labelOrigin.Size = new global::System.Drawing.Size(157, 13);
            this.labelOrigin.TabIndex = 2;
            this.labelOrigin.Text = "Provide Your Shipping Origin";
            // 
            // Express1RegistrationWizard
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(619, 567);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new global::System.Drawing.Size(635, 605);
            this.Name = "Express1RegistrationWizard";
            this.topPanel.Visible = true;
            this.Pages.AddRange(new global::RenvaTia.UI.Wizard.WizardPage[] {
            this.pageUseExisting,
            this.StepSignUpOrSubmit,
            this.stepBilling,
            this.stepCreditCardMessage,
            this.stepPayment,
            this.stepChangePassword,
            this.pageWebTool,
            this.stepResults});
            this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Auto;
            this.Text = "USPS Setup";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.OnClosingWindow);
            this.Load += new global::System.EventHandler(this.OnLoadWizard);
            this.mainPanel.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.StepSignUpOrSubmit.ResumeLayout(false);
            this.StepSignUpOrSubmit.PerformLayout();
            this.stepBilling.ResumeLayout(false);
            this.stepCreditCardMessage.ResumeLayout(false);
            this.stepCreditCardMessage.PerformLayout();
            this.stepPayment.ResumeLayout(false);
            this.panelCreditCard.ResumeLayout(false);
            this.panelCreditCard.PerformLayout();
            this.stepResults.ResumeLayout(false);
            this.stepResults.PerformLayout();
            this.panelEntireWeb.ResumeLayout(false);
            this.panelEntireWeb.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.registrationSuccess.ResumeLayout(false);
            this.registrationSuccess.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pageWebTool.ResumeLayout(false);
            this.stepChangePassword.ResumeLayout(false);
            this.stepChangePassword.PerformLayout();
            this.pageUseExisting.ResumeLayout(false);
            this.pageUseExisting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private global::RenvaTia.UI.Wizard.WizardPage StepSignUpOrSubmit;
        private global::System.Windows.Forms.RadioButton rbCreateNew;
        private global::System.Windows.Forms.RadioButton rbUseExisting;
        private global::System.Windows.Forms.Label label5;
        private global::RenvaTia.UI.Wizard.WizardPage stepBilling;
        private global::RenvaTia.Data.Controls.StoreSelector chkBilling;
        private global::RenvaTia.UI.Wizard.WizardPage stepCreditCardMessage;
        private global::RenvaTia.UI.Wizard.WizardPage stepPayment;
        private global::System.Windows.Forms.Label labelPaymentInfo;
        private global::RenvaTia.Data.Controls.StoreSelector cardAddress;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.ComboBox cboExpireYear;
        private global::System.Windows.Forms.ComboBox cboExpireMonth;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.TextBox txtAccountNumber;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.ComboBox cboType;
        private global::System.Windows.Forms.Label label59;
        private global::RenvaTia.UI.Wizard.WizardPage stepResults;
        private global::System.Windows.Forms.Panel registrationSuccess;
        private global::System.Windows.Forms.Button buttonOpenAccount;
        private global::System.Windows.Forms.Label labelRegistered;
        private global::System.Windows.Forms.PictureBox pictureBox1;
        private global::System.Windows.Forms.Label labelDownloadUrl;
        private global::RenvaTia.UI.Wizard.WizardPage pageWebTool;
        private global::System.Windows.Forms.Panel panelExpress1Wrapper;
        private global::RenvaTia.UI.Wizard.WizardPage stepChangePassword;
        private global::System.Windows.Forms.TextBox txtPasswordVerify;
        private global::System.Windows.Forms.Label lblPassword;
        private global::System.Windows.Forms.TextBox txtPasswordNew;
        private global::System.Windows.Forms.Label lblPasswordEnterAgain;
        private global::System.Windows.Forms.CheckBox chkCreditCard;
        private global::System.Windows.Forms.RichTextBox creditCardMessage;
        private global::System.Windows.Forms.Panel panelEntireWeb;
        private global::System.Windows.Forms.PictureBox pictureBox2;
        private global::System.Windows.Forms.Label labelAccountInfo;
        private global::System.Windows.Forms.TextBox originAddress;
        private global::RenvaTia.UI.Wizard.WizardPage pageUseExisting;
        private global::System.Windows.Forms.Panel panelOriginWrapper;
        private global::System.Windows.Forms.Label labelOrigin;
        private global::System.Windows.Forms.Label lblHumanInteractionCheckMessage;
        private global::System.Windows.Forms.Panel panelCreditCard;
    }
}
