namespace RenvaTia.Shipping.Settings
{
    partial class ShippingSettingsWizard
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

        private void InitializeComponent()
        {
            this.createPrintExampleWizardPage = new RenvaTia.UI.Wizard.WizardPage();
            this.wizardPage1 = new RenvaTia.UI.Wizard.WizardPage();
            this.exampleLabelsImage = new System.Windows.Forms.PictureBox();
            this.printExampleCheckbox = new System.Windows.Forms.CheckBox();
            printExample = new System.Windows.Forms.Label();
            this.boxClosed = new System.Windows.Forms.PictureBox();
            this.wizardPage2 = new RenvaTia.UI.Wizard.WizardPage();
            this.printerChoiceLabel = new System.Windows.Forms.Label();
            this.printerChoice = new RenvaTia.UI.Controls.DropDownComboBox();
            this.chooseYourPrinterLabel = new System.Windows.Forms.Label();
            this.printerImage = new System.Windows.Forms.PictureBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exampleLabelsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerImage)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.wizardPage2);
            // 
            // pictureBox
            // 
            this.topPanelImage.Image = global::RenvaTia.Properties.Resources.box_closed;
            this.topPanelImage.Location = new System.Drawing.Point(469, 4);
            this.topPanelImage.Size = new System.Drawing.Size(48, 48);
            this.topPanelImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // createPrintExampleWizardPage
            // 
            this.createPrintExampleWizardPage.Description = "";
            this.createPrintExampleWizardPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.createPrintExampleWizardPage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createPrintExampleWizardPage.Location = new System.Drawing.Point(0, 0);
            this.createPrintExampleWizardPage.Name = "createPrintExampleWizardPage";
            this.createPrintExampleWizardPage.Size = new System.Drawing.Size(526, 278);
            this.createPrintExampleWizardPage.TabIndex = 0;
            this.createPrintExampleWizardPage.Title = "";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.exampleLabelsImage);
            this.wizardPage1.Controls.Add(this.printExampleCheckbox);
            this.wizardPage1.Controls.Add(printExample);
            this.wizardPage1.Controls.Add(this.boxClosed);
            this.wizardPage1.Description = "";
            this.wizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(526, 278);
            this.wizardPage1.TabIndex = 0;
            this.wizardPage1.Title = "";
            this.wizardPage1.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnPageChanging));
            // 
            // exampleLabelsImage
            // 
            this.exampleLabelsImage.Image = global::RenvaTia.Properties.Resources.document_plain_shipping_labels;
            this.exampleLabelsImage.Location = new System.Drawing.Point(92, 56);
            this.exampleLabelsImage.Name = "";
            this.exampleLabelsImage.Size = new System.Drawing.Size(175, 175);
            this.exampleLabelsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.exampleLabelsImage.TabIndex = 71;
            this.exampleLabelsImage.TabStop = false;
            // 
            // printExampleCheckbox
            // 
            this.printExampleCheckbox.AutoSize = true;
            this.printExampleCheckbox.Checked = true;
            this.printExampleCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.printExampleCheckbox.Location = new System.Drawing.Point(81, 31);
            this.printExampleCheckbox.Name = "printExampleCheckbox";
            this.printExampleCheckbox.Size = new System.Drawing.Size(239, 17);
            this.printExampleCheckbox.TabIndex = 70;
            this.printExampleCheckbox.Text = "";
            this.printExampleCheckbox.UseVisualStyleBackColor = true;
            this.printExampleCheckbox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // printExample
            // 
            printExample.AutoSize = true;
            printExample.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            printExample.Location = new System.Drawing.Point(78, 11);
            printExample.Name = "printExample";
            printExample.Size = new System.Drawing.Size(80, 13);
            printExample.TabIndex = 69;
            printExample.Text = "";
            // 
            // boxClosed
            // 
            this.boxClosed.Image = global::RenvaTia.Properties.Resources.form_blue1;
            this.boxClosed.Location = new System.Drawing.Point(23, 9);
            this.boxClosed.Name = "boxClosed";
            this.boxClosed.Size = new System.Drawing.Size(48, 48);
            this.boxClosed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.boxClosed.TabIndex = 68;
            this.boxClosed.TabStop = false;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.printerChoiceLabel);
            this.wizardPage2.Controls.Add(this.printerChoice);
            this.wizardPage2.Controls.Add(this.chooseYourPrinterLabel);
            this.wizardPage2.Controls.Add(this.printerImage);
            this.wizardPage2.Description = "";
            this.wizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(526, 278);
            this.wizardPage2.TabIndex = 0;
            this.wizardPage2.Title = "";
            // 
            // printerChoiceLabel
            // 
            this.printerChoiceLabel.AutoSize = true;
            this.printerChoiceLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.printerChoiceLabel.Location = new System.Drawing.Point(94, 57);
            this.printerChoiceLabel.Name = "printerChoiceLabel";
            this.printerChoiceLabel.Size = new System.Drawing.Size(338, 13);
            this.printerChoiceLabel.TabIndex = 55;
            this.printerChoiceLabel.Text = "";
            // 
            // printerChoice
            // 
            this.printerChoice.FormattingEnabled = true;
            this.printerChoice.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.printerChoice.Location = new System.Drawing.Point(97, 30);
            this.printerChoice.MaxDropDownItems = 20;
            this.printerChoice.Name = "printerChoice";
            this.printerChoice.Size = new System.Drawing.Size(223, 21);
            this.printerChoice.TabIndex = 54;
            // 
            // chooseYourPrinterLabel
            // 
            this.chooseYourPrinterLabel.AutoSize = true;
            this.chooseYourPrinterLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseYourPrinterLabel.Location = new System.Drawing.Point(79, 10);
            this.chooseYourPrinterLabel.Name = "chooseYourPrinterLabel";
            this.chooseYourPrinterLabel.Size = new System.Drawing.Size(198, 13);
            this.chooseYourPrinterLabel.TabIndex = 53;
            this.chooseYourPrinterLabel.Text = "";
            // 
            // printerImage
            // 
            this.printerImage.Image = global::RenvaTia.Properties.Resources.truck_blue1;
            this.printerImage.Location = new System.Drawing.Point(23, 10);
            this.printerImage.Name = "printerImage";
            this.printerImage.Size = new System.Drawing.Size(48, 48);
            this.printerImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.printerImage.TabIndex = 52;
            this.printerImage.TabStop = false;
            // 
            // ShippingSettingsWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "";
            this.LastPageCancelable = true;
            this.Pages.AddRange(new RenvaTia.UI.Wizard.WizardPage[] {
            this.wizardPage2,
            this.wizardPage1,
            this.createPrintExampleWizardPage});
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "";
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exampleLabelsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerImage)).EndInit();
            this.ResumeLayout(false);
        }

        private RenvaTia.UI.Wizard.WizardPage createPrintExampleWizardPage;
        private RenvaTia.UI.Wizard.WizardPage wizardPage1;
        private System.Windows.Forms.PictureBox boxClosed;
        private System.Windows.Forms.CheckBox printExampleCheckbox;
        private System.Windows.Forms.Label printExample;
        private System.Windows.Forms.PictureBox exampleLabelsImage;
        private RenvaTia.UI.Wizard.WizardPage wizardPage2;
        private System.Windows.Forms.Label printerChoiceLabel;
        private RenvaTia.UI.Controls.DropDownComboBox printerChoice;
        private System.Windows.Forms.Label chooseYourPrinterLabel;
        private System.Windows.Forms.PictureBox printerImage;
    }
}
