/*
 * Makes the user attach an email account to a Yahoo store before the setup wizard moves on.
 * InitializeComponent registers OnSteppingInto to run when the page is entered. It also registers
 * OnStepNext to run when Next is committed. Entering the page shows the configure button if the
 * store has no account yet, otherwise the account panel loaded from the store. The button runs
 * YahooEmailAccountSetup.ConfigureEmailAccount. OnStepNext then keeps the wizard on this page
 * until the store holds an account.
 */
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Yahoo.EmailIntegration;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages
{
    /// <summary>
    /// Wizard page that is used to gather email authentication settings for Yahoo! stores
    /// </summary>
    public class YahooEmailAccountPage : StoreSetupPageBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Label introLabel;
        private Label importantLabel;
        private Label warningLabel;
        private PictureBox warningPictureBox;
        private Label emailInfoLabel;
        private HyperlinkLabel emailNotSupportedLink;
        private Label spacerLabel;
        private Button configureButton;
        private PictureBox showImage;
        private Label labelAccountSet;
        private Panel dynamicTutorialPanel;
        private EmailAccountPanel yahooInfoPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooEmailAccountPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Store page is stepping into
        /// </summary>
        private void OnSteppingInto(object sender, WizardCommitEventArgs e)
        {
            YahooStoreEntity yahooStore = GetStore<YahooStoreEntity>();
            EmailAccountEntity emailAccount = yahooStore.YahooEmailAccount;
            YahooStoreType storeType = StoreShipSettingsLookup.GetStoreType(yahooStore) as YahooStoreType;
            // If the store type does not cast to YahooStoreType, the null-conditional passes null
            // to SetUrl instead of throwing.
            emailNotSupportedLink.SetUrl(storeType?.GetEmailNotSupportedLinkText());

            // If there isn't an email account yet, we want to show the tutorial
            if (emailAccount == null)
            {
                dynamicTutorialPanel.Visible = true;
                yahooInfoPanel.Visible = false;
            }
            else
            {
                dynamicTutorialPanel.Visible = false;
                yahooInfoPanel.Visible = true;
                // The designer places the info panel lower (top 161) than the tutorial panel (top
                // 126), so it is moved up into the space the hidden tutorial panel leaves.
                yahooInfoPanel.Top = dynamicTutorialPanel.Top;

                // Runs only on the branch where an account already exists, so the panel always has
                // a store with an account to load.
                yahooInfoPanel.LoadFromStore(yahooStore);
            }
        }

        /// <summary>
        /// The wizard is stepping next
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            YahooStoreEntity yahooStore = GetStore<YahooStoreEntity>();

            if (yahooStore.YahooEmailAccount == null)
            {
                MessageHelper.ShowInformation(this, "No email account was configured.");

                // Keeps the wizard on this page. The method does not return here, so StoreName
                // below is still assigned when navigation is held back.
                e.SetPage(this);
            }

            yahooStore.StoreName = "Yahoo";
        }

        /// <summary>
        /// User is wanting to configure account details
        /// </summary>
        private void OnConfigureAccount(object sender, EventArgs e)
        {
            // Returns true only after the dialog closed with OK and the account was saved. On
            // cancel, the button stays enabled and no check mark appears.
            if (YahooEmailAccountSetup.ConfigureEmailAccount(GetStore<YahooStoreEntity>(), this))
            {
                // Disabling the button stops a second configuration from this page. The check
                // image and label, hidden by the designer, confirm the saved account.
                configureButton.Enabled = false;

                showImage.Visible = true;
                labelAccountSet.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.introLabel = new System.Windows.Forms.Label();
            this.importantLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            this.emailInfoLabel = new System.Windows.Forms.Label();
            this.emailNotSupportedLink = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.spacerLabel = new System.Windows.Forms.Label();
            this.configureButton = new System.Windows.Forms.Button();
            this.showImage = new System.Windows.Forms.PictureBox();
            this.labelAccountSet = new System.Windows.Forms.Label();
            this.dynamicTutorialPanel = new System.Windows.Forms.Panel();
            this.yahooInfoPanel = new EmailAccountPanel();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showImage)).BeginInit();
            this.dynamicTutorialPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // introLabel
            // 
            this.introLabel.Location = new System.Drawing.Point(25, 11);
            this.introLabel.Name = "introLabel";
            this.introLabel.Size = new System.Drawing.Size(523, 34);
            this.introLabel.TabIndex = 9;
            this.introLabel.Text = "";
            // 
            // importantLabel
            // 
            this.importantLabel.AutoSize = true;
            this.importantLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importantLabel.Location = new System.Drawing.Point(46, 51);
            this.importantLabel.Name = "importantLabel";
            this.importantLabel.Size = new System.Drawing.Size(66, 13);
            this.importantLabel.TabIndex = 1;
            this.importantLabel.Text = "";
            // 
            // warningLabel
            // 
            this.warningLabel.Location = new System.Drawing.Point(118, 50);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(430, 30);
            this.warningLabel.TabIndex = 2;
            this.warningLabel.Text = "";
            // 
            // warningPictureBox
            // 
            this.warningPictureBox.Image = RenvaTia.Properties.Resources.warning16;
            this.warningPictureBox.Location = new System.Drawing.Point(26, 50);
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.Size = new System.Drawing.Size(16, 16);
            this.warningPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.warningPictureBox.TabIndex = 3;
            this.warningPictureBox.TabStop = false;
            // 
            // emailInfoLabel
            // 
            this.emailInfoLabel.Location = new System.Drawing.Point(28, 90);
            this.emailInfoLabel.Name = "emailInfoLabel";
            this.emailInfoLabel.Size = new System.Drawing.Size(520, 31);
            this.emailInfoLabel.TabIndex = 3;
            this.emailInfoLabel.Text = "";
            // 
            // emailNotSupportedLink
            // 
            this.emailNotSupportedLink.AutoSize = true;
            this.emailNotSupportedLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emailNotSupportedLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.emailNotSupportedLink.ForeColor = System.Drawing.Color.Blue;
            this.emailNotSupportedLink.Location = new System.Drawing.Point(94, 103);
            this.emailNotSupportedLink.Name = "emailNotSupportedLink";
            this.emailNotSupportedLink.Size = new System.Drawing.Size(55, 13);
            this.emailNotSupportedLink.TabIndex = 4;
            this.emailNotSupportedLink.Text = "";
            // 
            // spacerLabel
            // 
            this.spacerLabel.AutoSize = true;
            this.spacerLabel.Location = new System.Drawing.Point(17, 125);
            this.spacerLabel.Name = "spacerLabel";
            this.spacerLabel.Size = new System.Drawing.Size(0, 13);
            this.spacerLabel.TabIndex = 6;
            // 
            // configureButton
            // 
            this.configureButton.Location = new System.Drawing.Point(17, 3);
            this.configureButton.Name = "configureButton";
            this.configureButton.Size = new System.Drawing.Size(139, 23);
            this.configureButton.TabIndex = 6;
            this.configureButton.Text = "";
            this.configureButton.UseVisualStyleBackColor = true;
            this.configureButton.Click += new System.EventHandler(this.OnConfigureAccount);
            // 
            // showImage
            // 
            this.showImage.Image = RenvaTia.Properties.Resources.check16;
            this.showImage.Location = new System.Drawing.Point(162, 6);
            this.showImage.Name = "showImage";
            this.showImage.Size = new System.Drawing.Size(16, 16);
            this.showImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showImage.TabIndex = 11;
            this.showImage.TabStop = false;
            this.showImage.Visible = false;
            // 
            // labelAccountSet
            // 
            this.labelAccountSet.AutoSize = true;
            this.labelAccountSet.Location = new System.Drawing.Point(180, 7);
            this.labelAccountSet.Name = "labelAccountSet";
            this.labelAccountSet.Size = new System.Drawing.Size(195, 13);
            this.labelAccountSet.TabIndex = 12;
            this.labelAccountSet.Text = "";
            this.labelAccountSet.Visible = false;
            // 
            // dynamicTutorialPanel
            // 
            this.dynamicTutorialPanel.Controls.Add(this.configureButton);
            this.dynamicTutorialPanel.Controls.Add(this.labelAccountSet);
            this.dynamicTutorialPanel.Controls.Add(this.showImage);
            this.dynamicTutorialPanel.Location = new System.Drawing.Point(13, 126);
            this.dynamicTutorialPanel.Name = "dynamicTutorialPanel";
            this.dynamicTutorialPanel.Size = new System.Drawing.Size(435, 30);
            this.dynamicTutorialPanel.TabIndex = 13;
            // 
            // yahooInfoPanel
            // 
            this.yahooInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yahooInfoPanel.Location = new System.Drawing.Point(31, 161);
            this.yahooInfoPanel.Name = "yahooInfoPanel";
            this.yahooInfoPanel.Size = new System.Drawing.Size(321, 76);
            this.yahooInfoPanel.TabIndex = 14;
            // 
            // YahooEmailAccountPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.yahooInfoPanel);
            this.Controls.Add(this.dynamicTutorialPanel);
            this.Controls.Add(this.spacerLabel);
            this.Controls.Add(this.emailNotSupportedLink);
            this.Controls.Add(this.emailInfoLabel);
            this.Controls.Add(this.warningPictureBox);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.importantLabel);
            this.Controls.Add(this.introLabel);
            this.Description = "";
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "YahooEmailAccountPage";
            this.Size = new System.Drawing.Size(565, 278);
            this.Title = "";
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingInto));
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNext));
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showImage)).EndInit();
            this.dynamicTutorialPanel.ResumeLayout(false);
            this.dynamicTutorialPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
