using System;
using RenvaTia.UI.Wizard;

namespace RenvaTia.ApplicationCore.Setup
{
    partial class SetupWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupWizard));
            this.wizardPageStore = new RenvaTia.UI.Wizard.WizardPage();
            this.labelSkipInfo = new System.Windows.Forms.Label();
            this.skipRadioButton = new System.Windows.Forms.RadioButton();
            this.newRadioButton = new System.Windows.Forms.RadioButton();
            this.labelStoreInfo = new System.Windows.Forms.Label();
            this.storeList = new RenvaTia.UI.Controls.DropDownComboBox();
            this.pictureStore = new System.Windows.Forms.PictureBox();
            this.wizardPagePrinter = new RenvaTia.UI.Wizard.WizardPage();
            this.labelStandardInfo = new System.Windows.Forms.Label();
            this.pictureStandardInfo = new System.Windows.Forms.PictureBox();
            this.labelTemplateList = new RenvaTia.Templates.Media.LabelSheetPreview();
            this.labelStandard = new System.Windows.Forms.Label();
            this.pictureStandard = new System.Windows.Forms.PictureBox();
            this.paperList = new RenvaTia.Templates.Media.LabelSheetPreview();
            this.labelThermal = new System.Windows.Forms.Label();
            this.pictureThermal = new System.Windows.Forms.PictureBox();
            this.labelFormat = new RenvaTia.Common.IO.Hardware.Printers.ThermalLanguageSelector();
            this.wizardPageFinish = new RenvaTia.UI.Wizard.WizardPage();
            this.pictureShip = new System.Windows.Forms.PictureBox();
            this.pictureDownload = new System.Windows.Forms.PictureBox();
            this.labelShip = new System.Windows.Forms.Label();
            this.labelShipTitle = new System.Windows.Forms.Label();
            this.labelDownload = new System.Windows.Forms.Label();
            this.labelDownloadTitle = new System.Windows.Forms.Label();
            this.labelFinished = new System.Windows.Forms.Label();
            this.labelFinishedTitle = new System.Windows.Forms.Label();
            this.pictureFinished = new System.Windows.Forms.PictureBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPageStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStore)).BeginInit();
            this.wizardPagePrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStandardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThermal)).BeginInit();
            this.wizardPageFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFinished)).BeginInit();
            this.SuspendLayout();
            //
            // nextButton
            //
            this.nextButton.Location = new System.Drawing.Point(380, 343);
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(461, 343);
            //
            // backButton
            //
            this.backButton.Location = new System.Drawing.Point(299, 343);
            //
            // mainPanel
            //
            this.mainPanel.Controls.Add(this.wizardPageStore);
            this.mainPanel.Size = new System.Drawing.Size(548, 271);
            //
            // etchedLine
            //
            this.etchedLine.Location = new System.Drawing.Point(0, 333);
            this.etchedLine.Size = new System.Drawing.Size(552, 2);
            //
            // topImage
            //
            this.topPanelImage.Image = RenvaTia.Properties.Resources.sw_cubes_big;
            this.topPanelImage.Location = new System.Drawing.Point(486, 3);
            this.topPanelImage.Size = new System.Drawing.Size(54, 50);
            this.topPanelImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            //
            // topPanel
            //
            this.topPanel.Size = new System.Drawing.Size(548, 56);
            //
            // wizardPageStore
            //
            this.wizardPageStore.Controls.Add(this.labelSkipInfo);
            this.wizardPageStore.Controls.Add(this.skipRadioButton);
            this.wizardPageStore.Controls.Add(this.newRadioButton);
            this.wizardPageStore.Controls.Add(this.labelStoreInfo);
            this.wizardPageStore.Controls.Add(this.storeList);
            this.wizardPageStore.Controls.Add(this.pictureStore);
            this.wizardPageStore.Description = "Choose the online store or marketplace where you sell.";
            this.wizardPageStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPageStore.Location = new System.Drawing.Point(0, 0);
            this.wizardPageStore.Name = "wizardPageStore";
            this.wizardPageStore.Size = new System.Drawing.Size(548, 271);
            this.wizardPageStore.TabIndex = 0;
            this.wizardPageStore.Title = "Online Store";
            this.wizardPageStore.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnSteppingIntoSetupStore));
            //
            // labelSkipInfo
            //
            this.labelSkipInfo.AutoSize = true;
            this.labelSkipInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelSkipInfo.Location = new System.Drawing.Point(96, 104);
            this.labelSkipInfo.Name = "labelSkipInfo";
            this.labelSkipInfo.Size = new System.Drawing.Size(328, 13);
            this.labelSkipInfo.TabIndex = 55;
            this.labelSkipInfo.Text = "You can add a store at any time after setup is complete.";
            //
            // skipRadioButton
            //
            this.skipRadioButton.AutoSize = true;
            this.skipRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.skipRadioButton.Location = new System.Drawing.Point(78, 82);
            this.skipRadioButton.Name = "skipRadioButton";
            this.skipRadioButton.Size = new System.Drawing.Size(219, 17);
            this.skipRadioButton.TabIndex = 53;
            this.skipRadioButton.Text = "I will set up my online store later";
            this.skipRadioButton.UseVisualStyleBackColor = true;
            this.skipRadioButton.Click += new System.EventHandler(this.OnFinishStateChange);
            //
            // newRadioButton
            //
            this.newRadioButton.AutoSize = true;
            this.newRadioButton.Checked = true;
            this.newRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newRadioButton.Location = new System.Drawing.Point(78, 9);
            this.newRadioButton.Name = "newRadioButton";
            this.newRadioButton.Size = new System.Drawing.Size(213, 17);
            this.newRadioButton.TabIndex = 52;
            this.newRadioButton.TabStop = true;
            this.newRadioButton.Text = "I want to set up my online store now";
            this.newRadioButton.UseVisualStyleBackColor = true;
            this.newRadioButton.Click += new System.EventHandler(this.OnFinishStateChange);
            //
            // labelStoreInfo
            //
            this.labelStoreInfo.AutoSize = true;
            this.labelStoreInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelStoreInfo.Location = new System.Drawing.Point(95, 56);
            this.labelStoreInfo.Name = "labelStoreInfo";
            this.labelStoreInfo.Size = new System.Drawing.Size(281, 13);
            this.labelStoreInfo.TabIndex = 49;
            this.labelStoreInfo.Text = "Select the platform you use to sell your products.";
            //
            // storeList
            //
            this.storeList.FormattingEnabled = true;
            this.storeList.Items.AddRange(new object[] {
            "Online store",
            "Marketplace",
            "Shopping cart",
            "Other"});
            this.storeList.Location = new System.Drawing.Point(97, 30);
            this.storeList.MaxDropDownItems = 20;
            this.storeList.Name = "storeList";
            this.storeList.Size = new System.Drawing.Size(223, 21);
            this.storeList.TabIndex = 48;
            //
            // pictureStore
            //
            this.pictureStore.Image = RenvaTia.Properties.Resources.shoppingcart;
            this.pictureStore.Location = new System.Drawing.Point(23, 9);
            this.pictureStore.Name = "pictureStore";
            this.pictureStore.Size = new System.Drawing.Size(48, 48);
            this.pictureStore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureStore.TabIndex = 46;
            this.pictureStore.TabStop = false;
            //
            // wizardPagePrinter
            //
            this.wizardPagePrinter.Controls.Add(this.labelStandardInfo);
            this.wizardPagePrinter.Controls.Add(this.pictureStandardInfo);
            this.wizardPagePrinter.Controls.Add(this.labelTemplateList);
            this.wizardPagePrinter.Controls.Add(this.labelStandard);
            this.wizardPagePrinter.Controls.Add(this.pictureStandard);
            this.wizardPagePrinter.Controls.Add(this.paperList);
            this.wizardPagePrinter.Controls.Add(this.labelThermal);
            this.wizardPagePrinter.Controls.Add(this.pictureThermal);
            this.wizardPagePrinter.Controls.Add(this.labelFormat);
            this.wizardPagePrinter.Description = "Choose the label formats you print on.";
            this.wizardPagePrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPagePrinter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPagePrinter.Location = new System.Drawing.Point(0, 0);
            this.wizardPagePrinter.Name = "wizardPagePrinter";
            this.wizardPagePrinter.Size = new System.Drawing.Size(548, 271);
            this.wizardPagePrinter.TabIndex = 0;
            this.wizardPagePrinter.Title = "Printing";
            this.wizardPagePrinter.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnSteppingIntoPrinter));
            this.wizardPagePrinter.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnPrinterPageChanging));
            //
            // labelStandardInfo
            //
            this.labelStandardInfo.AutoSize = true;
            this.labelStandardInfo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelStandardInfo.Location = new System.Drawing.Point(102, 60);
            this.labelStandardInfo.Name = "labelStandardInfo";
            this.labelStandardInfo.Size = new System.Drawing.Size(301, 13);
            this.labelStandardInfo.TabIndex = 70;
            this.labelStandardInfo.Text = "You can change this at any time in the template settings.";
            //
            // pictureStandardInfo
            //
            this.pictureStandardInfo.Image = ((System.Drawing.Image)(resources.GetObject("pictureStandardInfo.Image")));
            this.pictureStandardInfo.Location = new System.Drawing.Point(82, 58);
            this.pictureStandardInfo.Name = "pictureStandardInfo";
            this.pictureStandardInfo.Size = new System.Drawing.Size(16, 16);
            this.pictureStandardInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureStandardInfo.TabIndex = 69;
            this.pictureStandardInfo.TabStop = false;
            //
            // labelTemplateList
            //
            this.labelTemplateList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemplateList.Location = new System.Drawing.Point(80, 29);
            this.labelTemplateList.Name = "labelTemplateList";
            this.labelTemplateList.ShowLabels = false;
            this.labelTemplateList.ShowPaperSize = false;
            this.labelTemplateList.Size = new System.Drawing.Size(280, 28);
            this.labelTemplateList.TabIndex = 68;
            //
            // labelStandard
            //
            this.labelStandard.AutoSize = true;
            this.labelStandard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStandard.Location = new System.Drawing.Point(78, 9);
            this.labelStandard.Name = "labelStandard";
            this.labelStandard.Size = new System.Drawing.Size(396, 13);
            this.labelStandard.TabIndex = 67;
            this.labelStandard.Text = "What kind of paper do you use for invoices and packing slips?";
            //
            // pictureStandard
            //
            this.pictureStandard.Image = RenvaTia.Properties.Resources.document1;
            this.pictureStandard.Location = new System.Drawing.Point(24, 9);
            this.pictureStandard.Name = "pictureStandard";
            this.pictureStandard.Size = new System.Drawing.Size(48, 48);
            this.pictureStandard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureStandard.TabIndex = 66;
            this.pictureStandard.TabStop = false;
            //
            // paperList
            //
            this.paperList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperList.Location = new System.Drawing.Point(80, 113);
            this.paperList.Name = "paperList";
            this.paperList.ShowLabels = false;
            this.paperList.ShowPaperSize = false;
            this.paperList.Size = new System.Drawing.Size(280, 28);
            this.paperList.TabIndex = 62;
            this.paperList.SelectionChanged += new System.EventHandler(this.OnFormatChanged);
            //
            // labelThermal
            //
            this.labelThermal.AutoSize = true;
            this.labelThermal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThermal.Location = new System.Drawing.Point(78, 93);
            this.labelThermal.Name = "labelThermal";
            this.labelThermal.Size = new System.Drawing.Size(258, 13);
            this.labelThermal.TabIndex = 61;
            this.labelThermal.Text = "What do you use to print shipping labels?";
            //
            // pictureThermal
            //
            this.pictureThermal.Image = RenvaTia.Properties.Resources.box_closed_with_label;
            this.pictureThermal.Location = new System.Drawing.Point(24, 93);
            this.pictureThermal.Name = "pictureThermal";
            this.pictureThermal.Size = new System.Drawing.Size(48, 48);
            this.pictureThermal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureThermal.TabIndex = 60;
            this.pictureThermal.TabStop = false;
            //
            // labelFormat
            //
            this.labelFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormat.Location = new System.Drawing.Point(71, 140);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(427, 117);
            this.labelFormat.TabIndex = 0;
            this.labelFormat.Visible = false;
            //
            // wizardPageFinish
            //
            this.wizardPageFinish.Controls.Add(this.pictureShip);
            this.wizardPageFinish.Controls.Add(this.pictureDownload);
            this.wizardPageFinish.Controls.Add(this.labelShip);
            this.wizardPageFinish.Controls.Add(this.labelShipTitle);
            this.wizardPageFinish.Controls.Add(this.labelDownload);
            this.wizardPageFinish.Controls.Add(this.labelDownloadTitle);
            this.wizardPageFinish.Controls.Add(this.labelFinished);
            this.wizardPageFinish.Controls.Add(this.labelFinishedTitle);
            this.wizardPageFinish.Controls.Add(this.pictureFinished);
            this.wizardPageFinish.Description = "Setup is now complete.";
            this.wizardPageFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPageFinish.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPageFinish.Location = new System.Drawing.Point(0, 0);
            this.wizardPageFinish.Name = "wizardPageFinish";
            this.wizardPageFinish.Size = new System.Drawing.Size(548, 271);
            this.wizardPageFinish.TabIndex = 0;
            this.wizardPageFinish.Title = "Setup Complete";
            //
            // pictureShip
            //
            this.pictureShip.Image = RenvaTia.Properties.Resources.box_closed32;
            this.pictureShip.Location = new System.Drawing.Point(65, 165);
            this.pictureShip.Name = "pictureShip";
            this.pictureShip.Size = new System.Drawing.Size(32, 32);
            this.pictureShip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureShip.TabIndex = 8;
            this.pictureShip.TabStop = false;
            //
            // pictureDownload
            //
            this.pictureDownload.Image = RenvaTia.Properties.Resources.nav_down_green;
            this.pictureDownload.Location = new System.Drawing.Point(65, 57);
            this.pictureDownload.Name = "pictureDownload";
            this.pictureDownload.Size = new System.Drawing.Size(32, 32);
            this.pictureDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureDownload.TabIndex = 7;
            this.pictureDownload.TabStop = false;
            //
            // labelShip
            //
            this.labelShip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelShip.Location = new System.Drawing.Point(103, 184);
            this.labelShip.Name = "labelShip";
            this.labelShip.Size = new System.Drawing.Size(414, 35);
            this.labelShip.TabIndex = 6;
            this.labelShip.Text = "Select the orders you want to ship and create labels for them.";
            //
            // labelShipTitle
            //
            this.labelShipTitle.AutoSize = true;
            this.labelShipTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShipTitle.Location = new System.Drawing.Point(103, 165);
            this.labelShipTitle.Name = "labelShipTitle";
            this.labelShipTitle.Size = new System.Drawing.Size(137, 13);
            this.labelShipTitle.TabIndex = 5;
            this.labelShipTitle.Text = "Ship your orders";
            //
            // labelDownload
            //
            this.labelDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelDownload.Location = new System.Drawing.Point(103, 75);
            this.labelDownload.Name = "labelDownload";
            this.labelDownload.Size = new System.Drawing.Size(430, 73);
            this.labelDownload.TabIndex = 4;
            this.labelDownload.Text = resources.GetString("labelDownload.Text");
            //
            // labelDownloadTitle
            //
            this.labelDownloadTitle.AutoSize = true;
            this.labelDownloadTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDownloadTitle.Location = new System.Drawing.Point(103, 57);
            this.labelDownloadTitle.Name = "labelDownloadTitle";
            this.labelDownloadTitle.Size = new System.Drawing.Size(119, 13);
            this.labelDownloadTitle.TabIndex = 3;
            this.labelDownloadTitle.Text = "Download your orders";
            //
            // labelFinished
            //
            this.labelFinished.AutoSize = true;
            this.labelFinished.Location = new System.Drawing.Point(64, 28);
            this.labelFinished.Name = "labelFinished";
            this.labelFinished.Size = new System.Drawing.Size(205, 13);
            this.labelFinished.TabIndex = 2;
            this.labelFinished.Text = "Here is what you can do next:";
            //
            // labelFinishedTitle
            //
            this.labelFinishedTitle.AutoSize = true;
            this.labelFinishedTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinishedTitle.Location = new System.Drawing.Point(62, 9);
            this.labelFinishedTitle.Name = "labelFinishedTitle";
            this.labelFinishedTitle.Size = new System.Drawing.Size(258, 13);
            this.labelFinishedTitle.TabIndex = 1;
            this.labelFinishedTitle.Text = "You are ready to start shipping!";
            //
            // pictureFinished
            //
            this.pictureFinished.Image = RenvaTia.Properties.Resources.hand_thumb_up1;
            this.pictureFinished.Location = new System.Drawing.Point(24, 9);
            this.pictureFinished.Name = "pictureFinished";
            this.pictureFinished.Size = new System.Drawing.Size(32, 32);
            this.pictureFinished.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureFinished.TabIndex = 0;
            this.pictureFinished.TabStop = false;
            //
            // SetupWizard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 378);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(564, 416);
            this.MinimumSize = new System.Drawing.Size(564, 416);
            this.Name = "SetupWizard";
            this.LastPageCancelable = true;
            this.Pages.AddRange(new RenvaTia.UI.Wizard.WizardPage[] {
            this.wizardPagePrinter,
            this.wizardPageStore,
            this.wizardPageFinish});
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Setup";
            this.Load += new System.EventHandler(this.OnLoad);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPageStore.ResumeLayout(false);
            this.wizardPageStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStore)).EndInit();
            this.wizardPagePrinter.ResumeLayout(false);
            this.wizardPagePrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStandardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureThermal)).EndInit();
            this.wizardPageFinish.ResumeLayout(false);
            this.wizardPageFinish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFinished)).EndInit();
            this.ResumeLayout(false);
        }

        private RenvaTia.UI.Wizard.WizardPage wizardPageStore;
        private RenvaTia.UI.Wizard.WizardPage wizardPagePrinter;
        private RenvaTia.Common.IO.Hardware.Printers.ThermalLanguageSelector labelFormat;
        private RenvaTia.Templates.Media.LabelSheetPreview paperList;
        private System.Windows.Forms.Label labelThermal;
        private System.Windows.Forms.PictureBox pictureThermal;
        private RenvaTia.Templates.Media.LabelSheetPreview labelTemplateList;
        private System.Windows.Forms.Label labelStandard;
        private System.Windows.Forms.PictureBox pictureStandard;
        private System.Windows.Forms.Label labelStandardInfo;
        private System.Windows.Forms.PictureBox pictureStandardInfo;
        private System.Windows.Forms.Label labelStoreInfo;
        private RenvaTia.UI.Controls.DropDownComboBox storeList;
        private System.Windows.Forms.PictureBox pictureStore;
        private System.Windows.Forms.RadioButton newRadioButton;
        private System.Windows.Forms.Label labelSkipInfo;
        private System.Windows.Forms.RadioButton skipRadioButton;
        private RenvaTia.UI.Wizard.WizardPage wizardPageFinish;
        private System.Windows.Forms.PictureBox pictureFinished;
        private System.Windows.Forms.Label labelFinished;
        private System.Windows.Forms.Label labelFinishedTitle;
        private System.Windows.Forms.Label labelDownloadTitle;
        private System.Windows.Forms.Label labelDownload;
        private System.Windows.Forms.Label labelShip;
        private System.Windows.Forms.Label labelShipTitle;
        private System.Windows.Forms.PictureBox pictureDownload;
        private System.Windows.Forms.PictureBox pictureShip;
    }
}
