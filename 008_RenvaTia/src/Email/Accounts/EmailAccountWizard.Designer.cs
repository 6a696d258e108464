using RenvaTia.Data.Utility;
using RenvaTia.Properties;
namespace RenvaTia.Email.Accounts
{
    partial class EmailAccountWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailAccountWizard));
            this.wizardPageDetectServer = new RenvaTia.UI.Wizard.WizardPage();
            this.panelCredentials = new System.Windows.Forms.Panel();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxDisplayName = new System.Windows.Forms.Label();
            this.emailAddressLabel = new System.Windows.Forms.Label();
            this.textBoxEmailAddress = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPasswordNote = new System.Windows.Forms.Label();
            this.labelProviderDetails = new System.Windows.Forms.Label();
            this.pictureProviderDetails = new System.Windows.Forms.PictureBox();
            this.labelProvideCredentials = new System.Windows.Forms.Label();
            this.pictureProvideCredentials = new System.Windows.Forms.PictureBox();
            this.radioManual = new System.Windows.Forms.RadioButton();
            this.radioAutomatic = new System.Windows.Forms.RadioButton();
            this.wizardPageDetectFailed = new RenvaTia.UI.Wizard.WizardPage();
            this.labelManualWorked = new System.Windows.Forms.Label();
            this.labelVisitWebsite = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelDetailsWarning = new System.Windows.Forms.Label();
            this.wizardPageConfigure = new RenvaTia.UI.Wizard.WizardPage();
            this.labelConfigureDescription = new System.Windows.Forms.Label();
            this.labelConfigureFailure = new System.Windows.Forms.Label();
            this.pictureConfigureFailure = new System.Windows.Forms.PictureBox();
            this.wizardPageManual = new RenvaTia.UI.Wizard.WizardPage();
            this.groupBoxManual = new RenvaTia.Email.Accounts.EmailAccountEditor();
            this.wizardPageConfigureSuccess = new RenvaTia.UI.Wizard.WizardPage();
            this.labelSuccess = new System.Windows.Forms.Label();
            this.pictureCheck = new System.Windows.Forms.PictureBox();
            this.wizardPageAccountName = new RenvaTia.UI.Wizard.WizardPage();
            this.helpLinkAccountName = new RenvaTia.UI.Controls.HelpLink2();
            this.textAccountName = new System.Windows.Forms.TextBox();
            this.labelAccountName = new System.Windows.Forms.Label();
            this.entityFieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPageDetectServer.SuspendLayout();
            this.panelCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProviderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProvideCredentials)).BeginInit();
            this.wizardPageDetectFailed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.wizardPageConfigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureFailure)).BeginInit();
            this.wizardPageManual.SuspendLayout();
            this.wizardPageConfigureSuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCheck)).BeginInit();
            this.wizardPageAccountName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entityFieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.nextButton.Location = new System.Drawing.Point(325, 435);
            this.nextButton.Text = resources.GetString("buttonNext.Text");
            // 
            // buttonCancel
            // 
            this.cancelButton.Location = new System.Drawing.Point(406, 435);
            // 
            // buttonBack
            // 
            this.backButton.Location = new System.Drawing.Point(244, 435);
            // 
            // panelWizardPages
            // 
            this.mainPanel.Controls.Add(this.wizardPageConfigureSuccess);
            this.mainPanel.Size = new System.Drawing.Size(493, 363);
            // 
            // etchedLine
            // 
            this.etchedLine.Location = new System.Drawing.Point(0, 425);
            this.etchedLine.Size = new System.Drawing.Size(497, 2);
            // 
            // topImage
            // 
            this.topPanelImage.Image = RenvaTia.Properties.Resources.mailbox_empty_add;
            this.topPanelImage.Location = new System.Drawing.Point(440, 3);
            this.topPanelImage.Size = new System.Drawing.Size(48, 48);
            this.topPanelImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(493, 56);
            // 
            // wizardPageDetectServer
            // 
            this.wizardPageDetectServer.Controls.Add(this.panelCredentials);
            this.wizardPageDetectServer.Controls.Add(this.labelProviderDetails);
            this.wizardPageDetectServer.Controls.Add(this.pictureProviderDetails);
            this.wizardPageDetectServer.Controls.Add(this.labelProvideCredentials);
            this.wizardPageDetectServer.Controls.Add(this.pictureProvideCredentials);
            this.wizardPageDetectServer.Controls.Add(this.radioManual);
            this.wizardPageDetectServer.Controls.Add(this.radioAutomatic);
            this.wizardPageDetectServer.Description = resources.GetString("wizardPageDetectServer.Description");
            this.wizardPageDetectServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageDetectServer.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageDetectServer.Font")));
            this.wizardPageDetectServer.Location = new System.Drawing.Point(0, 0);
            this.wizardPageDetectServer.Name = "wizardPageDetectServer";
            this.wizardPageDetectServer.Size = new System.Drawing.Size(493, 363);
            this.wizardPageDetectServer.TabIndex = 0;
            this.wizardPageDetectServer.Title = resources.GetString("wizardPageDetectServer.Title");
            this.wizardPageDetectServer.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextDetectServer));
            this.wizardPageDetectServer.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoDetectServer));
            // 
            // panelCredentials
            // 
            this.panelCredentials.Controls.Add(this.textBoxName);
            this.panelCredentials.Controls.Add(this.textBoxDisplayName);
            this.panelCredentials.Controls.Add(this.emailAddressLabel);
            this.panelCredentials.Controls.Add(this.textBoxEmailAddress);
            this.panelCredentials.Controls.Add(this.labelPassword);
            this.panelCredentials.Controls.Add(this.textBoxPassword);
            this.panelCredentials.Controls.Add(this.labelPasswordNote);
            this.panelCredentials.Location = new System.Drawing.Point(43, 67);
            this.panelCredentials.Name = "panelCredentials";
            this.panelCredentials.Size = new System.Drawing.Size(354, 101);
            this.panelCredentials.TabIndex = 14;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 3);
            this.entityFieldLengthProvider.SetMaxLengthSource(this.textBoxName, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAccountName);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(253, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // textBoxDisplayName
            // 
            this.textBoxDisplayName.AutoSize = true;
            this.textBoxDisplayName.Location = new System.Drawing.Point(22, 6);
            this.textBoxDisplayName.Name = "textBoxDisplayName";
            this.textBoxDisplayName.Size = new System.Drawing.Size(62, 13);
            this.textBoxDisplayName.TabIndex = 0;
            this.textBoxDisplayName.Text = resources.GetString("textBoxDisplayName.Text");
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(7, 33);
            this.emailAddressLabel.Name = "emailAddressLabel";
            this.emailAddressLabel.Size = new System.Drawing.Size(77, 13);
            this.emailAddressLabel.TabIndex = 2;
            this.emailAddressLabel.Text = resources.GetString("emailAddressLabel.Text");
            // 
            // textBoxEmailAddress
            // 
            this.textBoxEmailAddress.Location = new System.Drawing.Point(90, 30);
            this.entityFieldLengthProvider.SetMaxLengthSource(this.textBoxEmailAddress, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAddress);
            this.textBoxEmailAddress.Name = "textBoxEmailAddress";
            this.textBoxEmailAddress.Size = new System.Drawing.Size(253, 21);
            this.textBoxEmailAddress.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(27, 60);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(57, 13);
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = resources.GetString("labelPassword.Text");
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(90, 57);
            this.entityFieldLengthProvider.SetMaxLengthSource(this.textBoxPassword, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailPassword);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(253, 21);
            this.textBoxPassword.TabIndex = 5;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelPasswordNote
            // 
            this.labelPasswordNote.AutoSize = true;
            this.labelPasswordNote.ForeColor = System.Drawing.Color.DimGray;
            this.labelPasswordNote.Location = new System.Drawing.Point(89, 83);
            this.labelPasswordNote.Name = "labelPasswordNote";
            this.labelPasswordNote.Size = new System.Drawing.Size(254, 13);
            this.labelPasswordNote.TabIndex = 6;
            this.labelPasswordNote.Text = resources.GetString("labelPasswordNote.Text");
            // 
            // labelProviderDetails
            // 
            this.labelProviderDetails.ForeColor = System.Drawing.Color.DimGray;
            this.labelProviderDetails.Location = new System.Drawing.Point(80, 206);
            this.labelProviderDetails.Name = "labelProviderDetails";
            this.labelProviderDetails.Size = new System.Drawing.Size(389, 33);
            this.labelProviderDetails.TabIndex = 12;
            this.labelProviderDetails.Text = resources.GetString("labelProviderDetails.Text");
            // 
            // pictureProviderDetails
            // 
            this.pictureProviderDetails.Image = RenvaTia.Properties.Resources.mail_server32;
            this.pictureProviderDetails.Location = new System.Drawing.Point(42, 204);
            this.pictureProviderDetails.Name = "pictureProviderDetails";
            this.pictureProviderDetails.Size = new System.Drawing.Size(32, 32);
            this.pictureProviderDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureProviderDetails.TabIndex = 13;
            this.pictureProviderDetails.TabStop = false;
            // 
            // labelProvideCredentials
            // 
            this.labelProvideCredentials.AutoSize = true;
            this.labelProvideCredentials.ForeColor = System.Drawing.Color.DimGray;
            this.labelProvideCredentials.Location = new System.Drawing.Point(80, 38);
            this.labelProvideCredentials.Name = "labelProvideCredentials";
            this.labelProvideCredentials.Size = new System.Drawing.Size(338, 13);
            this.labelProvideCredentials.TabIndex = 10;
            this.labelProvideCredentials.Text = resources.GetString("labelProvideCredentials.Text");
            // 
            // pictureProvideCredentials
            // 
            this.pictureProvideCredentials.Image = RenvaTia.Properties.Resources.magicwand;
            this.pictureProvideCredentials.Location = new System.Drawing.Point(42, 30);
            this.pictureProvideCredentials.Name = "pictureProvideCredentials";
            this.pictureProvideCredentials.Size = new System.Drawing.Size(32, 32);
            this.pictureProvideCredentials.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureProvideCredentials.TabIndex = 11;
            this.pictureProvideCredentials.TabStop = false;
            // 
            // radioManual
            // 
            this.radioManual.AutoSize = true;
            this.radioManual.Font = ((System.Drawing.Font)(resources.GetObject("radioManual.Font")));
            this.radioManual.Location = new System.Drawing.Point(26, 181);
            this.radioManual.Name = "radioManual";
            this.radioManual.Size = new System.Drawing.Size(145, 17);
            this.radioManual.TabIndex = 9;
            this.radioManual.Text = resources.GetString("radioManual.Text");
            this.radioManual.UseVisualStyleBackColor = true;
            this.radioManual.CheckedChanged += new System.EventHandler(this.OnChangeMethod);
            // 
            // radioAutomatic
            // 
            this.radioAutomatic.AutoSize = true;
            this.radioAutomatic.Checked = true;
            this.radioAutomatic.Font = ((System.Drawing.Font)(resources.GetObject("radioAutomatic.Font")));
            this.radioAutomatic.Location = new System.Drawing.Point(25, 8);
            this.radioAutomatic.Name = "radioAutomatic";
            this.radioAutomatic.Size = new System.Drawing.Size(163, 17);
            this.radioAutomatic.TabIndex = 8;
            this.radioAutomatic.TabStop = true;
            this.radioAutomatic.Text = resources.GetString("radioAutomatic.Text");
            this.radioAutomatic.UseVisualStyleBackColor = true;
            this.radioAutomatic.CheckedChanged += new System.EventHandler(this.OnChangeMethod);
            // 
            // wizardPageDetectFailed
            // 
            this.wizardPageDetectFailed.Controls.Add(this.labelManualWorked);
            this.wizardPageDetectFailed.Controls.Add(this.labelVisitWebsite);
            this.wizardPageDetectFailed.Controls.Add(this.pictureBox2);
            this.wizardPageDetectFailed.Controls.Add(this.labelDetailsWarning);
            this.wizardPageDetectFailed.Description = resources.GetString("wizardPageDetectFailed.Description");
            this.wizardPageDetectFailed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageDetectFailed.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageDetectFailed.Font")));
            this.wizardPageDetectFailed.Location = new System.Drawing.Point(0, 0);
            this.wizardPageDetectFailed.Name = "wizardPageDetectFailed";
            this.wizardPageDetectFailed.Size = new System.Drawing.Size(493, 333);
            this.wizardPageDetectFailed.TabIndex = 0;
            this.wizardPageDetectFailed.Title = resources.GetString("wizardPageDetectFailed.Title");
            this.wizardPageDetectFailed.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextConfigureAccount));
            this.wizardPageDetectFailed.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnStepNextCheckingDetectServer));
            // 
            // labelManualWorked
            // 
            this.labelManualWorked.AutoSize = true;
            this.labelManualWorked.Location = new System.Drawing.Point(95, 49);
            this.labelManualWorked.Name = "labelManualWorked";
            this.labelManualWorked.Size = new System.Drawing.Size(341, 13);
            this.labelManualWorked.TabIndex = 3;
            this.labelManualWorked.Text = resources.GetString("labelManualWorked.Text");
            // 
            // labelVisitWebsite
            // 
            this.labelVisitWebsite.AutoSize = true;
            this.labelVisitWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVisitWebsite.Font = ((System.Drawing.Font)(resources.GetObject("labelVisitWebsite.Font")));
            this.labelVisitWebsite.ForeColor = System.Drawing.Color.Blue;
            this.labelVisitWebsite.Location = new System.Drawing.Point(45, 48);
            this.labelVisitWebsite.Name = "labelVisitWebsite";
            this.labelVisitWebsite.Size = new System.Drawing.Size(53, 13);
            this.labelVisitWebsite.TabIndex = 2;
            this.labelVisitWebsite.Text = resources.GetString("labelVisitWebsite.Text");
            this.labelVisitWebsite.Click += new System.EventHandler(this.OnVisitWebsite);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = RenvaTia.Properties.Resources.exclamation16;
            this.pictureBox2.Location = new System.Drawing.Point(25, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // labelDetailsWarning
            // 
            this.labelDetailsWarning.Location = new System.Drawing.Point(45, 12);
            this.labelDetailsWarning.Name = "labelDetailsWarning";
            this.labelDetailsWarning.Size = new System.Drawing.Size(413, 32);
            this.labelDetailsWarning.TabIndex = 0;
            this.labelDetailsWarning.Text = resources.GetString("labelDetailsWarning.Text");
            // 
            // wizardPageConfigure
            // 
            this.wizardPageConfigure.Controls.Add(this.labelConfigureDescription);
            this.wizardPageConfigure.Controls.Add(this.labelConfigureFailure);
            this.wizardPageConfigure.Controls.Add(this.pictureConfigureFailure);
            this.wizardPageConfigure.Description = resources.GetString("wizardPageConfigure.Description");
            this.wizardPageConfigure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageConfigure.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageConfigure.Font")));
            this.wizardPageConfigure.Location = new System.Drawing.Point(0, 0);
            this.wizardPageConfigure.Name = "wizardPageConfigure";
            this.wizardPageConfigure.Size = new System.Drawing.Size(493, 333);
            this.wizardPageConfigure.TabIndex = 0;
            this.wizardPageConfigure.Title = resources.GetString("wizardPageConfigure.Title");
            this.wizardPageConfigure.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnStepNextCheckingManual));
            // 
            // labelConfigureDescription
            // 
            this.labelConfigureDescription.AutoSize = true;
            this.labelConfigureDescription.Location = new System.Drawing.Point(67, 30);
            this.labelConfigureDescription.Name = "labelConfigureDescription";
            this.labelConfigureDescription.Size = new System.Drawing.Size(257, 13);
            this.labelConfigureDescription.TabIndex = 2;
            this.labelConfigureDescription.Text = resources.GetString("labelConfigureDescription.Text");
            // 
            // labelConfigureFailure
            // 
            this.labelConfigureFailure.AutoSize = true;
            this.labelConfigureFailure.Font = ((System.Drawing.Font)(resources.GetObject("labelConfigureFailure.Font")));
            this.labelConfigureFailure.Location = new System.Drawing.Point(66, 9);
            this.labelConfigureFailure.Name = "labelConfigureFailure";
            this.labelConfigureFailure.Size = new System.Drawing.Size(350, 13);
            this.labelConfigureFailure.TabIndex = 1;
            this.labelConfigureFailure.Text = resources.GetString("labelConfigureFailure.Text");
            // 
            // pictureConfigureFailure
            // 
            this.pictureConfigureFailure.Image = ((System.Drawing.Image)(resources.GetObject("pictureConfigureFailure.Image")));
            this.pictureConfigureFailure.Location = new System.Drawing.Point(25, 8);
            this.pictureConfigureFailure.Name = "pictureConfigureFailure";
            this.pictureConfigureFailure.Size = new System.Drawing.Size(32, 32);
            this.pictureConfigureFailure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureConfigureFailure.TabIndex = 0;
            this.pictureConfigureFailure.TabStop = false;
            // 
            // wizardPageManual
            // 
            this.wizardPageManual.Controls.Add(this.groupBoxManual);
            this.wizardPageManual.Description = resources.GetString("wizardPageManual.Description");
            this.wizardPageManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageManual.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageManual.Font")));
            this.wizardPageManual.Location = new System.Drawing.Point(0, 0);
            this.wizardPageManual.Name = "wizardPageManual";
            this.wizardPageManual.Size = new System.Drawing.Size(493, 363);
            this.wizardPageManual.TabIndex = 0;
            this.wizardPageManual.Title = resources.GetString("wizardPageManual.Title");
            this.wizardPageManual.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextManual));
            this.wizardPageManual.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoManual));
            // 
            // groupBoxManual
            // 
            this.groupBoxManual.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxManual.Font")));
            this.groupBoxManual.Location = new System.Drawing.Point(23, 5);
            this.groupBoxManual.Name = "groupBoxManual";
            this.groupBoxManual.Size = new System.Drawing.Size(394, 357);
            this.groupBoxManual.TabIndex = 0;
            // 
            // wizardPageConfigureSuccess
            // 
            this.wizardPageConfigureSuccess.Controls.Add(this.labelSuccess);
            this.wizardPageConfigureSuccess.Controls.Add(this.pictureCheck);
            this.wizardPageConfigureSuccess.Description = resources.GetString("wizardPageConfigureSuccess.Description");
            this.wizardPageConfigureSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageConfigureSuccess.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageConfigureSuccess.Font")));
            this.wizardPageConfigureSuccess.Location = new System.Drawing.Point(0, 0);
            this.wizardPageConfigureSuccess.Name = "wizardPageConfigureSuccess";
            this.wizardPageConfigureSuccess.Size = new System.Drawing.Size(493, 363);
            this.wizardPageConfigureSuccess.TabIndex = 0;
            this.wizardPageConfigureSuccess.Title = resources.GetString("wizardPageConfigureSuccess.Title");
            // 
            // labelSuccess
            // 
            this.labelSuccess.AutoSize = true;
            this.labelSuccess.Location = new System.Drawing.Point(44, 11);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(251, 13);
            this.labelSuccess.TabIndex = 4;
            this.labelSuccess.Text = resources.GetString("labelSuccess.Text");
            // 
            // pictureCheck
            // 
            this.pictureCheck.Image = RenvaTia.Properties.Resources.check16;
            this.pictureCheck.Location = new System.Drawing.Point(22, 9);
            this.pictureCheck.Name = "pictureCheck";
            this.pictureCheck.Size = new System.Drawing.Size(16, 16);
            this.pictureCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureCheck.TabIndex = 3;
            this.pictureCheck.TabStop = false;
            // 
            // wizardPageAccountName
            // 
            this.wizardPageAccountName.Controls.Add(this.helpLinkAccountName);
            this.wizardPageAccountName.Controls.Add(this.textAccountName);
            this.wizardPageAccountName.Controls.Add(this.labelAccountName);
            this.wizardPageAccountName.Description = resources.GetString("wizardPageAccountName.Description");
            this.wizardPageAccountName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageAccountName.Font = ((System.Drawing.Font)(resources.GetObject("wizardPageAccountName.Font")));
            this.wizardPageAccountName.Location = new System.Drawing.Point(0, 0);
            this.wizardPageAccountName.Name = "wizardPageAccountName";
            this.wizardPageAccountName.Size = new System.Drawing.Size(493, 333);
            this.wizardPageAccountName.TabIndex = 0;
            this.wizardPageAccountName.Title = resources.GetString("wizardPageAccountName.Title");
            this.wizardPageAccountName.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNextAccountName));
            this.wizardPageAccountName.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnAccountNameInitialized));
            // 
            // helpLinkAccountName
            // 
            this.helpLinkAccountName.Caption = resources.GetString("helpLinkAccountName.Caption");
            this.helpLinkAccountName.Location = new System.Drawing.Point(270, 12);
            this.helpLinkAccountName.Name = "helpLinkAccountName";
            this.helpLinkAccountName.Size = new System.Drawing.Size(12, 12);
            this.helpLinkAccountName.TabIndex = 234;
            this.helpLinkAccountName.Title = resources.GetString("helpLinkAccountName.Title");
            // 
            // textAccountName
            // 
            this.textAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAccountName.Location = new System.Drawing.Point(105, 7);
            this.entityFieldLengthProvider.SetMaxLengthSource(this.textAccountName, RenvaTia.Data.Utility.EntityFieldLengthSource.EmailAccountName);
            this.textAccountName.Name = "textAccountName";
            this.textAccountName.Size = new System.Drawing.Size(160, 21);
            this.textAccountName.TabIndex = 232;
            // 
            // labelAccountName
            // 
            this.labelAccountName.AutoSize = true;
            this.labelAccountName.Location = new System.Drawing.Point(24, 10);
            this.labelAccountName.Name = "labelAccountName";
            this.labelAccountName.Size = new System.Drawing.Size(75, 13);
            this.labelAccountName.TabIndex = 231;
            this.labelAccountName.Text = resources.GetString("labelAccountName.Text");
            // 
            // EmailAccountWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 470);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EmailAccountWizard";
            this.Pages.AddRange(new RenvaTia.UI.Wizard.WizardPage[] {
            this.wizardPageDetectServer,
            this.wizardPageDetectFailed,
            this.wizardPageConfigure,
            this.wizardPageManual,
            this.wizardPageAccountName,
            this.wizardPageConfigureSuccess});
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = resources.GetString("$this.Text");
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPageDetectServer.ResumeLayout(false);
            this.wizardPageDetectServer.PerformLayout();
            this.panelCredentials.ResumeLayout(false);
            this.panelCredentials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProviderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProvideCredentials)).EndInit();
            this.wizardPageDetectFailed.ResumeLayout(false);
            this.wizardPageDetectFailed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.wizardPageConfigure.ResumeLayout(false);
            this.wizardPageConfigure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConfigureFailure)).EndInit();
            this.wizardPageManual.ResumeLayout(false);
            this.wizardPageConfigureSuccess.ResumeLayout(false);
            this.wizardPageConfigureSuccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCheck)).EndInit();
            this.wizardPageAccountName.ResumeLayout(false);
            this.wizardPageAccountName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entityFieldLengthProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private UI.Wizard.WizardPage wizardPageDetectServer;
        private UI.Wizard.WizardPage wizardPageDetectFailed;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label textBoxDisplayName;
        private System.Windows.Forms.TextBox textBoxEmailAddress;
        private System.Windows.Forms.Label emailAddressLabel;
        private System.Windows.Forms.Label labelPasswordNote;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelDetailsWarning;
        private System.Windows.Forms.PictureBox pictureBox2;
        private UI.Wizard.WizardPage wizardPageConfigure;
        private System.Windows.Forms.Label labelVisitWebsite;
        private System.Windows.Forms.Label labelManualWorked;
        private UI.Wizard.WizardPage wizardPageManual;
        private System.Windows.Forms.PictureBox pictureConfigureFailure;
        private System.Windows.Forms.Label labelConfigureFailure;
        private System.Windows.Forms.Label labelConfigureDescription;
        private UI.Wizard.WizardPage wizardPageConfigureSuccess;
        private System.Windows.Forms.Label labelSuccess;
        private System.Windows.Forms.PictureBox pictureCheck;
        private EmailAccountEditor groupBoxManual;
        private UI.Wizard.WizardPage wizardPageAccountName;
        private System.Windows.Forms.TextBox textAccountName;
        private System.Windows.Forms.Label labelAccountName;
        private RenvaTia.Data.Utility.FieldLengthProvider entityFieldLengthProvider;
        private System.Windows.Forms.RadioButton radioAutomatic;
        private System.Windows.Forms.RadioButton radioManual;
        private System.Windows.Forms.Label labelProvideCredentials;
        private System.Windows.Forms.PictureBox pictureProvideCredentials;
        private System.Windows.Forms.Label labelProviderDetails;
        private System.Windows.Forms.PictureBox pictureProviderDetails;
        private System.Windows.Forms.Panel panelCredentials;
        private UI.Controls.HelpLink2 helpLinkAccountName;
    }
}
