/*
 * Store setup page that makes sure an OrderMotion store has an email account before the wizard
 * moves on. When the page is about to show, OnLoadSettings picks one of two views. With no account
 * on the store, it shows a panel whose button configures a test account. With an account, it shows
 * an account selector in the panel's place. On Next, OnStepNext blocks the move while the store
 * still has no email account, and it sets the store name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Management;
using RenvaTia.ApplicationCore.Interaction;

namespace RenvaTia.Stores.Platforms.OrderMotion.WizardPages
{
    /// <summary>
    /// Works on the same store entity that earlier pages filled, read through GetStore.
    /// </summary>
    public class OrderMotionSettingsWizardPage : StoreSetupPageBase
    {
        private IContainer components;
        private Label labelInfo;
        private Label labelWarningTitle;
        private Label labelWarning;
        private PictureBox pictureWarning;
        private Label labelHelp;
        private HyperlinkLabel linkHelp;
        private Label labelSpacer;
        private Button btnTestAccount;
        private PictureBox pbTestAccount;
        private Label lblTestAccount;
        /// <summary>
        /// Holds the test-account button, check icon and confirmation label, so all three are
        /// hidden or shown together.
        /// </summary>
        private Panel pnlEmailAccount;
        private EmailAccountSelector accountSelectionControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderMotionSettingsWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Control is being initialized
        /// </summary>
        private void OnLoadSettings(object sender, WizardCommitEventArgs e)
        {
            OrderMotionStoreEntity store = GetStore<OrderMotionStoreEntity>();

            if (store.OrderMotionEmailAccount == null)
            {
                pnlEmailAccount.Visible = true;
                accountSelectionControl.Visible = false;
                return;
            }

            pnlEmailAccount.Visible = false;
            accountSelectionControl.Visible = true;
            // Moves the selector from its designer position (Top 161) up to the panel's position
            // (Top 126), so it fills the hidden panel's slot.
            accountSelectionControl.Top = pnlEmailAccount.Top;

            accountSelectionControl.LoadAccounts(store);
        }

        /// <summary>
        /// Step is next
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // The store name is set after this check on every commit, including when the check
            // keeps the user on the page.
            if (GetStore<OrderMotionStoreEntity>().OrderMotionEmailAccount == null)
            {
                MessageHelper.ShowInformation(this, "You must select an email account.");
                e.SetPage(this);
            }

            ((StoreEntity) GetStore<OrderMotionStoreEntity>()).StoreName = "OrderMotion";
        }

        /// <summary>
        /// User wants to configure a new test account
        /// </summary>
        private void OnAddTestAccount(object sender, EventArgs e)
        {
            // The panel only changes when configuration reports success. The button is then
            // disabled, and the check icon and label are shown.
            if (OrderMotionAccountValidator.ConfigureTestAccount(GetStore<OrderMotionStoreEntity>(), this))
            {
                btnTestAccount.Enabled = false;
                pbTestAccount.Visible = true;
                lblTestAccount.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Same disposal pattern as the account page: only designer-owned components are
            // released before the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInfo = new Label();
            this.labelWarningTitle = new Label();
            this.labelWarning = new Label();
            this.pictureWarning = new PictureBox();
            this.labelHelp = new Label();
            this.linkHelp = new HyperlinkLabel();
            this.labelSpacer = new Label();
            this.btnTestAccount = new Button();
            this.pbTestAccount = new PictureBox();
            this.lblTestAccount = new Label();
            this.pnlEmailAccount = new Panel();
            this.accountSelectionControl = new EmailAccountSelector();
            ((ISupportInitialize) this.pictureWarning).BeginInit();
            ((ISupportInitialize) this.pbTestAccount).BeginInit();
            this.pnlEmailAccount.SuspendLayout();
            this.SuspendLayout();
            //
            // labelInfo
            //
            this.labelInfo.Location = new Point(25, 11);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(523, 34);
            this.labelInfo.TabIndex = 9;
            this.labelInfo.Text = "";
            //
            // labelWarningTitle
            //
            this.labelWarningTitle.AutoSize = true;
            this.labelWarningTitle.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelWarningTitle.Location = new Point(46, 51);
            this.labelWarningTitle.Name = "labelWarningTitle";
            this.labelWarningTitle.Size = new Size(66, 13);
            this.labelWarningTitle.TabIndex = 1;
            this.labelWarningTitle.Text = "";
            //
            // labelWarning
            //
            this.labelWarning.Location = new Point(118, 50);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new Size(430, 30);
            this.labelWarning.TabIndex = 2;
            this.labelWarning.Text = "";
            //
            // pictureWarning
            //
            this.pictureWarning.Image = Resources.warning16;
            this.pictureWarning.Location = new Point(26, 50);
            this.pictureWarning.Name = "pictureWarning";
            this.pictureWarning.Size = new Size(16, 16);
            this.pictureWarning.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureWarning.TabIndex = 3;
            this.pictureWarning.TabStop = false;
            //
            // labelHelp
            //
            this.labelHelp.Location = new Point(28, 90);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(520, 31);
            this.labelHelp.TabIndex = 3;
            this.labelHelp.Text = "";
            //
            // linkHelp
            //
            this.linkHelp.AutoSize = true;
            this.linkHelp.Cursor = Cursors.Hand;
            this.linkHelp.Font = new Font("", 8.25F, FontStyle.Underline);
            this.linkHelp.ForeColor = Color.Blue;
            this.linkHelp.Location = new Point(94, 103);
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.Size = new Size(55, 13);
            this.linkHelp.TabIndex = 4;
            this.linkHelp.Text = "";
            //
            // labelSpacer
            //
            this.labelSpacer.AutoSize = true;
            this.labelSpacer.Location = new Point(17, 125);
            this.labelSpacer.Name = "labelSpacer";
            this.labelSpacer.Size = new Size(0, 13);
            this.labelSpacer.TabIndex = 6;
            //
            // btnTestAccount
            //
            this.btnTestAccount.Location = new Point(17, 3);
            this.btnTestAccount.Name = "btnTestAccount";
            this.btnTestAccount.Size = new Size(139, 23);
            this.btnTestAccount.TabIndex = 6;
            this.btnTestAccount.Text = "";
            this.btnTestAccount.UseVisualStyleBackColor = true;
            this.btnTestAccount.Click += new EventHandler(this.OnAddTestAccount);
            //
            // pbTestAccount
            //
            this.pbTestAccount.Image = Resources.check16;
            this.pbTestAccount.Location = new Point(162, 6);
            this.pbTestAccount.Name = "pbTestAccount";
            this.pbTestAccount.Size = new Size(16, 16);
            this.pbTestAccount.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbTestAccount.TabIndex = 11;
            this.pbTestAccount.TabStop = false;
            this.pbTestAccount.Visible = false;
            //
            // lblTestAccount
            //
            this.lblTestAccount.AutoSize = true;
            this.lblTestAccount.Location = new Point(180, 7);
            this.lblTestAccount.Name = "lblTestAccount";
            this.lblTestAccount.Size = new Size(195, 13);
            this.lblTestAccount.TabIndex = 12;
            this.lblTestAccount.Text = "";
            this.lblTestAccount.Visible = false;
            //
            // pnlEmailAccount
            //
            this.pnlEmailAccount.Controls.Add(this.btnTestAccount);
            this.pnlEmailAccount.Controls.Add(this.lblTestAccount);
            this.pnlEmailAccount.Controls.Add(this.pbTestAccount);
            this.pnlEmailAccount.Location = new Point(13, 126);
            this.pnlEmailAccount.Name = "pnlEmailAccount";
            this.pnlEmailAccount.Size = new Size(435, 30);
            this.pnlEmailAccount.TabIndex = 13;
            //
            // accountSelectionControl
            //
            this.accountSelectionControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountSelectionControl.Location = new Point(31, 161);
            this.accountSelectionControl.Name = "accountSelectionControl";
            this.accountSelectionControl.Size = new Size(357, 76);
            this.accountSelectionControl.TabIndex = 14;
            //
            // OrderMotionSettingsWizardPage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.accountSelectionControl);
            this.Controls.Add(this.pnlEmailAccount);
            this.Controls.Add(this.labelSpacer);
            this.Controls.Add(this.linkHelp);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.pictureWarning);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.labelWarningTitle);
            this.Controls.Add(this.labelInfo);
            this.Name = "OrderMotionSettingsWizardPage";
            this.Size = new Size(565, 278);
            this.AddPageChanging(new EventHandler<WizardCommitEventArgs>(this.OnLoadSettings));
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            ((ISupportInitialize) this.pictureWarning).EndInit();
            ((ISupportInitialize) this.pbTestAccount).EndInit();
            this.pnlEmailAccount.ResumeLayout(false);
            this.pnlEmailAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
