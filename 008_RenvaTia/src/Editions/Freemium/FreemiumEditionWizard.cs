/*
 * Runs a four-page license wizard whose pages go in order: introduction, disclaimer, account and
 * complete. The constructor reads the edition from the setup context and writes the edition name
 * into text on the introduction page. Load then shows one of two panels on the account page,
 * depending on the edition kind. Handlers on the Next buttons check each step. The disclaimer step
 * needs the agree box ticked. The account step sends the chosen store-count index to
 * InsurancePolicyProvider. If a step fails, the handler points the move back at the current page,
 * so the user stays where they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Licensing;
using Selteza.Shared.UI;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Editions.Freemium
{
    /// <summary>
    /// Wizard for creating a RenvaTia license for Freemium
    /// </summary>
    public class FreemiumEditionWizard : WizardForm
    {
        // The key being activated
        EditionSetupContext input;

        // The freemium edition info we are activating
        FreemiumEdition2 edition;

        private IContainer components;
        private WizardPage introductionPage;
        private WizardPage completePage;
        private Label label4;
        private Label description;
        private PictureBox starPicture1;
        private PictureBox starPicture5;
        private PictureBox starPicture6;
        private PictureBox starPicture4;
        private PictureBox starPicture3;
        private PictureBox starPicture2;
        private Label featureLabel6;
        private Label featureLabel5;
        private Label featureLabel4;
        private Label featureLabel3;
        private Label featureLabel2;
        private Label featureLabel1;
        private Label featureLabel7;
        private PictureBox starPicture7;
        private PictureBox completeImage;
        private Label completeLabel;
        private WizardPage disclaimerPage;
        private HyperlinkLabel featuresLink;
        private HyperlinkLabel pricingLink;
        private Label andLabel;
        /// <summary>
        /// Must be checked before the wizard leaves the disclaimer page.
        /// </summary>
        private CheckBox agree;
        private WizardPage accountPage;
        /// <summary>
        /// After Load, only one of purchasePanel and thankYouPanel is visible.
        /// </summary>
        private Panel purchasePanel;
        private Label storeCountLabel;
        private Label purchaseInfoLabel;
        private LinkLabel learnMoreLink;
        /// <summary>
        /// The selected index itself, 0 or 1, is the value stored by the account step.
        /// </summary>
        private ComboBox storeCount;
        private Panel thankYouPanel;
        private Label thankYouLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public FreemiumEditionWizard(EditionSetupContext input)
        {
            // Must run first, because the lines below read and change text set on the designer
            // controls.
            InitializeComponent();

            this.input = input;

            // Is null when the edition is not a FreemiumEdition2; in that case the constructor
            // uses the generic name.
            edition = input.Edition as FreemiumEdition2;

            description.Text = input.Description();

            string editionDesc = edition != null && edition.GetEditionKind() == EditionKind.Basic ?
                "RenvaTia Basic" :
                "RenvaTia Edition";

            // The designer text is used as a format template, and any {0} in it receives
            // editionDesc.
            this.introductionPage.Description = string.Format(introductionPage.Description, editionDesc);
            label4.Text = string.Format(label4.Text, editionDesc);
        }

        /// <summary>
        /// The Load event
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (edition.GetEditionKind() == EditionKind.Basic)
            {
                // The Basic edition gets no purchase choice, so only the thank-you panel stays.
                purchasePanel.Visible = false;
                // Moves the thank-you panel up into the freed space, from y=120 to y=9, so no gap
                // is left above it.
                thankYouPanel.Top = purchasePanel.Top;
            }
            else
            {
                thankYouPanel.Visible = false;
                // Preselects the first of the two items so a valid index is passed on Next; the
                // list is DropDownList, so the user can only pick from it.
                storeCount.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Get rid of created resources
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
        /// Next clicked on the introduction page
        /// </summary>
        private void OnStepNextIntroduction(object sender, WizardMovingEventArgs e)
        {
            // Sends Next straight to the disclaimer page.
            e.SetPage(disclaimerPage);
        }

        /// <summary>
        /// Learn more link
        /// </summary>
        private void OnLearnMoreUnreadFeatures(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("https://www.vendor.example/c-items-in-renvatia", this);
        }

        /// <summary>
        /// Learn more link
        /// </summary>
        private void OnLearnMorePricingAndPlans(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("https://www.vendor.example/order", this);
        }

        /// <summary>
        /// Learn more link in the purchase panel
        /// </summary>
        private void OnLearnMoreToLicenseRenvaTia(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkErrorClassifier.OpenUrl("https://www.vendor.example/c-items-in-renvatia", this);
        }

        /// <summary>
        /// Next clicked on disclaimer page
        /// </summary>
        private void OnStepNextType(object sender, WizardMovingEventArgs e)
        {
            if (!agree.Checked)
            {
                MessageHelper.ShowMessage(this, "");

                // Setting the target to the current page cancels the move.
                e.SetPage(GetCurrentPage());
            }
        }

        /// <summary>
        /// Need to license
        /// </summary>
        private void OnStepNextAccount(object sender, WizardMovingEventArgs e)
        {
            // WinForms puts the cursor back on its own once control returns to the message loop,
            // so it needs no restore.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // May call out to the licensing layer. Only these two exception types are caught
                // and keep the user on the page; any other exception propagates.
                InsurancePolicyProvider.UpdateStoreSetting(edition.GetStore(), storeCount.SelectedIndex);
            }
            catch (RenvaTiaLicenseException ex)
            {
                MessageHelper.ShowMessage(this, "" + ex.Message);
                e.SetPage(GetCurrentPage());
            }
            catch (TangoException ex)
            {
                MessageHelper.ShowMessage(this, "" + ex.Message);
                e.SetPage(GetCurrentPage());
            }
        }

        /// <summary>
        /// Create the controls of the wizard
        /// </summary>
        private void InitializeComponent()
        {
            this.introductionPage = new WizardPage();
            this.featureLabel7 = new Label();
            this.starPicture7 = new PictureBox();
            this.featureLabel6 = new Label();
            this.featureLabel5 = new Label();
            this.featureLabel4 = new Label();
            this.featureLabel3 = new Label();
            this.featureLabel2 = new Label();
            this.featureLabel1 = new Label();
            this.starPicture5 = new PictureBox();
            this.starPicture6 = new PictureBox();
            this.starPicture4 = new PictureBox();
            this.starPicture3 = new PictureBox();
            this.starPicture2 = new PictureBox();
            this.starPicture1 = new PictureBox();
            this.label4 = new Label();
            this.description = new Label();
            this.completePage = new WizardPage();
            this.completeLabel = new Label();
            this.completeImage = new PictureBox();
            this.disclaimerPage = new WizardPage();
            this.featuresLink = new HyperlinkLabel();
            this.pricingLink = new HyperlinkLabel();
            this.andLabel = new Label();
            this.agree = new CheckBox();
            this.accountPage = new WizardPage();
            this.thankYouPanel = new Panel();
            this.thankYouLabel = new Label();
            this.purchasePanel = new Panel();
            this.learnMoreLink = new LinkLabel();
            this.storeCount = new ComboBox();
            this.storeCountLabel = new Label();
            this.purchaseInfoLabel = new Label();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize) this.topImage).BeginInit();
            this.topPanel.SuspendLayout();
            this.introductionPage.SuspendLayout();
            ((ISupportInitialize) this.starPicture7).BeginInit();
            ((ISupportInitialize) this.starPicture5).BeginInit();
            ((ISupportInitialize) this.starPicture6).BeginInit();
            ((ISupportInitialize) this.starPicture4).BeginInit();
            ((ISupportInitialize) this.starPicture3).BeginInit();
            ((ISupportInitialize) this.starPicture2).BeginInit();
            ((ISupportInitialize) this.starPicture1).BeginInit();
            this.completePage.SuspendLayout();
            ((ISupportInitialize) this.completeImage).BeginInit();
            this.disclaimerPage.SuspendLayout();
            this.accountPage.SuspendLayout();
            this.thankYouPanel.SuspendLayout();
            this.purchasePanel.SuspendLayout();
            this.SuspendLayout();
            //
            // next
            //
            this.next.Location = new Point(358, 420);
            //
            // cancel
            //
            this.cancel.Location = new Point(439, 420);
            //
            // back
            //
            this.back.Location = new Point(277, 420);
            //
            // mainPanel
            //
            this.mainPanel.Controls.Add(this.introductionPage);
            this.mainPanel.Size = new Size(526, 348);
            //
            // etchBottom
            //
            this.etchBottom.Location = new Point(0, 410);
            //
            // topImage
            //
            this.topImage.Image = RenvaTia.Properties.Resources.sw_cubes_big;
            //
            // introductionPage
            //
            this.introductionPage.Controls.Add(this.featureLabel7);
            this.introductionPage.Controls.Add(this.starPicture7);
            this.introductionPage.Controls.Add(this.featureLabel6);
            this.introductionPage.Controls.Add(this.featureLabel5);
            this.introductionPage.Controls.Add(this.featureLabel4);
            this.introductionPage.Controls.Add(this.featureLabel3);
            this.introductionPage.Controls.Add(this.featureLabel2);
            this.introductionPage.Controls.Add(this.featureLabel1);
            this.introductionPage.Controls.Add(this.starPicture5);
            this.introductionPage.Controls.Add(this.starPicture6);
            this.introductionPage.Controls.Add(this.starPicture4);
            this.introductionPage.Controls.Add(this.starPicture3);
            this.introductionPage.Controls.Add(this.starPicture2);
            this.introductionPage.Controls.Add(this.starPicture1);
            this.introductionPage.Controls.Add(this.label4);
            this.introductionPage.Controls.Add(this.description);
            this.introductionPage.Description = "";
            this.introductionPage.Dock = DockStyle.Fill;
            this.introductionPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.introductionPage.Location = new Point(0, 0);
            this.introductionPage.Name = "";
            this.introductionPage.Size = new Size(526, 348);
            this.introductionPage.TabIndex = 0;
            this.introductionPage.Title = "";
            this.introductionPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextIntroduction));
            //
            // featureLabel7
            //
            this.featureLabel7.AutoSize = true;
            this.featureLabel7.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel7.Location = new Point(73, 269);
            this.featureLabel7.Name = "";
            this.featureLabel7.Size = new Size(235, 13);
            this.featureLabel7.TabIndex = 15;
            this.featureLabel7.Text = "";
            //
            // starPicture7
            //
            this.starPicture7.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture7.Location = new Point(42, 263);
            this.starPicture7.Name = "";
            this.starPicture7.Size = new Size(24, 24);
            this.starPicture7.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture7.TabIndex = 14;
            this.starPicture7.TabStop = false;
            //
            // featureLabel6
            //
            this.featureLabel6.AutoSize = true;
            this.featureLabel6.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel6.Location = new Point(73, 237);
            this.featureLabel6.Name = "";
            this.featureLabel6.Size = new Size(105, 13);
            this.featureLabel6.TabIndex = 13;
            this.featureLabel6.Text = "";
            //
            // featureLabel5
            //
            this.featureLabel5.AutoSize = true;
            this.featureLabel5.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel5.Location = new Point(73, 204);
            this.featureLabel5.Name = "";
            this.featureLabel5.Size = new Size(97, 13);
            this.featureLabel5.TabIndex = 12;
            this.featureLabel5.Text = "";
            //
            // featureLabel4
            //
            this.featureLabel4.AutoSize = true;
            this.featureLabel4.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel4.Location = new Point(73, 170);
            this.featureLabel4.Name = "";
            this.featureLabel4.Size = new Size(230, 13);
            this.featureLabel4.TabIndex = 11;
            this.featureLabel4.Text = "";
            //
            // featureLabel3
            //
            this.featureLabel3.AutoSize = true;
            this.featureLabel3.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel3.Location = new Point(73, 137);
            this.featureLabel3.Name = "";
            this.featureLabel3.Size = new Size(170, 13);
            this.featureLabel3.TabIndex = 10;
            this.featureLabel3.Text = "";
            //
            // featureLabel2
            //
            this.featureLabel2.AutoSize = true;
            this.featureLabel2.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel2.Location = new Point(73, 105);
            this.featureLabel2.Name = "";
            this.featureLabel2.Size = new Size(225, 13);
            this.featureLabel2.TabIndex = 9;
            this.featureLabel2.Text = "";
            //
            // featureLabel1
            //
            this.featureLabel1.AutoSize = true;
            this.featureLabel1.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.featureLabel1.Location = new Point(73, 72);
            this.featureLabel1.Name = "";
            this.featureLabel1.Size = new Size(127, 13);
            this.featureLabel1.TabIndex = 8;
            this.featureLabel1.Text = "";
            //
            // starPicture5
            //
            this.starPicture5.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture5.Location = new Point(43, 198);
            this.starPicture5.Name = "";
            this.starPicture5.Size = new Size(24, 24);
            this.starPicture5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture5.TabIndex = 7;
            this.starPicture5.TabStop = false;
            //
            // starPicture6
            //
            this.starPicture6.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture6.Location = new Point(42, 231);
            this.starPicture6.Name = "";
            this.starPicture6.Size = new Size(24, 24);
            this.starPicture6.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture6.TabIndex = 6;
            this.starPicture6.TabStop = false;
            //
            // starPicture4
            //
            this.starPicture4.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture4.Location = new Point(43, 164);
            this.starPicture4.Name = "";
            this.starPicture4.Size = new Size(24, 24);
            this.starPicture4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture4.TabIndex = 5;
            this.starPicture4.TabStop = false;
            //
            // starPicture3
            //
            this.starPicture3.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture3.Location = new Point(43, 131);
            this.starPicture3.Name = "";
            this.starPicture3.Size = new Size(24, 24);
            this.starPicture3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture3.TabIndex = 4;
            this.starPicture3.TabStop = false;
            //
            // starPicture2
            //
            this.starPicture2.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture2.Location = new Point(42, 98);
            this.starPicture2.Name = "";
            this.starPicture2.Size = new Size(24, 24);
            this.starPicture2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture2.TabIndex = 3;
            this.starPicture2.TabStop = false;
            //
            // starPicture1
            //
            this.starPicture1.Image = RenvaTia.Properties.Resources.star_yellow;
            this.starPicture1.Location = new Point(42, 65);
            this.starPicture1.Name = "";
            this.starPicture1.Size = new Size(24, 24);
            this.starPicture1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.starPicture1.TabIndex = 2;
            this.starPicture1.TabStop = false;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new Point(23, 42);
            this.label4.Name = "";
            this.label4.Size = new Size(315, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "";
            //
            // description
            //
            this.description.Location = new Point(23, 8);
            this.description.Name = "";
            this.description.Size = new Size(471, 31);
            this.description.TabIndex = 0;
            this.description.Text = "";
            //
            // completePage
            //
            this.completePage.Controls.Add(this.completeLabel);
            this.completePage.Controls.Add(this.completeImage);
            this.completePage.Description = "";
            this.completePage.Dock = DockStyle.Fill;
            this.completePage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.completePage.Location = new Point(0, 0);
            this.completePage.Name = "";
            this.completePage.Size = new Size(526, 348);
            this.completePage.TabIndex = 0;
            this.completePage.Title = "";
            //
            // completeLabel
            //
            this.completeLabel.AutoSize = true;
            this.completeLabel.Location = new Point(46, 10);
            this.completeLabel.Name = "";
            this.completeLabel.Size = new Size(318, 13);
            this.completeLabel.TabIndex = 1;
            this.completeLabel.Text = "";
            //
            // completeImage
            //
            this.completeImage.Image = RenvaTia.Properties.Resources.check16;
            this.completeImage.Location = new Point(23, 8);
            this.completeImage.Name = "";
            this.completeImage.Size = new Size(16, 16);
            this.completeImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.completeImage.TabIndex = 0;
            this.completeImage.TabStop = false;
            //
            // disclaimerPage
            //
            this.disclaimerPage.Controls.Add(this.featuresLink);
            this.disclaimerPage.Controls.Add(this.pricingLink);
            this.disclaimerPage.Controls.Add(this.andLabel);
            this.disclaimerPage.Controls.Add(this.agree);
            this.disclaimerPage.Description = "";
            this.disclaimerPage.Dock = DockStyle.Fill;
            this.disclaimerPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.disclaimerPage.Location = new Point(0, 0);
            this.disclaimerPage.Name = "";
            this.disclaimerPage.Size = new Size(526, 348);
            this.disclaimerPage.TabIndex = 0;
            this.disclaimerPage.Title = "";
            this.disclaimerPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextType));
            //
            // featuresLink
            //
            this.featuresLink.AutoSize = true;
            this.featuresLink.Cursor = Cursors.Hand;
            this.featuresLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.featuresLink.ForeColor = Color.Blue;
            this.featuresLink.Location = new Point(245, 12);
            this.featuresLink.Name = "";
            this.featuresLink.Size = new Size(84, 13);
            this.featuresLink.TabIndex = 3;
            this.featuresLink.Text = "";
            this.featuresLink.Click += new EventHandler(this.OnLearnMoreUnreadFeatures);
            //
            // pricingLink
            //
            this.pricingLink.AutoSize = true;
            this.pricingLink.Cursor = Cursors.Hand;
            this.pricingLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.pricingLink.ForeColor = Color.Blue;
            this.pricingLink.Location = new Point(349, 12);
            this.pricingLink.Name = "";
            this.pricingLink.Size = new Size(69, 13);
            this.pricingLink.TabIndex = 2;
            this.pricingLink.Text = "";
            this.pricingLink.Click += new EventHandler(this.OnLearnMorePricingAndPlans);
            //
            // andLabel
            //
            this.andLabel.AutoSize = true;
            this.andLabel.Location = new Point(327, 12);
            this.andLabel.Name = "";
            this.andLabel.Size = new Size(25, 13);
            this.andLabel.TabIndex = 1;
            this.andLabel.Text = "";
            //
            // agree
            //
            this.agree.AutoSize = true;
            this.agree.Location = new Point(24, 11);
            this.agree.Name = "";
            this.agree.Size = new Size(226, 17);
            this.agree.TabIndex = 0;
            this.agree.Text = "";
            this.agree.UseVisualStyleBackColor = true;
            //
            // accountPage
            //
            this.accountPage.Controls.Add(this.thankYouPanel);
            this.accountPage.Controls.Add(this.purchasePanel);
            this.accountPage.Description = "";
            this.accountPage.Dock = DockStyle.Fill;
            this.accountPage.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.accountPage.Location = new Point(0, 0);
            this.accountPage.Name = "";
            this.accountPage.Size = new Size(526, 348);
            this.accountPage.TabIndex = 0;
            this.accountPage.Title = "";
            this.accountPage.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNextAccount));
            //
            // thankYouPanel
            //
            this.thankYouPanel.Controls.Add(this.thankYouLabel);
            this.thankYouPanel.Location = new Point(21, 120);
            this.thankYouPanel.Name = "";
            this.thankYouPanel.Size = new Size(475, 117);
            this.thankYouPanel.TabIndex = 1;
            //
            // thankYouLabel
            //
            this.thankYouLabel.Location = new Point(2, 4);
            this.thankYouLabel.Name = "";
            this.thankYouLabel.Size = new Size(466, 60);
            this.thankYouLabel.TabIndex = 0;
            this.thankYouLabel.Text = "";
            //
            // purchasePanel
            //
            this.purchasePanel.Controls.Add(this.learnMoreLink);
            this.purchasePanel.Controls.Add(this.storeCount);
            this.purchasePanel.Controls.Add(this.storeCountLabel);
            this.purchasePanel.Controls.Add(this.purchaseInfoLabel);
            this.purchasePanel.Location = new Point(21, 9);
            this.purchasePanel.Name = "";
            this.purchasePanel.Size = new Size(475, 105);
            this.purchasePanel.TabIndex = 0;
            //
            // learnMoreLink
            //
            this.learnMoreLink.AutoSize = true;
            this.learnMoreLink.Location = new Point(223, 57);
            this.learnMoreLink.Name = "";
            this.learnMoreLink.Size = new Size(167, 13);
            this.learnMoreLink.TabIndex = 3;
            this.learnMoreLink.TabStop = true;
            this.learnMoreLink.Text = "";
            this.learnMoreLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLearnMoreToLicenseRenvaTia);
            //
            // storeCount
            //
            this.storeCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.storeCount.FormattingEnabled = true;
            this.storeCount.Items.AddRange(new object[] {
            "",
            ""});
            this.storeCount.Location = new Point(95, 33);
            this.storeCount.Name = "";
            this.storeCount.Size = new Size(295, 21);
            this.storeCount.TabIndex = 2;
            //
            // storeCountLabel
            //
            this.storeCountLabel.AutoSize = true;
            this.storeCountLabel.Location = new Point(20, 36);
            this.storeCountLabel.Name = "";
            this.storeCountLabel.Size = new Size(69, 13);
            this.storeCountLabel.TabIndex = 1;
            this.storeCountLabel.Text = "";
            //
            // purchaseInfoLabel
            //
            this.purchaseInfoLabel.Location = new Point(3, 0);
            this.purchaseInfoLabel.Name = "";
            this.purchaseInfoLabel.Size = new Size(452, 34);
            this.purchaseInfoLabel.TabIndex = 0;
            this.purchaseInfoLabel.Text = "";
            //
            // FreemiumEditionWizard
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(526, 455);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "";
            this.GetPages().AddRange(new WizardPage[] {
            this.introductionPage,
            this.disclaimerPage,
            this.accountPage,
            this.completePage});
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize) this.topImage).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.introductionPage.ResumeLayout(false);
            this.introductionPage.PerformLayout();
            ((ISupportInitialize) this.starPicture7).EndInit();
            ((ISupportInitialize) this.starPicture5).EndInit();
            ((ISupportInitialize) this.starPicture6).EndInit();
            ((ISupportInitialize) this.starPicture4).EndInit();
            ((ISupportInitialize) this.starPicture3).EndInit();
            ((ISupportInitialize) this.starPicture2).EndInit();
            ((ISupportInitialize) this.starPicture1).EndInit();
            this.completePage.ResumeLayout(false);
            this.completePage.PerformLayout();
            ((ISupportInitialize) this.completeImage).EndInit();
            this.disclaimerPage.ResumeLayout(false);
            this.disclaimerPage.PerformLayout();
            this.accountPage.ResumeLayout(false);
            this.thankYouPanel.ResumeLayout(false);
            this.purchasePanel.ResumeLayout(false);
            this.purchasePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
