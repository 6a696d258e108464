using RenvaTia.UI.Controls;
using System.Windows.Forms;
namespace RenvaTia.Shipping.Settings
{
    partial class RunShipmentRulePanel
    {
        /// <summary>
        /// Dispose of the form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Designer Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

                #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            RenvaTia.Templates.Tokens.DefaultTokenProvider defaultTokenSuggestionFactory1 = new RenvaTia.Templates.Tokens.DefaultTokenProvider();
            RenvaTia.Templates.Tokens.DefaultTokenProvider defaultTokenSuggestionFactory2 = new RenvaTia.Templates.Tokens.DefaultTokenProvider();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.shipmentPanel = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.processingOptionLabel = new System.Windows.Forms.Label();
            this.enabledProcessingOptionDropDown = new ObjectProcessingOptionDropDown();
            this.enableTestingOptionsCheckBox = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge12 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.iParcelGroup = new System.Windows.Forms.GroupBox();
            this.EnableTaggingCheckbox = new System.Windows.Forms.CheckBox();
            this.restrictBestRateCarriersCheckBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.queueUploadLabel = new System.Windows.Forms.Label();
            this.queueShipmentCheckBox = new System.Windows.Forms.CheckBox();
            this.enableTaggingCheckbox = new System.Windows.Forms.CheckBox();
            this.disableShippingAdditionsCheckBox = new System.Windows.Forms.CheckBox();
            this.disableShippingAdditionsLabel = new System.Windows.Forms.Label();
            this.iParcelEnabledCheckbox = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.DisableByDefaultCheckbox = new System.Windows.Forms.CheckBox();
            this.restrictCarriersTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.restrictCarriersLabel = new System.Windows.Forms.Label();
            this.bestRateGroup = new System.Windows.Forms.GroupBox();
            this.bestRateServicesControl = new ServiceSelectionControl();
            this.RestrictCarriersOption = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge10 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.TestingGroup = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge11 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.TestingLabel = new System.Windows.Forms.Label();
            this.testServerIndicatorCheckbox = new ShipmentTypeComboBox();
            this.SimpleLabelCheckbox = new System.Windows.Forms.CheckBox();
            this.GeneralGroup = new System.Windows.Forms.GroupBox();
            this.printLabelAutomaticallyLabel = new System.Windows.Forms.Label();
            this.iParcelAccountComboBox = new ShipmentTypeComboBox();
            this.printLabelAutomaticallyCheckBox = new System.Windows.Forms.CheckBox();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.runShipmentPanel = new System.Windows.Forms.TabPage();
            this.panelSettingsArea = new System.Windows.Forms.Panel();
            this.facilityTypeGroup = new System.Windows.Forms.GroupBox();
            this.kryptonBorderEdge13 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.facilityTypeComboBox = new ShipmentTypeComboBox();
            this.facilityTypeLabel = new System.Windows.Forms.Label();
            this.enableIParcelCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl.SuspendLayout();
            this.shipmentPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.iParcelGroup.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.bestRateGroup.SuspendLayout();
            this.TestingGroup.SuspendLayout();
            this.GeneralGroup.SuspendLayout();
            this.runShipmentPanel.SuspendLayout();
            this.facilityTypeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.shipmentPanel);
            this.tabControl.Controls.Add(this.runShipmentPanel);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(425, 1127);
            this.tabControl.TabIndex = 0;
            // 
            // shipmentPanel
            // 
            this.shipmentPanel.AutoScroll = true;
            this.shipmentPanel.Controls.Add(this.groupBox2);
            this.shipmentPanel.Controls.Add(this.iParcelGroup);
            this.shipmentPanel.Controls.Add(this.optionsGroup);
            this.shipmentPanel.Controls.Add(this.bestRateGroup);
            this.shipmentPanel.Controls.Add(this.TestingGroup);
            this.shipmentPanel.Controls.Add(this.GeneralGroup);
            this.shipmentPanel.Location = new System.Drawing.Point(4, 22);
            this.shipmentPanel.Name = "shipmentPanel";
            this.shipmentPanel.Padding = new System.Windows.Forms.Padding(3);
            this.shipmentPanel.Size = new System.Drawing.Size(417, 1101);
            this.shipmentPanel.TabIndex = 0;
            this.shipmentPanel.Text = "Shipment";
            this.shipmentPanel.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.processingOptionLabel);
            this.groupBox2.Controls.Add(this.enabledProcessingOptionDropDown);
            this.groupBox2.Controls.Add(this.enableTestingOptionsCheckBox);
            this.groupBox2.Controls.Add(this.kryptonBorderEdge12);
            this.groupBox2.Location = new System.Drawing.Point(6, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 83);
            this.groupBox2.TabIndex = 76;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // processingOptionLabel
            // 
            this.processingOptionLabel.AutoSize = true;
            this.processingOptionLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.processingOptionLabel.Location = new System.Drawing.Point(35, 48);
            this.processingOptionLabel.Name = "processingOptionLabel";
            this.processingOptionLabel.Size = new System.Drawing.Size(233, 13);
            this.processingOptionLabel.TabIndex = 103;
            this.processingOptionLabel.Text = "(Load shipment, find rates, and post processing)";
            this.processingOptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // enabledProcessingOptionDropDown
            // 
            this.enabledProcessingOptionDropDown.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.enabledProcessingOptionDropDown.Location = new System.Drawing.Point(35, 22);
            this.enabledProcessingOptionDropDown.Name = "enabledProcessingOptionDropDown";
            this.enabledProcessingOptionDropDown.Size = new System.Drawing.Size(267, 21);
            this.enabledProcessingOptionDropDown.State = false;
            this.enabledProcessingOptionDropDown.TabIndex = 101;
            // 
            // enableTestingOptionsCheckBox
            // 
            this.enableTestingOptionsCheckBox.AutoSize = true;
            this.enableTestingOptionsCheckBox.Location = new System.Drawing.Point(9, 25);
            this.enableTestingOptionsCheckBox.Name = "enableTestingOptionsCheckBox";
            this.enableTestingOptionsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.enableTestingOptionsCheckBox.TabIndex = 0;
            this.enableTestingOptionsCheckBox.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge12
            // 
            this.kryptonBorderEdge12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge12.AutoSize = false;
            this.kryptonBorderEdge12.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge12.Location = new System.Drawing.Point(29, 20);
            this.kryptonBorderEdge12.Name = "kryptonBorderEdge12";
            this.kryptonBorderEdge12.Size = new System.Drawing.Size(1, 52);
            this.kryptonBorderEdge12.Text = "kryptonBorderEdge12";
            // 
            // iParcelGroup
            // 
            this.iParcelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iParcelGroup.Controls.Add(this.EnableTaggingCheckbox);
            this.iParcelGroup.Controls.Add(this.restrictBestRateCarriersCheckBox);
            this.iParcelGroup.Controls.Add(this.label2);
            this.iParcelGroup.Controls.Add(this.queueUploadLabel);
            this.iParcelGroup.Controls.Add(this.queueShipmentCheckBox);
            this.iParcelGroup.Controls.Add(this.enableTaggingCheckbox);
            this.iParcelGroup.Controls.Add(this.disableShippingAdditionsCheckBox);
            this.iParcelGroup.Controls.Add(this.disableShippingAdditionsLabel);
            this.iParcelGroup.Controls.Add(this.iParcelEnabledCheckbox);
            this.iParcelGroup.Controls.Add(this.kryptonBorderEdge9);
            this.iParcelGroup.Location = new System.Drawing.Point(6, 371);
            this.iParcelGroup.Name = "iParcelGroup";
            this.iParcelGroup.Size = new System.Drawing.Size(405, 101);
            this.iParcelGroup.TabIndex = 75;
            this.iParcelGroup.TabStop = false;
            this.iParcelGroup.Text = "iParcel";
            // 
            // EnableTaggingCheckbox
            // 
            this.EnableTaggingCheckbox.AutoSize = true;
            this.EnableTaggingCheckbox.Checked = true;
            this.EnableTaggingCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EnableTaggingCheckbox.Location = new System.Drawing.Point(6, 68);
            this.EnableTaggingCheckbox.Name = "EnableTaggingCheckbox";
            this.EnableTaggingCheckbox.Size = new System.Drawing.Size(15, 14);
            this.EnableTaggingCheckbox.TabIndex = 75;
            this.EnableTaggingCheckbox.Tag = "";
            this.EnableTaggingCheckbox.UseVisualStyleBackColor = true;
            // 
            // restrictBestRateCarriersCheckBox
            // 
            this.restrictBestRateCarriersCheckBox.Location = new System.Drawing.Point(139, 65);
            this.restrictBestRateCarriersCheckBox.MaxLength = 32767;
            this.restrictBestRateCarriersCheckBox.Name = "restrictBestRateCarriersCheckBox";
            this.restrictBestRateCarriersCheckBox.Size = new System.Drawing.Size(222, 21);
            this.restrictBestRateCarriersCheckBox.TabIndex = 76;
            this.restrictBestRateCarriersCheckBox.TokenProvider = defaultTokenSuggestionFactory1;
            this.restrictBestRateCarriersCheckBox.Multiline = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(97, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Carrier";
            // 
            // queueUploadLabel
            // 
            this.queueUploadLabel.AutoSize = true;
            this.queueUploadLabel.BackColor = System.Drawing.Color.Transparent;
            this.queueUploadLabel.Location = new System.Drawing.Point(32, 68);
            this.queueUploadLabel.Name = "queueUploadLabel";
            this.queueUploadLabel.Size = new System.Drawing.Size(99, 13);
            this.queueUploadLabel.TabIndex = 77;
            this.queueUploadLabel.Text = "Queue upload:";
            // 
            // queueShipmentCheckBox
            // 
            this.queueShipmentCheckBox.AutoSize = true;
            this.queueShipmentCheckBox.Location = new System.Drawing.Point(139, 42);
            this.queueShipmentCheckBox.Name = "queueShipmentCheckBox";
            this.queueShipmentCheckBox.Size = new System.Drawing.Size(114, 17);
            this.queueShipmentCheckBox.TabIndex = 83;
            this.queueShipmentCheckBox.Text = "Queue shipment";
            this.queueShipmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableTaggingCheckbox
            // 
            this.enableTaggingCheckbox.AutoSize = true;
            this.enableTaggingCheckbox.Checked = true;
            this.enableTaggingCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableTaggingCheckbox.Location = new System.Drawing.Point(6, 43);
            this.enableTaggingCheckbox.Name = "enableTaggingCheckbox";
            this.enableTaggingCheckbox.Size = new System.Drawing.Size(15, 14);
            this.enableTaggingCheckbox.TabIndex = 82;
            this.enableTaggingCheckbox.Tag = "";
            this.enableTaggingCheckbox.UseVisualStyleBackColor = true;
            // 
            // disableShippingAdditionsCheckBox
            // 
            this.disableShippingAdditionsCheckBox.AutoSize = true;
            this.disableShippingAdditionsCheckBox.Location = new System.Drawing.Point(139, 19);
            this.disableShippingAdditionsCheckBox.Name = "disableShippingAdditionsCheckBox";
            this.disableShippingAdditionsCheckBox.Size = new System.Drawing.Size(94, 17);
            this.disableShippingAdditionsCheckBox.TabIndex = 78;
            this.disableShippingAdditionsCheckBox.Text = "Disable additions";
            this.disableShippingAdditionsCheckBox.UseVisualStyleBackColor = true;
            // 
            // disableShippingAdditionsLabel
            // 
            this.disableShippingAdditionsLabel.AutoSize = true;
            this.disableShippingAdditionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.disableShippingAdditionsLabel.Location = new System.Drawing.Point(39, 20);
            this.disableShippingAdditionsLabel.Name = "disableShippingAdditionsLabel";
            this.disableShippingAdditionsLabel.Size = new System.Drawing.Size(92, 13);
            this.disableShippingAdditionsLabel.TabIndex = 79;
            this.disableShippingAdditionsLabel.Text = "Shipping additions:";
            // 
            // iParcelEnabledCheckbox
            // 
            this.iParcelEnabledCheckbox.AutoSize = true;
            this.iParcelEnabledCheckbox.Checked = true;
            this.iParcelEnabledCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iParcelEnabledCheckbox.Location = new System.Drawing.Point(6, 20);
            this.iParcelEnabledCheckbox.Name = "iParcelEnabledCheckbox";
            this.iParcelEnabledCheckbox.Size = new System.Drawing.Size(15, 14);
            this.iParcelEnabledCheckbox.TabIndex = 77;
            this.iParcelEnabledCheckbox.Tag = "";
            this.iParcelEnabledCheckbox.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge9.AutoSize = false;
            this.kryptonBorderEdge9.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(29, 19);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(1, 70);
            this.kryptonBorderEdge9.Text = "kryptonBorderEdge9";
            // 
            // optionsGroup
            // 
            this.optionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsGroup.Controls.Add(this.kryptonBorderEdge6);
            this.optionsGroup.Controls.Add(this.DisableByDefaultCheckbox);
            this.optionsGroup.Controls.Add(this.restrictCarriersTextBox);
            this.optionsGroup.Controls.Add(this.restrictCarriersLabel);
            this.optionsGroup.Location = new System.Drawing.Point(6, 305);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(405, 60);
            this.optionsGroup.TabIndex = 12;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = "Selecting Best Rate Options";
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge6.AutoSize = false;
            this.kryptonBorderEdge6.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(29, 19);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(1, 29);
            this.kryptonBorderEdge6.Text = "kryptonBorderEdge6";
            // 
            // DisableByDefaultCheckbox
            // 
            this.DisableByDefaultCheckbox.AutoSize = true;
            this.DisableByDefaultCheckbox.Checked = true;
            this.DisableByDefaultCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisableByDefaultCheckbox.Location = new System.Drawing.Point(9, 26);
            this.DisableByDefaultCheckbox.Name = "DisableByDefaultCheckbox";
            this.DisableByDefaultCheckbox.Size = new System.Drawing.Size(15, 14);
            this.DisableByDefaultCheckbox.TabIndex = 2;
            this.DisableByDefaultCheckbox.Tag = "";
            this.DisableByDefaultCheckbox.UseVisualStyleBackColor = true;
            // 
            // restrictCarriersTextBox
            // 
            this.restrictCarriersTextBox.Location = new System.Drawing.Point(139, 23);
            this.restrictCarriersTextBox.MaxLength = 32767;
            this.restrictCarriersTextBox.Name = "restrictCarriersTextBox";
            this.restrictCarriersTextBox.Size = new System.Drawing.Size(222, 21);
            this.restrictCarriersTextBox.TabIndex = 3;
            this.restrictCarriersTextBox.TokenProvider = defaultTokenSuggestionFactory2;
            // 
            // restrictCarriersLabel
            // 
            this.restrictCarriersLabel.AutoSize = true;
            this.restrictCarriersLabel.BackColor = System.Drawing.Color.Transparent;
            this.restrictCarriersLabel.Location = new System.Drawing.Point(70, 26);
            this.restrictCarriersLabel.Name = "restrictCarriersLabel";
            this.restrictCarriersLabel.Size = new System.Drawing.Size(61, 13);
            this.restrictCarriersLabel.TabIndex = 70;
            this.restrictCarriersLabel.Text = "iParcel Account";
            // 
            // bestRateGroup
            // 
            this.bestRateGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bestRateGroup.Controls.Add(this.bestRateServicesControl);
            this.bestRateGroup.Controls.Add(this.RestrictCarriersOption);
            this.bestRateGroup.Controls.Add(this.kryptonBorderEdge10);
            this.bestRateGroup.Location = new System.Drawing.Point(6, 217);
            this.bestRateGroup.Name = "bestRateGroup";
            this.bestRateGroup.Size = new System.Drawing.Size(405, 82);
            this.bestRateGroup.TabIndex = 11;
            this.bestRateGroup.TabStop = false;
            this.bestRateGroup.Text = "Best Rate";
            // 
            // bestRateServicesControl
            // 
            this.bestRateServicesControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bestRateServicesControl.Location = new System.Drawing.Point(48, 21);
            this.bestRateServicesControl.Name = "bestRateServicesControl";
            this.bestRateServicesControl.Size = new System.Drawing.Size(316, 52);
            this.bestRateServicesControl.TabIndex = 97;
            // 
            // RestrictCarriersOption
            // 
            this.RestrictCarriersOption.AutoSize = true;
            this.RestrictCarriersOption.Location = new System.Drawing.Point(9, 25);
            this.RestrictCarriersOption.Name = "RestrictCarriersOption";
            this.RestrictCarriersOption.Size = new System.Drawing.Size(15, 14);
            this.RestrictCarriersOption.TabIndex = 0;
            this.RestrictCarriersOption.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge10
            // 
            this.kryptonBorderEdge10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge10.AutoSize = false;
            this.kryptonBorderEdge10.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge10.Location = new System.Drawing.Point(29, 20);
            this.kryptonBorderEdge10.Name = "kryptonBorderEdge10";
            this.kryptonBorderEdge10.Size = new System.Drawing.Size(1, 52);
            this.kryptonBorderEdge10.Text = "kryptonBorderEdge10";
            // 
            // TestingGroup
            // 
            this.TestingGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TestingGroup.Controls.Add(this.kryptonBorderEdge11);
            this.TestingGroup.Controls.Add(this.TestingLabel);
            this.TestingGroup.Controls.Add(this.testServerIndicatorCheckbox);
            this.TestingGroup.Controls.Add(this.SimpleLabelCheckbox);
            this.TestingGroup.Location = new System.Drawing.Point(6, 67);
            this.TestingGroup.Name = "TestingGroup";
            this.TestingGroup.Size = new System.Drawing.Size(405, 57);
            this.TestingGroup.TabIndex = 5;
            this.TestingGroup.TabStop = false;
            this.TestingGroup.Text = "Testing";
            // 
            // kryptonBorderEdge11
            // 
            this.kryptonBorderEdge11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge11.AutoSize = false;
            this.kryptonBorderEdge11.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge11.Location = new System.Drawing.Point(29, 18);
            this.kryptonBorderEdge11.Name = "kryptonBorderEdge11";
            this.kryptonBorderEdge11.Size = new System.Drawing.Size(1, 29);
            this.kryptonBorderEdge11.Text = "kryptonBorderEdge11";
            // 
            // TestingLabel
            // 
            this.TestingLabel.AutoSize = true;
            this.TestingLabel.BackColor = System.Drawing.Color.Transparent;
            this.TestingLabel.Location = new System.Drawing.Point(90, 24);
            this.TestingLabel.Name = "TestingLabel";
            this.TestingLabel.Size = new System.Drawing.Size(46, 13);
            this.TestingLabel.TabIndex = 52;
            this.TestingLabel.Text = "Testing";
            // 
            // testServerIndicatorCheckbox
            // 
            this.testServerIndicatorCheckbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testServerIndicatorCheckbox.FormattingEnabled = true;
            this.testServerIndicatorCheckbox.Location = new System.Drawing.Point(142, 21);
            this.testServerIndicatorCheckbox.Name = "testServerIndicatorCheckbox";
            this.testServerIndicatorCheckbox.PromptText = "(None Selected)";
            this.testServerIndicatorCheckbox.Size = new System.Drawing.Size(206, 21);
            this.testServerIndicatorCheckbox.TabIndex = 1;
            // 
            // SimpleLabelCheckbox
            // 
            this.SimpleLabelCheckbox.AutoSize = true;
            this.SimpleLabelCheckbox.Checked = true;
            this.SimpleLabelCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SimpleLabelCheckbox.Location = new System.Drawing.Point(9, 24);
            this.SimpleLabelCheckbox.Name = "SimpleLabelCheckbox";
            this.SimpleLabelCheckbox.Size = new System.Drawing.Size(15, 14);
            this.SimpleLabelCheckbox.TabIndex = 0;
            this.SimpleLabelCheckbox.Tag = "";
            this.SimpleLabelCheckbox.UseVisualStyleBackColor = true;
            // 
            // GeneralGroup
            // 
            this.GeneralGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GeneralGroup.Controls.Add(this.printLabelAutomaticallyLabel);
            this.GeneralGroup.Controls.Add(this.iParcelAccountComboBox);
            this.GeneralGroup.Controls.Add(this.printLabelAutomaticallyCheckBox);
            this.GeneralGroup.Controls.Add(this.kryptonBorderEdge8);
            this.GeneralGroup.Location = new System.Drawing.Point(6, 6);
            this.GeneralGroup.Name = "GeneralGroup";
            this.GeneralGroup.Size = new System.Drawing.Size(405, 55);
            this.GeneralGroup.TabIndex = 3;
            this.GeneralGroup.TabStop = false;
            this.GeneralGroup.Text = "General";
            // 
            // printLabelAutomaticallyLabel
            // 
            this.printLabelAutomaticallyLabel.AutoSize = true;
            this.printLabelAutomaticallyLabel.Location = new System.Drawing.Point(84, 23);
            this.printLabelAutomaticallyLabel.Name = "printLabelAutomaticallyLabel";
            this.printLabelAutomaticallyLabel.Size = new System.Drawing.Size(50, 13);
            this.printLabelAutomaticallyLabel.TabIndex = 16;
            this.printLabelAutomaticallyLabel.Text = "Printer to:";
            // 
            // iParcelAccountComboBox
            // 
            this.iParcelAccountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iParcelAccountComboBox.FormattingEnabled = true;
            this.iParcelAccountComboBox.Location = new System.Drawing.Point(142, 20);
            this.iParcelAccountComboBox.Name = "iParcelAccountComboBox";
            this.iParcelAccountComboBox.PromptText = "(None Selected)";
            this.iParcelAccountComboBox.Size = new System.Drawing.Size(206, 21);
            this.iParcelAccountComboBox.TabIndex = 1;
            // 
            // printLabelAutomaticallyCheckBox
            // 
            this.printLabelAutomaticallyCheckBox.AutoSize = true;
            this.printLabelAutomaticallyCheckBox.Checked = true;
            this.printLabelAutomaticallyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.printLabelAutomaticallyCheckBox.Location = new System.Drawing.Point(9, 23);
            this.printLabelAutomaticallyCheckBox.Name = "printLabelAutomaticallyCheckBox";
            this.printLabelAutomaticallyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.printLabelAutomaticallyCheckBox.TabIndex = 0;
            this.printLabelAutomaticallyCheckBox.Tag = "";
            this.printLabelAutomaticallyCheckBox.UseVisualStyleBackColor = true;
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge8.AutoSize = false;
            this.kryptonBorderEdge8.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(29, 17);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(1, 27);
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // runShipmentPanel
            // 
            this.runShipmentPanel.AutoScroll = true;
            this.runShipmentPanel.Controls.Add(this.panelSettingsArea);
            this.runShipmentPanel.Controls.Add(this.facilityTypeGroup);
            this.runShipmentPanel.Location = new System.Drawing.Point(4, 22);
            this.runShipmentPanel.Name = "runShipmentPanel";
            this.runShipmentPanel.Padding = new System.Windows.Forms.Padding(3);
            this.runShipmentPanel.Size = new System.Drawing.Size(417, 1101);
            this.runShipmentPanel.TabIndex = 1;
            this.runShipmentPanel.Text = "Run Shipment";
            this.runShipmentPanel.UseVisualStyleBackColor = true;
            // 
            // panelSettingsArea
            // 
            this.panelSettingsArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSettingsArea.Location = new System.Drawing.Point(6, 64);
            this.panelSettingsArea.Name = "panelSettingsArea";
            this.panelSettingsArea.Size = new System.Drawing.Size(405, 318);
            this.panelSettingsArea.TabIndex = 1;
            // 
            // facilityTypeGroup
            // 
            this.facilityTypeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.facilityTypeGroup.Controls.Add(this.kryptonBorderEdge13);
            this.facilityTypeGroup.Controls.Add(this.facilityTypeComboBox);
            this.facilityTypeGroup.Controls.Add(this.facilityTypeLabel);
            this.facilityTypeGroup.Controls.Add(this.enableIParcelCheckBox);
            this.facilityTypeGroup.Location = new System.Drawing.Point(6, 6);
            this.facilityTypeGroup.Name = "facilityTypeGroup";
            this.facilityTypeGroup.Size = new System.Drawing.Size(405, 52);
            this.facilityTypeGroup.TabIndex = 1;
            this.facilityTypeGroup.TabStop = false;
            this.facilityTypeGroup.Text = "Action";
            // 
            // kryptonBorderEdge13
            // 
            this.kryptonBorderEdge13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonBorderEdge13.AutoSize = false;
            this.kryptonBorderEdge13.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
            this.kryptonBorderEdge13.Location = new System.Drawing.Point(29, 17);
            this.kryptonBorderEdge13.Name = "kryptonBorderEdge13";
            this.kryptonBorderEdge13.Size = new System.Drawing.Size(1, 24);
            this.kryptonBorderEdge13.Text = "kryptonBorderEdge13";
            // 
            // facilityTypeComboBox
            // 
            this.facilityTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.facilityTypeComboBox.FormattingEnabled = true;
            this.facilityTypeComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.facilityTypeComboBox.Location = new System.Drawing.Point(108, 17);
            this.facilityTypeComboBox.Name = "facilityTypeComboBox";
            this.facilityTypeComboBox.PromptText = "(None Selected)";
            this.facilityTypeComboBox.Size = new System.Drawing.Size(72, 21);
            this.facilityTypeComboBox.TabIndex = 1;
            // 
            // facilityTypeLabel
            // 
            this.facilityTypeLabel.AutoSize = true;
            this.facilityTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.facilityTypeLabel.Location = new System.Drawing.Point(46, 21);
            this.facilityTypeLabel.Name = "facilityTypeLabel";
            this.facilityTypeLabel.Size = new System.Drawing.Size(56, 13);
            this.facilityTypeLabel.TabIndex = 71;
            this.facilityTypeLabel.Text = "Facility Type";
            // 
            // enableIParcelCheckBox
            // 
            this.enableIParcelCheckBox.AutoSize = true;
            this.enableIParcelCheckBox.Checked = true;
            this.enableIParcelCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableIParcelCheckBox.Location = new System.Drawing.Point(9, 20);
            this.enableIParcelCheckBox.Name = "enableIParcelCheckBox";
            this.enableIParcelCheckBox.Size = new System.Drawing.Size(15, 14);
            this.enableIParcelCheckBox.TabIndex = 0;
            this.enableIParcelCheckBox.Tag = "";
            this.enableIParcelCheckBox.UseVisualStyleBackColor = true;
            // 
            // RunShipmentRulePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "RunShipmentRulePanel";
            this.Size = new System.Drawing.Size(425, 1127);
            this.tabControl.ResumeLayout(false);
            this.shipmentPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.iParcelGroup.ResumeLayout(false);
            this.iParcelGroup.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.bestRateGroup.ResumeLayout(false);
            this.bestRateGroup.PerformLayout();
            this.TestingGroup.ResumeLayout(false);
            this.TestingGroup.PerformLayout();
            this.GeneralGroup.ResumeLayout(false);
            this.GeneralGroup.PerformLayout();
            this.runShipmentPanel.ResumeLayout(false);
            this.facilityTypeGroup.ResumeLayout(false);
            this.facilityTypeGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage shipmentPanel;
        private System.Windows.Forms.GroupBox TestingGroup;
        private System.Windows.Forms.CheckBox SimpleLabelCheckbox;
        private System.Windows.Forms.GroupBox GeneralGroup;
        private System.Windows.Forms.Label TestingLabel;
        private ShipmentTypeComboBox testServerIndicatorCheckbox;
        private System.Windows.Forms.CheckBox disableShippingAdditionsCheckBox;
        private System.Windows.Forms.Label disableShippingAdditionsLabel;
        private System.Windows.Forms.CheckBox enableIParcelCheckBox;
        private System.Windows.Forms.TabPage runShipmentPanel;
        private System.Windows.Forms.Panel panelSettingsArea;
        private System.Windows.Forms.GroupBox facilityTypeGroup;
        private ShipmentTypeComboBox iParcelAccountComboBox;
        private System.Windows.Forms.CheckBox queueShipmentCheckBox;
        private System.Windows.Forms.Label queueUploadLabel;
        private System.Windows.Forms.Label printLabelAutomaticallyLabel;
        private System.Windows.Forms.CheckBox printLabelAutomaticallyCheckBox;
        private System.Windows.Forms.CheckBox enableTaggingCheckbox;
        private ShipmentTypeComboBox facilityTypeComboBox;
        private System.Windows.Forms.Label facilityTypeLabel;
        private System.Windows.Forms.GroupBox iParcelGroup;
        private System.Windows.Forms.CheckBox DisableByDefaultCheckbox;
        private System.Windows.Forms.CheckBox iParcelEnabledCheckbox;
        private System.Windows.Forms.GroupBox optionsGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
        private RenvaTia.Templates.Tokens.TokenTextBox restrictCarriersTextBox;
        private System.Windows.Forms.GroupBox bestRateGroup;
        private ServiceSelectionControl bestRateServicesControl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label processingOptionLabel;
        private ObjectProcessingOptionDropDown enabledProcessingOptionDropDown;
        private System.Windows.Forms.CheckBox enableTestingOptionsCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge12;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge9;
        private System.Windows.Forms.CheckBox EnableTaggingCheckbox;
        private RenvaTia.Templates.Tokens.TokenTextBox restrictBestRateCarriersCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox RestrictCarriersOption;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge11;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge10;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge13;
        private System.Windows.Forms.Label restrictCarriersLabel;
    }
}
