/*
 * Builds the four wizard pages and their controls, and wires their handlers.
 */
using RenvaTia.UI.Wizard;

namespace RenvaTia.Common.IO.Hardware.Printers
{
    partial class PrinterSetupDialog
    {
        private void InitializeComponent()
        {
            this.wizardPage1 = new RenvaTia.UI.Wizard.WizardPage();
            this.printerLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toggleReturnLabel = new System.Windows.Forms.Label();
            this.getDescriptionLabel = new System.Windows.Forms.Label();
            this.toggleReturnNoRadio = new System.Windows.Forms.RadioButton();
            this.toggleReturnYesRadio = new System.Windows.Forms.RadioButton();
            this.verifyCommunicationBowser = new System.Windows.Forms.Button();
            this.captureSpoolMemo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printerImage = new System.Windows.Forms.PictureBox();
            this.printerNamelabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wizardPage2 = new RenvaTia.UI.Wizard.WizardPage();
            this.graphicsTitleLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.enableGraphicsLabel = new System.Windows.Forms.Label();
            this.enableGraphicsDescriptionLabel = new System.Windows.Forms.Label();
            this.enableGraphicsNoRadio = new System.Windows.Forms.RadioButton();
            this.enableGraphicsYesRadio = new System.Windows.Forms.RadioButton();
            this.verifyGraphicsButton = new System.Windows.Forms.Button();
            this.wizardPage3 = new RenvaTia.UI.Wizard.WizardPage();
            this.printerAccessMessageLabel = new System.Windows.Forms.Label();
            this.warningDetailLabel = new System.Windows.Forms.Label();
            this.doesNotHavePermissionFailedLabel = new System.Windows.Forms.Label();
            this.warningImage = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toggleCommandsOnLabel = new System.Windows.Forms.Label();
            this.toggleCommandsOnDescriptionLabel = new System.Windows.Forms.Label();
            this.toggleCommandsOnNoRadio = new System.Windows.Forms.RadioButton();
            this.toggleCommandsOnYesRadio = new System.Windows.Forms.RadioButton();
            this.verifyAccessRadioButton = new System.Windows.Forms.Button();
            this.completionPage = new RenvaTia.UI.Wizard.WizardPage();
            this.labelResult = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.topPanel.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printerImage)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningImage)).BeginInit();
            this.panel2.SuspendLayout();
            this.completionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(277, 318);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(358, 318);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(196, 318);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.wizardPage3);
            this.mainPanel.Size = new System.Drawing.Size(445, 246);
            // 
            // etchedLine
            // 
            this.etchedLine.Location = new System.Drawing.Point(0, 308);
            this.etchedLine.Size = new System.Drawing.Size(449, 2);
            // 
            // topPanelImage
            // 
            this.topPanelImage.Image = global::RenvaTia.Properties.Resources.printer21;
            this.topPanelImage.Location = new System.Drawing.Point(390, 3);
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(445, 56);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.printerLabel);
            this.wizardPage1.Controls.Add(this.panel1);
            this.wizardPage1.Controls.Add(this.verifyCommunicationBowser);
            this.wizardPage1.Controls.Add(this.captureSpoolMemo);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.printerImage);
            this.wizardPage1.Controls.Add(this.printerNamelabel);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Description = "This utility is is to help you register with RenvaTia your printer if it is n" +
    "ot in the list.";
            this.wizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(445, 246);
            this.wizardPage1.TabIndex = 0;
            this.wizardPage1.Title = "Printer Configuration Utility";
            this.wizardPage1.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnNextClick));
            // 
            // printerLabel
            // 
            this.printerLabel.AutoSize = true;
            this.printerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerLabel.Location = new System.Drawing.Point(35, 32);
            this.printerLabel.Name = "printerLabel";
            this.printerLabel.Size = new System.Drawing.Size(43, 13);
            this.printerLabel.TabIndex = 57;
            this.printerLabel.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toggleReturnLabel);
            this.panel1.Controls.Add(this.getDescriptionLabel);
            this.panel1.Controls.Add(this.toggleReturnNoRadio);
            this.panel1.Controls.Add(this.toggleReturnYesRadio);
            this.panel1.Location = new System.Drawing.Point(18, 142);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(397, 76);
            this.panel1.TabIndex = 56;
            this.panel1.Visible = false;
            // 
            // toggleReturnLabel
            // 
            this.toggleReturnLabel.AutoSize = true;
            this.toggleReturnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleReturnLabel.Location = new System.Drawing.Point(3, 6);
            this.toggleReturnLabel.Name = "toggleReturnLabel";
            this.toggleReturnLabel.Size = new System.Drawing.Size(43, 13);
            this.toggleReturnLabel.TabIndex = 55;
            this.toggleReturnLabel.Text = "Prompt";
            // 
            // getDescriptionLabel
            // 
            this.getDescriptionLabel.AutoSize = true;
            this.getDescriptionLabel.Location = new System.Drawing.Point(17, 26);
            this.getDescriptionLabel.Name = "getDescriptionLabel";
            this.getDescriptionLabel.Size = new System.Drawing.Size(348, 13);
            this.getDescriptionLabel.TabIndex = 49;
            this.getDescriptionLabel.Text = "This will tell you if your printer accepts Thermal EPL or ZPL commands from ShipW" +
    "orks";
            // 
            // toggleReturnNoRadio
            // 
            this.toggleReturnNoRadio.AutoSize = true;
            this.toggleReturnNoRadio.Location = new System.Drawing.Point(82, 45);
            this.toggleReturnNoRadio.Name = "toggleReturnNoRadio";
            this.toggleReturnNoRadio.Size = new System.Drawing.Size(38, 17);
            this.toggleReturnNoRadio.TabIndex = 54;
            this.toggleReturnNoRadio.TabStop = true;
            this.toggleReturnNoRadio.Text = "No";
            this.toggleReturnNoRadio.UseVisualStyleBackColor = true;
            // 
            // toggleReturnYesRadio
            // 
            this.toggleReturnYesRadio.AutoSize = true;
            this.toggleReturnYesRadio.Location = new System.Drawing.Point(34, 45);
            this.toggleReturnYesRadio.Name = "toggleReturnYesRadio";
            this.toggleReturnYesRadio.Size = new System.Drawing.Size(42, 17);
            this.toggleReturnYesRadio.TabIndex = 53;
            this.toggleReturnYesRadio.TabStop = true;
            this.toggleReturnYesRadio.Text = "Yes";
            this.toggleReturnYesRadio.UseVisualStyleBackColor = true;
            // 
            // verifyCommunicationBowser
            // 
            this.verifyCommunicationBowser.Location = new System.Drawing.Point(38, 116);
            this.verifyCommunicationBowser.Name = "verifyCommunicationBowser";
            this.verifyCommunicationBowser.Size = new System.Drawing.Size(75, 23);
            this.verifyCommunicationBowser.TabIndex = 52;
            this.verifyCommunicationBowser.Text = "continue";
            this.verifyCommunicationBowser.UseVisualStyleBackColor = true;
            this.verifyCommunicationBowser.Click += new System.EventHandler(this.VerifyAccessRadioClick);
            // 
            // captureSpoolMemo
            // 
            this.captureSpoolMemo.AutoSize = true;
            this.captureSpoolMemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captureSpoolMemo.Location = new System.Drawing.Point(21, 61);
            this.captureSpoolMemo.Name = "captureSpoolMemo";
            this.captureSpoolMemo.Size = new System.Drawing.Size(68, 13);
            this.captureSpoolMemo.TabIndex = 48;
            this.captureSpoolMemo.Text = "Printer Messages:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "This printer driver is not supported by RenvaTia";
            // 
            // printerImage
            // 
            this.printerImage.Image = global::RenvaTia.Properties.Resources.printer2;
            this.printerImage.Location = new System.Drawing.Point(81, 31);
            this.printerImage.Name = "printerImage";
            this.printerImage.Size = new System.Drawing.Size(16, 16);
            this.printerImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.printerImage.TabIndex = 45;
            this.printerImage.TabStop = false;
            // 
            // printerNamelabel
            // 
            this.printerNamelabel.AutoSize = true;
            this.printerNamelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerNamelabel.Location = new System.Drawing.Point(99, 32);
            this.printerNamelabel.Name = "printerNamelabel";
            this.printerNamelabel.Size = new System.Drawing.Size(107, 13);
            this.printerNamelabel.TabIndex = 44;
            this.printerNamelabel.Text = "Printer:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(37, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(337, 29);
            this.label3.TabIndex = 43;
            this.label3.Text = "This printer name will be suitable.";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.graphicsTitleLabel);
            this.wizardPage2.Controls.Add(this.panel3);
            this.wizardPage2.Controls.Add(this.verifyGraphicsButton);
            this.wizardPage2.Description = "If Graphic verification is successful you may select the Lanuage associated wit" +
    "h your printer.";
            this.wizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPage2.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(445, 246);
            this.wizardPage2.TabIndex = 0;
            this.wizardPage2.Title = "Graphics Test";
            this.wizardPage2.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnNextClick));
            // 
            // graphicsTitleLabel
            // 
            this.graphicsTitleLabel.AutoSize = true;
            this.graphicsTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphicsTitleLabel.Location = new System.Drawing.Point(20, 9);
            this.graphicsTitleLabel.Name = "graphicsTitleLabel";
            this.graphicsTitleLabel.Size = new System.Drawing.Size(188, 13);
            this.graphicsTitleLabel.TabIndex = 60;
            this.graphicsTitleLabel.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.enableGraphicsLabel);
            this.panel3.Controls.Add(this.enableGraphicsDescriptionLabel);
            this.panel3.Controls.Add(this.enableGraphicsNoRadio);
            this.panel3.Controls.Add(this.enableGraphicsYesRadio);
            this.panel3.Location = new System.Drawing.Point(17, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(380, 76);
            this.panel3.TabIndex = 59;
            this.panel3.Visible = false;
            // 
            // enableGraphicsLabel
            // 
            this.enableGraphicsLabel.AutoSize = true;
            this.enableGraphicsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableGraphicsLabel.Location = new System.Drawing.Point(3, 6);
            this.enableGraphicsLabel.Name = "enableGraphicsLabel";
            this.enableGraphicsLabel.Size = new System.Drawing.Size(43, 13);
            this.enableGraphicsLabel.TabIndex = 55;
            this.enableGraphicsLabel.Text = "Prompt";
            // 
            // enableGraphicsDescriptionLabel
            // 
            this.enableGraphicsDescriptionLabel.AutoSize = true;
            this.enableGraphicsDescriptionLabel.Location = new System.Drawing.Point(17, 26);
            this.enableGraphicsDescriptionLabel.Name = "enableGraphicsDescriptionLabel";
            this.enableGraphicsDescriptionLabel.Size = new System.Drawing.Size(348, 13);
            this.enableGraphicsDescriptionLabel.TabIndex = 49;
            this.enableGraphicsDescriptionLabel.Text = "";
            // 
            // enableGraphicsNoRadio
            // 
            this.enableGraphicsNoRadio.AutoSize = true;
            this.enableGraphicsNoRadio.Location = new System.Drawing.Point(82, 45);
            this.enableGraphicsNoRadio.Name = "enableGraphicsNoRadio";
            this.enableGraphicsNoRadio.Size = new System.Drawing.Size(38, 17);
            this.enableGraphicsNoRadio.TabIndex = 54;
            this.enableGraphicsNoRadio.TabStop = true;
            this.enableGraphicsNoRadio.Text = "No";
            this.enableGraphicsNoRadio.UseVisualStyleBackColor = true;
            // 
            // enableGraphicsYesRadio
            // 
            this.enableGraphicsYesRadio.AutoSize = true;
            this.enableGraphicsYesRadio.Location = new System.Drawing.Point(34, 45);
            this.enableGraphicsYesRadio.Name = "enableGraphicsYesRadio";
            this.enableGraphicsYesRadio.Size = new System.Drawing.Size(42, 17);
            this.enableGraphicsYesRadio.TabIndex = 53;
            this.enableGraphicsYesRadio.TabStop = true;
            this.enableGraphicsYesRadio.Text = "Yes";
            this.enableGraphicsYesRadio.UseVisualStyleBackColor = true;
            // 
            // verifyGraphicsButton
            // 
            this.verifyGraphicsButton.Location = new System.Drawing.Point(37, 31);
            this.verifyGraphicsButton.Name = "verifyGraphicsButton";
            this.verifyGraphicsButton.Size = new System.Drawing.Size(75, 23);
            this.verifyGraphicsButton.TabIndex = 58;
            this.verifyGraphicsButton.Text = "";
            this.verifyGraphicsButton.UseVisualStyleBackColor = true;
            this.verifyGraphicsButton.Click += new System.EventHandler(this.VerifyAccessRadioClick);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.printerAccessMessageLabel);
            this.wizardPage3.Controls.Add(this.warningDetailLabel);
            this.wizardPage3.Controls.Add(this.doesNotHavePermissionFailedLabel);
            this.wizardPage3.Controls.Add(this.warningImage);
            this.wizardPage3.Controls.Add(this.panel2);
            this.wizardPage3.Controls.Add(this.verifyAccessRadioButton);
            this.wizardPage3.Description = "Verify Printer Access before requesting RenvaTia for protected access.";
            this.wizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPage3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(445, 246);
            this.wizardPage3.TabIndex = 0;
            this.wizardPage3.Title = "Verify Printer Access before requesting RenvaTia for protected access.";
            this.wizardPage3.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnNextClick));
            // 
            // printerAccessMessageLabel
            // 
            this.printerAccessMessageLabel.AutoSize = true;
            this.printerAccessMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerAccessMessageLabel.Location = new System.Drawing.Point(20, 9);
            this.printerAccessMessageLabel.Name = "printerAccessMessageLabel";
            this.printerAccessMessageLabel.Size = new System.Drawing.Size(314, 13);
            this.printerAccessMessageLabel.TabIndex = 66;
            this.printerAccessMessageLabel.Text = "Verify Printer Access before requesting RenvaTia for protected access.";
            // 
            // warningDetailLabel
            // 
            this.warningDetailLabel.AutoSize = true;
            this.warningDetailLabel.Location = new System.Drawing.Point(59, 55);
            this.warningDetailLabel.Name = "warningDetailLabel";
            this.warningDetailLabel.Size = new System.Drawing.Size(344, 13);
            this.warningDetailLabel.TabIndex = 65;
            this.warningDetailLabel.Text = "";
            // 
            // doesNotHavePermissionFailedLabel
            // 
            this.doesNotHavePermissionFailedLabel.AutoSize = true;
            this.doesNotHavePermissionFailedLabel.Location = new System.Drawing.Point(58, 36);
            this.doesNotHavePermissionFailedLabel.Name = "doesNotHavePermissionFailedLabel";
            this.doesNotHavePermissionFailedLabel.Size = new System.Drawing.Size(55, 13);
            this.doesNotHavePermissionFailedLabel.TabIndex = 64;
            this.doesNotHavePermissionFailedLabel.Text = "Failed";
            // 
            // warningImage
            // 
            this.warningImage.Image = global::RenvaTia.Properties.Resources.exclamation16;
            this.warningImage.Location = new System.Drawing.Point(40, 35);
            this.warningImage.Name = "warningImage";
            this.warningImage.Size = new System.Drawing.Size(16, 16);
            this.warningImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.warningImage.TabIndex = 63;
            this.warningImage.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toggleCommandsOnLabel);
            this.panel2.Controls.Add(this.toggleCommandsOnDescriptionLabel);
            this.panel2.Controls.Add(this.toggleCommandsOnNoRadio);
            this.panel2.Controls.Add(this.toggleCommandsOnYesRadio);
            this.panel2.Location = new System.Drawing.Point(17, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(384, 76);
            this.panel2.TabIndex = 62;
            this.panel2.Visible = false;
            // 
            // toggleCommandsOnLabel
            // 
            this.toggleCommandsOnLabel.AutoSize = true;
            this.toggleCommandsOnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleCommandsOnLabel.Location = new System.Drawing.Point(3, 6);
            this.toggleCommandsOnLabel.Name = "toggleCommandsOnLabel";
            this.toggleCommandsOnLabel.Size = new System.Drawing.Size(43, 13);
            this.toggleCommandsOnLabel.TabIndex = 55;
            this.toggleCommandsOnLabel.Text = "Toggle Commands on to send Prompt Page";
            // 
            // toggleCommandsOnDescriptionLabel
            // 
            this.toggleCommandsOnDescriptionLabel.AutoSize = true;
            this.toggleCommandsOnDescriptionLabel.Location = new System.Drawing.Point(17, 26);
            this.toggleCommandsOnDescriptionLabel.Name = "toggleCommandsOnDescriptionLabel";
            this.toggleCommandsOnDescriptionLabel.Size = new System.Drawing.Size(333, 13);
            this.toggleCommandsOnDescriptionLabel.TabIndex = 49;
            this.toggleCommandsOnDescriptionLabel.Text = "";
            // 
            // toggleCommandsOnNoRadio
            // 
            this.toggleCommandsOnNoRadio.AutoSize = true;
            this.toggleCommandsOnNoRadio.Location = new System.Drawing.Point(82, 45);
            this.toggleCommandsOnNoRadio.Name = "toggleCommandsOnNoRadio";
            this.toggleCommandsOnNoRadio.Size = new System.Drawing.Size(38, 17);
            this.toggleCommandsOnNoRadio.TabIndex = 54;
            this.toggleCommandsOnNoRadio.TabStop = true;
            this.toggleCommandsOnNoRadio.Text = "No";
            this.toggleCommandsOnNoRadio.UseVisualStyleBackColor = true;
            // 
            // toggleCommandsOnYesRadio
            // 
            this.toggleCommandsOnYesRadio.AutoSize = true;
            this.toggleCommandsOnYesRadio.Location = new System.Drawing.Point(34, 45);
            this.toggleCommandsOnYesRadio.Name = "toggleCommandsOnYesRadio";
            this.toggleCommandsOnYesRadio.Size = new System.Drawing.Size(42, 17);
            this.toggleCommandsOnYesRadio.TabIndex = 53;
            this.toggleCommandsOnYesRadio.TabStop = true;
            this.toggleCommandsOnYesRadio.Text = "Yes";
            this.toggleCommandsOnYesRadio.UseVisualStyleBackColor = true;
            // 
            // verifyAccessRadioButton
            // 
            this.verifyAccessRadioButton.Location = new System.Drawing.Point(38, 78);
            this.verifyAccessRadioButton.Name = "verifyAccessRadioButton";
            this.verifyAccessRadioButton.Size = new System.Drawing.Size(75, 23);
            this.verifyAccessRadioButton.TabIndex = 61;
            this.verifyAccessRadioButton.Text = "verify";
            this.verifyAccessRadioButton.UseVisualStyleBackColor = true;
            this.verifyAccessRadioButton.Click += new System.EventHandler(this.VerifyAccessRadioClick);
            // 
            // completionPage
            // 
            this.completionPage.Controls.Add(this.labelResult);
            this.completionPage.Controls.Add(this.labelMessage);
            this.completionPage.Controls.Add(this.pictureBox);
            this.completionPage.Description = "";
            this.completionPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completionPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.completionPage.Location = new System.Drawing.Point(0, 0);
            this.completionPage.Name = "completionPage";
            this.completionPage.Size = new System.Drawing.Size(445, 246);
            this.completionPage.TabIndex = 0;
            this.completionPage.Title = "Wizard Complete";
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResult.Location = new System.Drawing.Point(321, 12);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(26, 13);
            this.labelResult.TabIndex = 4;
            this.labelResult.Text = "";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(43, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(281, 13);
            this.labelMessage.TabIndex = 3;
            this.labelMessage.Text = "Successfully wrote thermal data to the selected printer.";
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::RenvaTia.Properties.Resources.check16;
            this.pictureBox.Location = new System.Drawing.Point(24, 10);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(16, 16);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 2;
            this.pictureBox.TabStop = false;
            // 
            // PrinterSetupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 353);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PrinterSetupDialog";
            this.LastPageCancelable = true;
            this.Pages.AddRange(new RenvaTia.UI.Wizard.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.completionPage});
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RenvaTia Printer Configuration";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printerImage)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningImage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.completionPage.ResumeLayout(false);
            this.completionPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
