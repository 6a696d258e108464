using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Settings;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Control for shipping panel scanning settings
    /// </summary>
    partial class SingleScanSettingsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.continuousShippingHelpLink = new RenvaTia.UI.Controls.HelpLink2();
            this.measureShortcutLabel = new RenvaTia.UI.Controls.HelpLink2();
            this.autoWeighHelpLink = new RenvaTia.UI.Controls.HelpLink2();
            this.groupBox1 = new System.Windows.Forms.CheckBox();
            this.hardwareScannerNoteLabel = new System.Windows.Forms.Label();
            this.propertiesButton = new System.Windows.Forms.Button();
            this.singleScanCustomizationCheckbox = new System.Windows.Forms.CheckBox();
            this.continuousShippingCheckbox = new System.Windows.Forms.CheckBox();
            this.labelTitle = new RenvaTia.UI.Controls.SectionHeader();
            this.checkingPropertiesLabel = new System.Windows.Forms.Label();
            this.customizeButton = new System.Windows.Forms.Button();
            this.motoWeight6UpgradeButton = new System.Windows.Forms.Button();
            this.requireVerificationCheckbox = new System.Windows.Forms.CheckBox();
            this.upgradeHelpLink = new RenvaTia.UI.Controls.HelpLink2();
            this.upgradeDescriptionLabel = new System.Windows.Forms.Label();
            this.labelTitle2 = new RenvaTia.UI.Controls.SectionHeader();
            this.singleScanConfirmationModeComboBox = new System.Windows.Forms.ComboBox();
            this.scaleFactsUserInterfaceLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // continuousShippingHelpLink
            // 
            this.continuousShippingHelpLink.HelpText = "Ships the order after it is scanned.";
            this.continuousShippingHelpLink.Location = new System.Drawing.Point(165, 48);
            this.continuousShippingHelpLink.Name = "continuousShippingHelpLink";
            this.continuousShippingHelpLink.Size = new System.Drawing.Size(12, 12);
            this.continuousShippingHelpLink.TabIndex = 40;
            this.continuousShippingHelpLink.SetCaption("*");
            // 
            // measureShortcutLabel
            // 
            this.measureShortcutLabel.HelpText = "The keyboard shortcut for this option.";
            this.measureShortcutLabel.Location = new System.Drawing.Point(225, 96);
            this.measureShortcutLabel.Name = "measureShortcutLabel";
            this.measureShortcutLabel.Size = new System.Drawing.Size(12, 12);
            this.measureShortcutLabel.TabIndex = 39;
            this.measureShortcutLabel.SetCaption("*");
            // 
            // autoWeighHelpLink
            // 
            this.autoWeighHelpLink.HelpText = "Records the scale weight when the order is scanned.";
            this.autoWeighHelpLink.Location = new System.Drawing.Point(257, 73);
            this.autoWeighHelpLink.Name = "autoWeighHelpLink";
            this.autoWeighHelpLink.Size = new System.Drawing.Size(13, 12);
            this.autoWeighHelpLink.TabIndex = 38;
            this.autoWeighHelpLink.SetCaption("*");
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Location = new System.Drawing.Point(39, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 17);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.Text = "Record weight as package weight (override)";
            this.groupBox1.UseVisualStyleBackColor = true;
            this.groupBox1.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // hardwareScannerNoteLabel
            // 
            this.hardwareScannerNoteLabel.AutoSize = true;
            this.hardwareScannerNoteLabel.ForeColor = System.Drawing.Color.Red;
            this.hardwareScannerNoteLabel.Location = new System.Drawing.Point(183, 47);
            this.hardwareScannerNoteLabel.Name = "hardwareScannerNoteLabel";
            this.hardwareScannerNoteLabel.Size = new System.Drawing.Size(97, 13);
            this.hardwareScannerNoteLabel.TabIndex = 36;
            this.hardwareScannerNoteLabel.Text = "(No scales found)";
            // 
            // propertiesButton
            // 
            this.propertiesButton.Location = new System.Drawing.Point(425, 42);
            this.propertiesButton.Name = "propertiesButton";
            this.propertiesButton.Size = new System.Drawing.Size(108, 23);
            this.propertiesButton.TabIndex = 35;
            this.propertiesButton.Text = "Properties...";
            this.propertiesButton.UseVisualStyleBackColor = true;
            this.propertiesButton.Click += new System.EventHandler(this.OnShowProperties);
            // 
            // singleScanCustomizationCheckbox
            // 
            this.singleScanCustomizationCheckbox.AutoSize = true;
            this.singleScanCustomizationCheckbox.Location = new System.Drawing.Point(39, 94);
            this.singleScanCustomizationCheckbox.Name = "singleScanCustomizationCheckbox";
            this.singleScanCustomizationCheckbox.Size = new System.Drawing.Size(184, 17);
            this.singleScanCustomizationCheckbox.TabIndex = 34;
            this.singleScanCustomizationCheckbox.Text = "Customize single scan shipping";
            this.singleScanCustomizationCheckbox.UseVisualStyleBackColor = true;
            this.singleScanCustomizationCheckbox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // continuousShippingCheckbox
            // 
            this.continuousShippingCheckbox.AutoSize = true;
            this.continuousShippingCheckbox.Location = new System.Drawing.Point(20, 46);
            this.continuousShippingCheckbox.Name = "continuousShippingCheckbox";
            this.continuousShippingCheckbox.Size = new System.Drawing.Size(142, 17);
            this.continuousShippingCheckbox.TabIndex = 33;
            this.continuousShippingCheckbox.Text = "Continuous single scan shipping";
            this.continuousShippingCheckbox.UseVisualStyleBackColor = true;
            this.continuousShippingCheckbox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.Location = new System.Drawing.Point(10, 10);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(523, 22);
            this.labelTitle.TabIndex = 42;
            this.labelTitle.Text = "USB scales";
            // 
            // checkingPropertiesLabel
            // 
            this.checkingPropertiesLabel.Location = new System.Drawing.Point(17, 123);
            this.checkingPropertiesLabel.Name = "checkingPropertiesLabel";
            this.checkingPropertiesLabel.Size = new System.Drawing.Size(406, 29);
            this.checkingPropertiesLabel.TabIndex = 44;
            this.checkingPropertiesLabel.Text = "Checks properties for available scales found";
            // 
            // customizeButton
            // 
            this.customizeButton.Location = new System.Drawing.Point(425, 123);
            this.customizeButton.Name = "customizeButton";
            this.customizeButton.Size = new System.Drawing.Size(108, 24);
            this.customizeButton.TabIndex = 45;
            this.customizeButton.Text = "Customize...";
            this.customizeButton.UseVisualStyleBackColor = true;
            this.customizeButton.Click += new System.EventHandler(this.OnCustomizeSingleScanming);
            // 
            // motoWeight6UpgradeButton
            // 
            this.motoWeight6UpgradeButton.Location = new System.Drawing.Point(425, 165);
            this.motoWeight6UpgradeButton.Name = "motoWeight6UpgradeButton";
            this.motoWeight6UpgradeButton.Size = new System.Drawing.Size(108, 23);
            this.motoWeight6UpgradeButton.TabIndex = 46;
            this.motoWeight6UpgradeButton.Text = "More Information";
            this.motoWeight6UpgradeButton.UseVisualStyleBackColor = true;
            this.motoWeight6UpgradeButton.Click += new System.EventHandler(this.OnMotoWeightUpgradeButtonClick);
            // 
            // requireVerificationCheckbox
            // 
            this.requireVerificationCheckbox.AutoSize = true;
            this.requireVerificationCheckbox.Enabled = false;
            this.requireVerificationCheckbox.Location = new System.Drawing.Point(20, 243);
            this.requireVerificationCheckbox.Name = "requireVerificationCheckbox";
            this.requireVerificationCheckbox.Size = new System.Drawing.Size(281, 17);
            this.requireVerificationCheckbox.TabIndex = 47;
            this.requireVerificationCheckbox.Text = "Require verification to ship orders (RenvaTia PLUS)";
            this.requireVerificationCheckbox.UseVisualStyleBackColor = true;
            this.requireVerificationCheckbox.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // upgradeHelpLink
            // 
            this.upgradeHelpLink.HelpText = "This option requires an upgraded edition.";
            this.upgradeHelpLink.Location = new System.Drawing.Point(308, 244);
            this.upgradeHelpLink.Name = "upgradeHelpLink";
            this.upgradeHelpLink.Size = new System.Drawing.Size(12, 12);
            this.upgradeHelpLink.TabIndex = 48;
            this.upgradeHelpLink.SetCaption("*");
            // 
            // upgradeDescriptionLabel
            // 
            this.upgradeDescriptionLabel.Location = new System.Drawing.Point(17, 165);
            this.upgradeDescriptionLabel.Name = "upgradeDescriptionLabel";
            this.upgradeDescriptionLabel.Size = new System.Drawing.Size(406, 34);
            this.upgradeDescriptionLabel.TabIndex = 49;
            this.upgradeDescriptionLabel.Text = "Learn more about the options available for your edition.";
            // 
            // labelTitle2
            // 
            this.labelTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle2.Location = new System.Drawing.Point(10, 207);
            this.labelTitle2.Name = "labelTitle2";
            this.labelTitle2.Size = new System.Drawing.Size(523, 22);
            this.labelTitle2.TabIndex = 43;
            this.labelTitle2.Text = "Hardware scales";
            // 
            // scaleFactsUserInterfaceLabel
            // 
            this.scaleFactsUserInterfaceLabel.Location = new System.Drawing.Point(18, 271);
            this.scaleFactsUserInterfaceLabel.Name = "scaleFactsUserInterfaceLabel";
            this.scaleFactsUserInterfaceLabel.Size = new System.Drawing.Size(621, 69);
            this.scaleFactsUserInterfaceLabel.TabIndex = 50;
            this.scaleFactsUserInterfaceLabel.Text = "What scale do you use?";
            // 
            // singleScanConfirmationModeComboBox
            // 
            this.singleScanConfirmationModeComboBox.DataSource = System.Enum.GetValues(typeof(SingleScanConfirmationMode))
                .Cast<SingleScanConfirmationMode>()
                .Select(mode => new KeyValuePair<SingleScanConfirmationMode, string>(mode, EnumDescriptions.GetDescription(mode)))
                .ToList();
            this.singleScanConfirmationModeComboBox.DisplayMember = "Value";
            this.singleScanConfirmationModeComboBox.ValueMember = "Key";
            this.singleScanConfirmationModeComboBox.Location = new System.Drawing.Point(330, 268);
            this.singleScanConfirmationModeComboBox.Name = "singleScanConfirmationModeComboBox";
            this.singleScanConfirmationModeComboBox.Size = new System.Drawing.Size(115, 39);
            this.singleScanConfirmationModeComboBox.TabIndex = 51;
            // 
            // SingleScanSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.motoWeight6UpgradeButton);
            this.Controls.Add(this.labelTitle2);
            this.Controls.Add(this.upgradeDescriptionLabel);
            this.Controls.Add(this.upgradeHelpLink);
            this.Controls.Add(this.requireVerificationCheckbox);
            this.Controls.Add(this.customizeButton);
            this.Controls.Add(this.checkingPropertiesLabel);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.continuousShippingHelpLink);
            this.Controls.Add(this.measureShortcutLabel);
            this.Controls.Add(this.autoWeighHelpLink);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.hardwareScannerNoteLabel);
            this.Controls.Add(this.propertiesButton);
            this.Controls.Add(this.singleScanCustomizationCheckbox);
            this.Controls.Add(this.continuousShippingCheckbox);
            this.Controls.Add(this.singleScanConfirmationModeComboBox);
            this.Controls.Add(this.scaleFactsUserInterfaceLabel);
            this.Name = "SingleScanSettingsControl";
            this.Size = new System.Drawing.Size(547, 500);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RenvaTia.UI.Controls.HelpLink2 continuousShippingHelpLink;
        private RenvaTia.UI.Controls.HelpLink2 measureShortcutLabel;
        private RenvaTia.UI.Controls.HelpLink2 autoWeighHelpLink;
        private System.Windows.Forms.CheckBox groupBox1;
        private System.Windows.Forms.Label hardwareScannerNoteLabel;
        private System.Windows.Forms.Button propertiesButton;
        private System.Windows.Forms.CheckBox singleScanCustomizationCheckbox;
        private System.Windows.Forms.CheckBox continuousShippingCheckbox;
        private RenvaTia.UI.Controls.SectionHeader labelTitle;
        private System.Windows.Forms.Label checkingPropertiesLabel;
        private System.Windows.Forms.Button customizeButton;
        private System.Windows.Forms.Button motoWeight6UpgradeButton;
        private System.Windows.Forms.CheckBox requireVerificationCheckbox;
        private RenvaTia.UI.Controls.HelpLink2 upgradeHelpLink;
        private System.Windows.Forms.Label upgradeDescriptionLabel;
        private RenvaTia.UI.Controls.SectionHeader labelTitle2;
        private System.Windows.Forms.ComboBox singleScanConfirmationModeComboBox;
        private System.Windows.Forms.Label scaleFactsUserInterfaceLabel;
    }
}
