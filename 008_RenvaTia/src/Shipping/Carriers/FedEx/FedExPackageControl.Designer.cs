namespace RenvaTia.Shipping.Carriers.FedEx
{
    partial class FedExPackageControl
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkDangerousGoodsEnabled = new System.Windows.Forms.CheckBox();
            this.labelPriorityAlert = new System.Windows.Forms.Label();
            this.textDangerousGoodsEmergencyPhone = new System.Windows.Forms.TextBox();
            this.checkBatteryDetailsSubtype = new System.Windows.Forms.CheckBox();
            this.priorityAlert = new RenvaTia.Shipping.Carriers.FedEx.PriorityAlertProfileControl();
            this.comboType = new System.Windows.Forms.ComboBox();
            this.checkPriorityAlert = new System.Windows.Forms.CheckBox();
            this.comboBatteryDetailsSubtype = new System.Windows.Forms.ComboBox();
            this.textDangerousGoodsOfferor = new System.Windows.Forms.TextBox();
            this.labelBatteryDetailsSubtype = new System.Windows.Forms.Label();
            this.labelDGType = new System.Windows.Forms.Label();
            this.checkBatteryDetailsPacking = new System.Windows.Forms.CheckBox();
            this.labelAccessibilityType = new System.Windows.Forms.Label();
            this.comboBatteryDetailsPacking = new System.Windows.Forms.ComboBox();
            this.labelDangerousGoodsEmergencyPhone = new System.Windows.Forms.Label();
            this.labelBatteryDetailsPacking = new System.Windows.Forms.Label();
            this.labelDangerousGoodsOfferor = new System.Windows.Forms.Label();
            this.checkBatteryDetailsMaterial = new System.Windows.Forms.CheckBox();
            this.dangerousGoodsEnabled = new System.Windows.Forms.CheckBox();
            this.comboBatteryDetailsMaterial = new System.Windows.Forms.ComboBox();
            this.labelHazardousMaterial = new System.Windows.Forms.Label();
            this.labelBatteryDetailsMaterial = new System.Windows.Forms.Label();
            this.comboAccessibilityType = new System.Windows.Forms.ComboBox();
            this.checkHazardousMaterialPackingInstructions = new System.Windows.Forms.CheckBox();
            this.labelHazardousMaterialClass = new System.Windows.Forms.Label();
            this.labelHazardousMaterialPackingInstructions = new System.Windows.Forms.Label();
            this.labelDangerousGoods = new System.Windows.Forms.Label();
            this.textHazardousPacking = new System.Windows.Forms.TextBox();
            this.textHazardousClass = new System.Windows.Forms.TextBox();
            this.checkAuthorization = new System.Windows.Forms.CheckBox();
            this.textHazardousNumber = new System.Windows.Forms.TextBox();
            this.labelAuthorization = new System.Windows.Forms.Label();
            this.checkType = new System.Windows.Forms.CheckBox();
            this.textAuthorization = new System.Windows.Forms.TextBox();
            this.checkAccessibilityType = new System.Windows.Forms.CheckBox();
            this.checkPackingDetailsCargoAircraftOnly = new System.Windows.Forms.CheckBox();
            this.checkDangerousGoodsEmergencyPhone = new System.Windows.Forms.CheckBox();
            this.checkCargoAircraftOnly = new System.Windows.Forms.CheckBox();
            this.checkDangerousGoodsOfferor = new System.Windows.Forms.CheckBox();
            this.labelPackingDetailsCargoAircraftOnly = new System.Windows.Forms.Label();
            this.checkHazardousMaterialNumber = new System.Windows.Forms.CheckBox();
            this.numberOfContainers = new RenvaTia.UI.Controls.NumberTextBox();
            this.checkHazardousMaterialClass = new System.Windows.Forms.CheckBox();
            this.checkNumberOfContainers = new System.Windows.Forms.CheckBox();
            this.labelPackingCount = new System.Windows.Forms.Label();
            this.labelNumberOfContainers = new System.Windows.Forms.Label();
            this.checkPackagingCount = new System.Windows.Forms.CheckBox();
            this.checkPackageType = new System.Windows.Forms.CheckBox();
            this.labelDangerousGoodsCargoAircraftOnly = new System.Windows.Forms.Label();
            this.labelContainerType = new System.Windows.Forms.Label();
            this.dangerousGoodsCargoAircraftOnly = new System.Windows.Forms.CheckBox();
            this.textContainerType = new System.Windows.Forms.TextBox();
            this.checkDangerousGoodsCargoAircraftOnly = new System.Windows.Forms.CheckBox();
            this.checkSignatoryPlace = new System.Windows.Forms.CheckBox();
            this.labelHazardousMaterialProperName = new System.Windows.Forms.Label();
            this.textSignatoryPlace = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.textHazardousDescription = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.labelSignatoryPlace = new System.Windows.Forms.Label();
            this.labelHazardousMaterialPackingGroup = new System.Windows.Forms.Label();
            this.checkSignatureTitle = new System.Windows.Forms.CheckBox();
            this.comboHazardousPackingGroup = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.checkSignatureContact = new System.Windows.Forms.CheckBox();
            this.labelHazardousMaterialQuantity = new System.Windows.Forms.Label();
            this.textSignatoryContact = new System.Windows.Forms.TextBox();
            this.checkHazardousMaterialProperName = new System.Windows.Forms.CheckBox();
            this.textSignatoryTitle = new System.Windows.Forms.TextBox();
            this.checkHazardousMaterialPackingGroup = new System.Windows.Forms.CheckBox();
            this.labelSignatoryTitle = new System.Windows.Forms.Label();
            this.checkHazardousQuantity = new System.Windows.Forms.CheckBox();
            this.labelSignatoryContact = new System.Windows.Forms.Label();
            this.hazardousQuantity = new RenvaTia.Shipping.Carriers.FedEx.HazardousMaterialProfileControl();
            this.packagingCount = new RenvaTia.UI.Controls.NumberTextBox();
            this.checkBoxContainsAlcohol = new System.Windows.Forms.CheckBox();
            this.labelAlcohol = new System.Windows.Forms.Label();
            this.checkContainsAlcohol = new System.Windows.Forms.CheckBox();
            this.checkBoxDryIceWeight = new System.Windows.Forms.CheckBox();
            this.dryIceWeight = new RenvaTia.UI.Controls.WeightInput();
            this.labelDryIceWeight = new System.Windows.Forms.Label();
            this.topBorder = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.checkDimensions = new System.Windows.Forms.CheckBox();
            this.checkWeight = new System.Windows.Forms.CheckBox();
            this.weight = new RenvaTia.UI.Controls.WeightInput();
            this.labelWeight = new System.Windows.Forms.Label();
            this.labelDimensions = new System.Windows.Forms.Label();
            this.dimensionsProfile = new RenvaTia.Shipping.Editing.DimensionsProfileEditor();
            this.middleBorder = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.bottomBorder = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.checkBoxContainsAlcohol);
            this.groupBox1.Controls.Add(this.labelAlcohol);
            this.groupBox1.Controls.Add(this.checkContainsAlcohol);
            this.groupBox1.Controls.Add(this.checkBoxDryIceWeight);
            this.groupBox1.Controls.Add(this.dryIceWeight);
            this.groupBox1.Controls.Add(this.labelDryIceWeight);
            this.groupBox1.Controls.Add(this.topBorder);
            this.groupBox1.Controls.Add(this.checkDimensions);
            this.groupBox1.Controls.Add(this.checkWeight);
            this.groupBox1.Controls.Add(this.weight);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.labelDimensions);
            this.groupBox1.Controls.Add(this.dimensionsProfile);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Box {0}";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkDangerousGoodsEnabled);
            this.panel1.Controls.Add(this.labelPriorityAlert);
            this.panel1.Controls.Add(this.textDangerousGoodsEmergencyPhone);
            this.panel1.Controls.Add(this.checkBatteryDetailsSubtype);
            this.panel1.Controls.Add(this.priorityAlert);
            this.panel1.Controls.Add(this.comboType);
            this.panel1.Controls.Add(this.checkPriorityAlert);
            this.panel1.Controls.Add(this.comboBatteryDetailsSubtype);
            this.panel1.Controls.Add(this.textDangerousGoodsOfferor);
            this.panel1.Controls.Add(this.labelBatteryDetailsSubtype);
            this.panel1.Controls.Add(this.labelDGType);
            this.panel1.Controls.Add(this.checkBatteryDetailsPacking);
            this.panel1.Controls.Add(this.labelAccessibilityType);
            this.panel1.Controls.Add(this.comboBatteryDetailsPacking);
            this.panel1.Controls.Add(this.labelDangerousGoodsEmergencyPhone);
            this.panel1.Controls.Add(this.labelBatteryDetailsPacking);
            this.panel1.Controls.Add(this.labelDangerousGoodsOfferor);
            this.panel1.Controls.Add(this.checkBatteryDetailsMaterial);
            this.panel1.Controls.Add(this.dangerousGoodsEnabled);
            this.panel1.Controls.Add(this.comboBatteryDetailsMaterial);
            this.panel1.Controls.Add(this.labelHazardousMaterial);
            this.panel1.Controls.Add(this.labelBatteryDetailsMaterial);
            this.panel1.Controls.Add(this.comboAccessibilityType);
            this.panel1.Controls.Add(this.checkHazardousMaterialPackingInstructions);
            this.panel1.Controls.Add(this.labelHazardousMaterialClass);
            this.panel1.Controls.Add(this.labelHazardousMaterialPackingInstructions);
            this.panel1.Controls.Add(this.labelDangerousGoods);
            this.panel1.Controls.Add(this.textHazardousPacking);
            this.panel1.Controls.Add(this.textHazardousClass);
            this.panel1.Controls.Add(this.checkAuthorization);
            this.panel1.Controls.Add(this.textHazardousNumber);
            this.panel1.Controls.Add(this.labelAuthorization);
            this.panel1.Controls.Add(this.checkType);
            this.panel1.Controls.Add(this.textAuthorization);
            this.panel1.Controls.Add(this.checkAccessibilityType);
            this.panel1.Controls.Add(this.checkPackingDetailsCargoAircraftOnly);
            this.panel1.Controls.Add(this.checkDangerousGoodsEmergencyPhone);
            this.panel1.Controls.Add(this.checkCargoAircraftOnly);
            this.panel1.Controls.Add(this.checkDangerousGoodsOfferor);
            this.panel1.Controls.Add(this.labelPackingDetailsCargoAircraftOnly);
            this.panel1.Controls.Add(this.checkHazardousMaterialNumber);
            this.panel1.Controls.Add(this.numberOfContainers);
            this.panel1.Controls.Add(this.checkHazardousMaterialClass);
            this.panel1.Controls.Add(this.checkNumberOfContainers);
            this.panel1.Controls.Add(this.labelPackingCount);
            this.panel1.Controls.Add(this.labelNumberOfContainers);
            this.panel1.Controls.Add(this.checkPackagingCount);
            this.panel1.Controls.Add(this.checkPackageType);
            this.panel1.Controls.Add(this.labelDangerousGoodsCargoAircraftOnly);
            this.panel1.Controls.Add(this.labelContainerType);
            this.panel1.Controls.Add(this.dangerousGoodsCargoAircraftOnly);
            this.panel1.Controls.Add(this.textContainerType);
            this.panel1.Controls.Add(this.checkDangerousGoodsCargoAircraftOnly);
            this.panel1.Controls.Add(this.checkSignatoryPlace);
            this.panel1.Controls.Add(this.labelHazardousMaterialProperName);
            this.panel1.Controls.Add(this.textSignatoryPlace);
            this.panel1.Controls.Add(this.textHazardousDescription);
            this.panel1.Controls.Add(this.labelSignatoryPlace);
            this.panel1.Controls.Add(this.labelHazardousMaterialPackingGroup);
            this.panel1.Controls.Add(this.checkSignatureTitle);
            this.panel1.Controls.Add(this.comboHazardousPackingGroup);
            this.panel1.Controls.Add(this.checkSignatureContact);
            this.panel1.Controls.Add(this.labelHazardousMaterialQuantity);
            this.panel1.Controls.Add(this.textSignatoryContact);
            this.panel1.Controls.Add(this.checkHazardousMaterialProperName);
            this.panel1.Controls.Add(this.textSignatoryTitle);
            this.panel1.Controls.Add(this.checkHazardousMaterialPackingGroup);
            this.panel1.Controls.Add(this.labelSignatoryTitle);
            this.panel1.Controls.Add(this.checkHazardousQuantity);
            this.panel1.Controls.Add(this.labelSignatoryContact);
            this.panel1.Controls.Add(this.hazardousQuantity);
            this.panel1.Controls.Add(this.packagingCount);
            this.panel1.Location = new System.Drawing.Point(367, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 170);
            this.panel1.TabIndex = 154;
            this.panel1.Visible = false;
            // 
            // checkDangerousGoodsEnabled
            // 
            this.checkDangerousGoodsEnabled.AutoSize = true;
            this.checkDangerousGoodsEnabled.Checked = true;
            this.checkDangerousGoodsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDangerousGoodsEnabled.Location = new System.Drawing.Point(8, 3);
            this.checkDangerousGoodsEnabled.Name = "checkDangerousGoodsEnabled";
            this.checkDangerousGoodsEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkDangerousGoodsEnabled.TabIndex = 10;
            this.checkDangerousGoodsEnabled.Tag = "";
            this.checkDangerousGoodsEnabled.UseVisualStyleBackColor = true;
            // 
            // labelPriorityAlert
            // 
            this.labelPriorityAlert.AutoSize = true;
            this.labelPriorityAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelPriorityAlert.Location = new System.Drawing.Point(102, 610);
            this.labelPriorityAlert.Name = "labelPriorityAlert";
            this.labelPriorityAlert.Size = new System.Drawing.Size(51, 13);
            this.labelPriorityAlert.TabIndex = 100;
            this.labelPriorityAlert.Text = "Priority Alert:";
            this.labelPriorityAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textDangerousGoodsEmergencyPhone
            // 
            this.textDangerousGoodsEmergencyPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDangerousGoodsEmergencyPhone.Location = new System.Drawing.Point(159, 83);
            this.textDangerousGoodsEmergencyPhone.Name = "textDangerousGoodsEmergencyPhone";
            this.textDangerousGoodsEmergencyPhone.Size = new System.Drawing.Size(171, 21);
            this.textDangerousGoodsEmergencyPhone.TabIndex = 17;
            // 
            // checkBatteryDetailsSubtype
            // 
            this.checkBatteryDetailsSubtype.AutoSize = true;
            this.checkBatteryDetailsSubtype.Checked = true;
            this.checkBatteryDetailsSubtype.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBatteryDetailsSubtype.Location = new System.Drawing.Point(8, 600);
            this.checkBatteryDetailsSubtype.Name = "checkBatteryDetailsSubtype";
            this.checkBatteryDetailsSubtype.Size = new System.Drawing.Size(15, 14);
            this.checkBatteryDetailsSubtype.TabIndex = 52;
            this.checkBatteryDetailsSubtype.Tag = "";
            this.checkBatteryDetailsSubtype.UseVisualStyleBackColor = true;
            // 
            // priorityAlert
            // 
            this.priorityAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priorityAlert.Location = new System.Drawing.Point(75, 620);
            this.priorityAlert.Name = "priorityAlert";
            this.priorityAlert.Size = new System.Drawing.Size(309, 138);
            this.priorityAlert.SetSuspended(true);
            this.priorityAlert.TabIndex = 7;
            // 
            // comboType
            // 
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboType.FormattingEnabled = true;
            this.comboType.Location = new System.Drawing.Point(159, 27);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(171, 21);
            this.comboType.TabIndex = 13;
            this.comboType.Tag = "";
            // 
            // checkPriorityAlert
            // 
            this.checkPriorityAlert.AutoSize = true;
            this.checkPriorityAlert.Checked = true;
            this.checkPriorityAlert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPriorityAlert.Location = new System.Drawing.Point(8, 620);
            this.checkPriorityAlert.Name = "checkPriorityAlert";
            this.checkPriorityAlert.Size = new System.Drawing.Size(15, 14);
            this.checkPriorityAlert.TabIndex = 6;
            this.checkPriorityAlert.Tag = "";
            this.checkPriorityAlert.UseVisualStyleBackColor = true;
            // 
            // comboBatteryDetailsSubtype
            // 
            this.comboBatteryDetailsSubtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBatteryDetailsSubtype.FormattingEnabled = true;
            this.comboBatteryDetailsSubtype.Location = new System.Drawing.Point(159, 600);
            this.comboBatteryDetailsSubtype.Name = "comboBatteryDetailsSubtype";
            this.comboBatteryDetailsSubtype.Size = new System.Drawing.Size(171, 21);
            this.comboBatteryDetailsSubtype.TabIndex = 53;
            this.comboBatteryDetailsSubtype.Tag = "";
            // 
            // textDangerousGoodsOfferor
            // 
            this.textDangerousGoodsOfferor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDangerousGoodsOfferor.Location = new System.Drawing.Point(159, 110);
            this.textDangerousGoodsOfferor.Name = "textDangerousGoodsOfferor";
            this.textDangerousGoodsOfferor.Size = new System.Drawing.Size(171, 21);
            this.textDangerousGoodsOfferor.TabIndex = 19;
            // 
            // labelBatteryDetailsSubtype
            // 
            this.labelBatteryDetailsSubtype.AutoSize = true;
            this.labelBatteryDetailsSubtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBatteryDetailsSubtype.Location = new System.Drawing.Point(52, 597);
            this.labelBatteryDetailsSubtype.Name = "labelBatteryDetailsSubtype";
            this.labelBatteryDetailsSubtype.Size = new System.Drawing.Size(99, 13);
            this.labelBatteryDetailsSubtype.TabIndex = 152;
            this.labelBatteryDetailsSubtype.Text = "Regulatory Type:";
            this.labelBatteryDetailsSubtype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDGType
            // 
            this.labelDGType.AutoSize = true;
            this.labelDGType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDGType.Location = new System.Drawing.Point(77, 30);
            this.labelDGType.Name = "labelDGType";
            this.labelDGType.Size = new System.Drawing.Size(76, 13);
            this.labelDGType.TabIndex = 25;
            this.labelDGType.Text = "Fedex Section:";
            this.labelDGType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBatteryDetailsPacking
            // 
            this.checkBatteryDetailsPacking.AutoSize = true;
            this.checkBatteryDetailsPacking.Checked = true;
            this.checkBatteryDetailsPacking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBatteryDetailsPacking.Location = new System.Drawing.Point(8, 572);
            this.checkBatteryDetailsPacking.Name = "checkBatteryDetailsPacking";
            this.checkBatteryDetailsPacking.Size = new System.Drawing.Size(15, 14);
            this.checkBatteryDetailsPacking.TabIndex = 50;
            this.checkBatteryDetailsPacking.Tag = "";
            this.checkBatteryDetailsPacking.UseVisualStyleBackColor = true;
            // 
            // labelAccessibilityType
            // 
            this.labelAccessibilityType.AutoSize = true;
            this.labelAccessibilityType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelAccessibilityType.Location = new System.Drawing.Point(58, 58);
            this.labelAccessibilityType.Name = "labelAccessibilityType";
            this.labelAccessibilityType.Size = new System.Drawing.Size(95, 13);
            this.labelAccessibilityType.TabIndex = 24;
            this.labelAccessibilityType.Text = "Is Dangerous Goods Accessible?";
            this.labelAccessibilityType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBatteryDetailsPacking
            // 
            this.comboBatteryDetailsPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBatteryDetailsPacking.FormattingEnabled = true;
            this.comboBatteryDetailsPacking.Location = new System.Drawing.Point(159, 570);
            this.comboBatteryDetailsPacking.Name = "comboBatteryDetailsPacking";
            this.comboBatteryDetailsPacking.Size = new System.Drawing.Size(171, 21);
            this.comboBatteryDetailsPacking.TabIndex = 51;
            this.comboBatteryDetailsPacking.Tag = "";
            // 
            // labelDangerousGoodsEmergencyPhone
            // 
            this.labelDangerousGoodsEmergencyPhone.AutoSize = true;
            this.labelDangerousGoodsEmergencyPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDangerousGoodsEmergencyPhone.Location = new System.Drawing.Point(56, 86);
            this.labelDangerousGoodsEmergencyPhone.Name = "labelDangerousGoodsEmergencyPhone";
            this.labelDangerousGoodsEmergencyPhone.Size = new System.Drawing.Size(97, 13);
            this.labelDangerousGoodsEmergencyPhone.TabIndex = 23;
            this.labelDangerousGoodsEmergencyPhone.Text = "Emergency Contact Phone:";
            this.labelDangerousGoodsEmergencyPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBatteryDetailsPacking
            // 
            this.labelBatteryDetailsPacking.AutoSize = true;
            this.labelBatteryDetailsPacking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBatteryDetailsPacking.Location = new System.Drawing.Point(67, 572);
            this.labelBatteryDetailsPacking.Name = "labelBatteryDetailsPacking";
            this.labelBatteryDetailsPacking.Size = new System.Drawing.Size(86, 13);
            this.labelBatteryDetailsPacking.TabIndex = 149;
            this.labelBatteryDetailsPacking.Text = "Battery Packing:";
            this.labelBatteryDetailsPacking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDangerousGoodsOfferor
            // 
            this.labelDangerousGoodsOfferor.AutoSize = true;
            this.labelDangerousGoodsOfferor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDangerousGoodsOfferor.Location = new System.Drawing.Point(106, 113);
            this.labelDangerousGoodsOfferor.Name = "labelDangerousGoodsOfferor";
            this.labelDangerousGoodsOfferor.Size = new System.Drawing.Size(47, 13);
            this.labelDangerousGoodsOfferor.TabIndex = 22;
            this.labelDangerousGoodsOfferor.Text = "Dangerous Goods Offeror Name:";
            this.labelDangerousGoodsOfferor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBatteryDetailsMaterial
            // 
            this.checkBatteryDetailsMaterial.AutoSize = true;
            this.checkBatteryDetailsMaterial.Checked = true;
            this.checkBatteryDetailsMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBatteryDetailsMaterial.Location = new System.Drawing.Point(8, 544);
            this.checkBatteryDetailsMaterial.Name = "checkBatteryDetailsMaterial";
            this.checkBatteryDetailsMaterial.Size = new System.Drawing.Size(15, 14);
            this.checkBatteryDetailsMaterial.TabIndex = 48;
            this.checkBatteryDetailsMaterial.Tag = "";
            this.checkBatteryDetailsMaterial.UseVisualStyleBackColor = true;
            // 
            // dangerousGoodsEnabled
            // 
            this.dangerousGoodsEnabled.AutoSize = true;
            this.dangerousGoodsEnabled.Location = new System.Drawing.Point(159, 2);
            this.dangerousGoodsEnabled.Name = "dangerousGoodsEnabled";
            this.dangerousGoodsEnabled.Size = new System.Drawing.Size(217, 17);
            this.dangerousGoodsEnabled.TabIndex = 11;
            this.dangerousGoodsEnabled.Text = "Shipment contains Dangerous Goods";
            this.dangerousGoodsEnabled.UseVisualStyleBackColor = true;
            // 
            // comboBatteryDetailsMaterial
            // 
            this.comboBatteryDetailsMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBatteryDetailsMaterial.FormattingEnabled = true;
            this.comboBatteryDetailsMaterial.Location = new System.Drawing.Point(159, 541);
            this.comboBatteryDetailsMaterial.Name = "comboBatteryDetailsMaterial";
            this.comboBatteryDetailsMaterial.Size = new System.Drawing.Size(171, 21);
            this.comboBatteryDetailsMaterial.TabIndex = 49;
            this.comboBatteryDetailsMaterial.Tag = "";
            // 
            // labelHazardousMaterial
            // 
            this.labelHazardousMaterial.AutoSize = true;
            this.labelHazardousMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelHazardousMaterial.Location = new System.Drawing.Point(36, 324);
            this.labelHazardousMaterial.Name = "labelHazardousMaterial";
            this.labelHazardousMaterial.Size = new System.Drawing.Size(117, 13);
            this.labelHazardousMaterial.TabIndex = 0;
            this.labelHazardousMaterial.Text = "Hazardous Material:";
            // 
            // labelBatteryDetailsMaterial
            // 
            this.labelBatteryDetailsMaterial.AutoSize = true;
            this.labelBatteryDetailsMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBatteryDetailsMaterial.Location = new System.Drawing.Point(66, 544);
            this.labelBatteryDetailsMaterial.Name = "labelBatteryDetailsMaterial";
            this.labelBatteryDetailsMaterial.Size = new System.Drawing.Size(88, 13);
            this.labelBatteryDetailsMaterial.TabIndex = 146;
            this.labelBatteryDetailsMaterial.Text = "Press Material:";
            this.labelBatteryDetailsMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboAccessibilityType
            // 
            this.comboAccessibilityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAccessibilityType.FormattingEnabled = true;
            this.comboAccessibilityType.Location = new System.Drawing.Point(159, 55);
            this.comboAccessibilityType.Name = "comboAccessibilityType";
            this.comboAccessibilityType.Size = new System.Drawing.Size(171, 21);
            this.comboAccessibilityType.TabIndex = 15;
            this.comboAccessibilityType.Tag = "";
            // 
            // checkHazardousMaterialPackingInstructions
            // 
            this.checkHazardousMaterialPackingInstructions.AutoSize = true;
            this.checkHazardousMaterialPackingInstructions.Checked = true;
            this.checkHazardousMaterialPackingInstructions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousMaterialPackingInstructions.Location = new System.Drawing.Point(8, 490);
            this.checkHazardousMaterialPackingInstructions.Name = "checkHazardousMaterialPackingInstructions";
            this.checkHazardousMaterialPackingInstructions.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousMaterialPackingInstructions.TabIndex = 46;
            this.checkHazardousMaterialPackingInstructions.Tag = "";
            this.checkHazardousMaterialPackingInstructions.UseVisualStyleBackColor = true;
            // 
            // labelHazardousMaterialClass
            // 
            this.labelHazardousMaterialClass.AutoSize = true;
            this.labelHazardousMaterialClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelHazardousMaterialClass.Location = new System.Drawing.Point(80, 351);
            this.labelHazardousMaterialClass.Name = "labelHazardousMaterialClass";
            this.labelHazardousMaterialClass.Size = new System.Drawing.Size(73, 13);
            this.labelHazardousMaterialClass.TabIndex = 1;
            this.labelHazardousMaterialClass.Text = "Identifier:";
            this.labelHazardousMaterialClass.Visible = false;
            // 
            // labelHazardousMaterialPackingInstructions
            // 
            this.labelHazardousMaterialPackingInstructions.AutoSize = true;
            this.labelHazardousMaterialPackingInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelHazardousMaterialPackingInstructions.Location = new System.Drawing.Point(46, 490);
            this.labelHazardousMaterialPackingInstructions.Name = "labelHazardousMaterialPackingInstructions";
            this.labelHazardousMaterialPackingInstructions.Size = new System.Drawing.Size(107, 13);
            this.labelHazardousMaterialPackingInstructions.TabIndex = 143;
            this.labelHazardousMaterialPackingInstructions.Text = "Packing Instructions:";
            this.labelHazardousMaterialPackingInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDangerousGoods
            // 
            this.labelDangerousGoods.AutoSize = true;
            this.labelDangerousGoods.BackColor = System.Drawing.Color.Transparent;
            this.labelDangerousGoods.Location = new System.Drawing.Point(57, 3);
            this.labelDangerousGoods.Name = "labelDangerousGoods";
            this.labelDangerousGoods.Size = new System.Drawing.Size(96, 13);
            this.labelDangerousGoods.TabIndex = 95;
            this.labelDangerousGoods.Text = "Dangerous Goods:";
            // 
            // textHazardousPacking
            // 
            this.textHazardousPacking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textHazardousPacking.Location = new System.Drawing.Point(159, 487);
            this.textHazardousPacking.Name = "textHazardousPacking";
            this.textHazardousPacking.Size = new System.Drawing.Size(171, 21);
            this.textHazardousPacking.TabIndex = 47;
            // 
            // textHazardousClass
            // 
            this.textHazardousClass.Location = new System.Drawing.Point(159, 348);
            this.textHazardousClass.Name = "textHazardousClass";
            this.textHazardousClass.Size = new System.Drawing.Size(171, 21);
            this.textHazardousClass.TabIndex = 37;
            this.textHazardousClass.Visible = false;
            // 
            // checkAuthorization
            // 
            this.checkAuthorization.AutoSize = true;
            this.checkAuthorization.Checked = true;
            this.checkAuthorization.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAuthorization.Location = new System.Drawing.Point(8, 517);
            this.checkAuthorization.Name = "checkAuthorization";
            this.checkAuthorization.Size = new System.Drawing.Size(15, 14);
            this.checkAuthorization.TabIndex = 46;
            this.checkAuthorization.Tag = "";
            this.checkAuthorization.UseVisualStyleBackColor = true;
            // 
            // textHazardousNumber
            // 
            this.textHazardousNumber.Location = new System.Drawing.Point(159, 321);
            this.textHazardousNumber.Name = "textHazardousNumber";
            this.textHazardousNumber.Size = new System.Drawing.Size(171, 21);
            this.textHazardousNumber.TabIndex = 35;
            // 
            // labelAuthorization
            // 
            this.labelAuthorization.AutoSize = true;
            this.labelAuthorization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelAuthorization.Location = new System.Drawing.Point(77, 517);
            this.labelAuthorization.Name = "labelAuthorization";
            this.labelAuthorization.Size = new System.Drawing.Size(75, 13);
            this.labelAuthorization.TabIndex = 143;
            this.labelAuthorization.Text = "Details:";
            this.labelAuthorization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkType
            // 
            this.checkType.AutoSize = true;
            this.checkType.Checked = true;
            this.checkType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkType.Location = new System.Drawing.Point(8, 30);
            this.checkType.Name = "checkType";
            this.checkType.Size = new System.Drawing.Size(15, 14);
            this.checkType.TabIndex = 12;
            this.checkType.Tag = "";
            this.checkType.UseVisualStyleBackColor = true;
            // 
            // textAuthorization
            // 
            this.textAuthorization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textAuthorization.Location = new System.Drawing.Point(159, 514);
            this.textAuthorization.Name = "textAuthorization";
            this.textAuthorization.Size = new System.Drawing.Size(171, 21);
            this.textAuthorization.TabIndex = 47;
            // 
            // checkAccessibilityType
            // 
            this.checkAccessibilityType.AutoSize = true;
            this.checkAccessibilityType.Checked = true;
            this.checkAccessibilityType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAccessibilityType.Location = new System.Drawing.Point(8, 58);
            this.checkAccessibilityType.Name = "checkAccessibilityType";
            this.checkAccessibilityType.Size = new System.Drawing.Size(15, 14);
            this.checkAccessibilityType.TabIndex = 14;
            this.checkAccessibilityType.Tag = "";
            this.checkAccessibilityType.UseVisualStyleBackColor = true;
            // 
            // checkPackingDetailsCargoAircraftOnly
            // 
            this.checkPackingDetailsCargoAircraftOnly.AutoSize = true;
            this.checkPackingDetailsCargoAircraftOnly.Checked = true;
            this.checkPackingDetailsCargoAircraftOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPackingDetailsCargoAircraftOnly.Location = new System.Drawing.Point(8, 464);
            this.checkPackingDetailsCargoAircraftOnly.Name = "checkPackingDetailsCargoAircraftOnly";
            this.checkPackingDetailsCargoAircraftOnly.Size = new System.Drawing.Size(15, 14);
            this.checkPackingDetailsCargoAircraftOnly.TabIndex = 44;
            this.checkPackingDetailsCargoAircraftOnly.Tag = "";
            this.checkPackingDetailsCargoAircraftOnly.UseVisualStyleBackColor = true;
            // 
            // checkDangerousGoodsEmergencyPhone
            // 
            this.checkDangerousGoodsEmergencyPhone.AutoSize = true;
            this.checkDangerousGoodsEmergencyPhone.Checked = true;
            this.checkDangerousGoodsEmergencyPhone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDangerousGoodsEmergencyPhone.Location = new System.Drawing.Point(8, 86);
            this.checkDangerousGoodsEmergencyPhone.Name = "checkDangerousGoodsEmergencyPhone";
            this.checkDangerousGoodsEmergencyPhone.Size = new System.Drawing.Size(15, 14);
            this.checkDangerousGoodsEmergencyPhone.TabIndex = 16;
            this.checkDangerousGoodsEmergencyPhone.Tag = "";
            this.checkDangerousGoodsEmergencyPhone.UseVisualStyleBackColor = true;
            // 
            // checkCargoAircraftOnly
            // 
            this.checkCargoAircraftOnly.AutoSize = true;
            this.checkCargoAircraftOnly.Location = new System.Drawing.Point(159, 464);
            this.checkCargoAircraftOnly.Name = "checkCargoAircraftOnly";
            this.checkCargoAircraftOnly.Size = new System.Drawing.Size(116, 17);
            this.checkCargoAircraftOnly.TabIndex = 45;
            this.checkCargoAircraftOnly.Text = "Cargo Aircraft Only";
            this.checkCargoAircraftOnly.UseVisualStyleBackColor = true;
            // 
            // checkDangerousGoodsOfferor
            // 
            this.checkDangerousGoodsOfferor.AutoSize = true;
            this.checkDangerousGoodsOfferor.Checked = true;
            this.checkDangerousGoodsOfferor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDangerousGoodsOfferor.Location = new System.Drawing.Point(8, 113);
            this.checkDangerousGoodsOfferor.Name = "checkDangerousGoodsOfferor";
            this.checkDangerousGoodsOfferor.Size = new System.Drawing.Size(15, 14);
            this.checkDangerousGoodsOfferor.TabIndex = 18;
            this.checkDangerousGoodsOfferor.Tag = "";
            this.checkDangerousGoodsOfferor.UseVisualStyleBackColor = true;
            // 
            // labelPackingDetailsCargoAircraftOnly
            // 
            this.labelPackingDetailsCargoAircraftOnly.AutoSize = true;
            this.labelPackingDetailsCargoAircraftOnly.BackColor = System.Drawing.Color.Transparent;
            this.labelPackingDetailsCargoAircraftOnly.Location = new System.Drawing.Point(106, 465);
            this.labelPackingDetailsCargoAircraftOnly.Name = "labelPackingDetailsCargoAircraftOnly";
            this.labelPackingDetailsCargoAircraftOnly.Size = new System.Drawing.Size(47, 13);
            this.labelPackingDetailsCargoAircraftOnly.TabIndex = 139;
            this.labelPackingDetailsCargoAircraftOnly.Text = "Details:";
            // 
            // checkHazardousMaterialNumber
            // 
            this.checkHazardousMaterialNumber.AutoSize = true;
            this.checkHazardousMaterialNumber.Checked = true;
            this.checkHazardousMaterialNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousMaterialNumber.Location = new System.Drawing.Point(8, 324);
            this.checkHazardousMaterialNumber.Name = "checkHazardousMaterialNumber";
            this.checkHazardousMaterialNumber.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousMaterialNumber.TabIndex = 34;
            this.checkHazardousMaterialNumber.Tag = "";
            this.checkHazardousMaterialNumber.UseVisualStyleBackColor = true;
            // 
            // numberOfContainers
            // 
            this.numberOfContainers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numberOfContainers.Location = new System.Drawing.Point(159, 215);
            this.numberOfContainers.Name = "numberOfContainers";
            this.numberOfContainers.Size = new System.Drawing.Size(171, 21);
            this.numberOfContainers.TabIndex = 27;
            // 
            // checkHazardousMaterialClass
            // 
            this.checkHazardousMaterialClass.AutoSize = true;
            this.checkHazardousMaterialClass.Checked = true;
            this.checkHazardousMaterialClass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousMaterialClass.Location = new System.Drawing.Point(8, 351);
            this.checkHazardousMaterialClass.Name = "checkHazardousMaterialClass";
            this.checkHazardousMaterialClass.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousMaterialClass.TabIndex = 36;
            this.checkHazardousMaterialClass.Tag = "";
            this.checkHazardousMaterialClass.UseVisualStyleBackColor = true;
            this.checkHazardousMaterialClass.Visible = false;
            // 
            // checkNumberOfContainers
            // 
            this.checkNumberOfContainers.AutoSize = true;
            this.checkNumberOfContainers.Checked = true;
            this.checkNumberOfContainers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNumberOfContainers.Location = new System.Drawing.Point(8, 218);
            this.checkNumberOfContainers.Name = "checkNumberOfContainers";
            this.checkNumberOfContainers.Size = new System.Drawing.Size(15, 14);
            this.checkNumberOfContainers.TabIndex = 26;
            this.checkNumberOfContainers.Tag = "";
            this.checkNumberOfContainers.UseVisualStyleBackColor = true;
            // 
            // labelPackingCount
            // 
            this.labelPackingCount.AutoSize = true;
            this.labelPackingCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelPackingCount.Location = new System.Drawing.Point(62, 140);
            this.labelPackingCount.Name = "labelPackingCount";
            this.labelPackingCount.Size = new System.Drawing.Size(91, 13);
            this.labelPackingCount.TabIndex = 104;
            this.labelPackingCount.Text = "Package Count: 1 of ?";
            this.labelPackingCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNumberOfContainers
            // 
            this.labelNumberOfContainers.AutoSize = true;
            this.labelNumberOfContainers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelNumberOfContainers.Location = new System.Drawing.Point(66, 218);
            this.labelNumberOfContainers.Name = "labelNumberOfContainers";
            this.labelNumberOfContainers.Size = new System.Drawing.Size(87, 13);
            this.labelNumberOfContainers.TabIndex = 136;
            this.labelNumberOfContainers.Text = "Containers:";
            this.labelNumberOfContainers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkPackagingCount
            // 
            this.checkPackagingCount.AutoSize = true;
            this.checkPackagingCount.Checked = true;
            this.checkPackagingCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPackagingCount.Location = new System.Drawing.Point(8, 140);
            this.checkPackagingCount.Name = "checkPackagingCount";
            this.checkPackagingCount.Size = new System.Drawing.Size(15, 14);
            this.checkPackagingCount.TabIndex = 20;
            this.checkPackagingCount.Tag = "";
            this.checkPackagingCount.UseVisualStyleBackColor = true;
            // 
            // checkPackageType
            // 
            this.checkPackageType.AutoSize = true;
            this.checkPackageType.Checked = true;
            this.checkPackageType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPackageType.Location = new System.Drawing.Point(8, 191);
            this.checkPackageType.Name = "checkPackageType";
            this.checkPackageType.Size = new System.Drawing.Size(15, 14);
            this.checkPackageType.TabIndex = 24;
            this.checkPackageType.Tag = "";
            this.checkPackageType.UseVisualStyleBackColor = true;
            // 
            // labelDangerousGoodsCargoAircraftOnly
            // 
            this.labelDangerousGoodsCargoAircraftOnly.AutoSize = true;
            this.labelDangerousGoodsCargoAircraftOnly.BackColor = System.Drawing.Color.Transparent;
            this.labelDangerousGoodsCargoAircraftOnly.Location = new System.Drawing.Point(106, 166);
            this.labelDangerousGoodsCargoAircraftOnly.Name = "labelDangerousGoodsCargoAircraftOnly";
            this.labelDangerousGoodsCargoAircraftOnly.Size = new System.Drawing.Size(47, 13);
            this.labelDangerousGoodsCargoAircraftOnly.TabIndex = 107;
            this.labelDangerousGoodsCargoAircraftOnly.Text = "Cargo:";
            // 
            // labelContainerType
            // 
            this.labelContainerType.AutoSize = true;
            this.labelContainerType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelContainerType.Location = new System.Drawing.Point(68, 191);
            this.labelContainerType.Name = "labelContainerType";
            this.labelContainerType.Size = new System.Drawing.Size(85, 13);
            this.labelContainerType.TabIndex = 134;
            this.labelContainerType.Text = "Container Type:";
            this.labelContainerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dangerousGoodsCargoAircraftOnly
            // 
            this.dangerousGoodsCargoAircraftOnly.AutoSize = true;
            this.dangerousGoodsCargoAircraftOnly.Location = new System.Drawing.Point(159, 165);
            this.dangerousGoodsCargoAircraftOnly.Name = "dangerousGoodsCargoAircraftOnly";
            this.dangerousGoodsCargoAircraftOnly.Size = new System.Drawing.Size(116, 17);
            this.dangerousGoodsCargoAircraftOnly.TabIndex = 23;
            this.dangerousGoodsCargoAircraftOnly.Text = "Cargo Aircraft Only";
            this.dangerousGoodsCargoAircraftOnly.UseVisualStyleBackColor = true;
            // 
            // textContainerType
            // 
            this.textContainerType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textContainerType.Location = new System.Drawing.Point(159, 188);
            this.textContainerType.Name = "textContainerType";
            this.textContainerType.Size = new System.Drawing.Size(171, 21);
            this.textContainerType.TabIndex = 25;
            // 
            // checkDangerousGoodsCargoAircraftOnly
            // 
            this.checkDangerousGoodsCargoAircraftOnly.AutoSize = true;
            this.checkDangerousGoodsCargoAircraftOnly.Checked = true;
            this.checkDangerousGoodsCargoAircraftOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDangerousGoodsCargoAircraftOnly.Location = new System.Drawing.Point(8, 165);
            this.checkDangerousGoodsCargoAircraftOnly.Name = "checkDangerousGoodsCargoAircraftOnly";
            this.checkDangerousGoodsCargoAircraftOnly.Size = new System.Drawing.Size(15, 14);
            this.checkDangerousGoodsCargoAircraftOnly.TabIndex = 22;
            this.checkDangerousGoodsCargoAircraftOnly.Tag = "";
            this.checkDangerousGoodsCargoAircraftOnly.UseVisualStyleBackColor = true;
            // 
            // checkSignatoryPlace
            // 
            this.checkSignatoryPlace.AutoSize = true;
            this.checkSignatoryPlace.Checked = true;
            this.checkSignatoryPlace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSignatoryPlace.Location = new System.Drawing.Point(8, 299);
            this.checkSignatoryPlace.Name = "checkSignatoryPlace";
            this.checkSignatoryPlace.Size = new System.Drawing.Size(15, 14);
            this.checkSignatoryPlace.TabIndex = 32;
            this.checkSignatoryPlace.Tag = "";
            this.checkSignatoryPlace.UseVisualStyleBackColor = true;
            // 
            // labelHazardousMaterialProperName
            // 
            this.labelHazardousMaterialProperName.AutoSize = true;
            this.labelHazardousMaterialProperName.Location = new System.Drawing.Point(80, 378);
            this.labelHazardousMaterialProperName.Name = "labelHazardousMaterialProperName";
            this.labelHazardousMaterialProperName.Size = new System.Drawing.Size(73, 13);
            this.labelHazardousMaterialProperName.TabIndex = 110;
            this.labelHazardousMaterialProperName.Text = "Details:";
            this.labelHazardousMaterialProperName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textSignatoryPlace
            // 
            this.textSignatoryPlace.Location = new System.Drawing.Point(159, 296);
            this.textSignatoryPlace.Name = "textSignatoryPlace";
            this.textSignatoryPlace.Size = new System.Drawing.Size(171, 21);
            this.textSignatoryPlace.TabIndex = 33;
            // 
            // textHazardousDescription
            // 
            this.textHazardousDescription.Location = new System.Drawing.Point(159, 375);
            this.textHazardousDescription.Name = "textHazardousDescription";
            this.textHazardousDescription.Size = new System.Drawing.Size(171, 21);
            this.textHazardousDescription.TabIndex = 39;
            // 
            // labelSignatoryPlace
            // 
            this.labelSignatoryPlace.AutoSize = true;
            this.labelSignatoryPlace.Location = new System.Drawing.Point(68, 299);
            this.labelSignatoryPlace.Name = "labelSignatoryPlace";
            this.labelSignatoryPlace.Size = new System.Drawing.Size(85, 13);
            this.labelSignatoryPlace.TabIndex = 129;
            this.labelSignatoryPlace.Text = "Property Loading Place:";
            this.labelSignatoryPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHazardousMaterialPackingGroup
            // 
            this.labelHazardousMaterialPackingGroup.AutoSize = true;
            this.labelHazardousMaterialPackingGroup.Location = new System.Drawing.Point(74, 411);
            this.labelHazardousMaterialPackingGroup.Name = "labelHazardousMaterialPackingGroup";
            this.labelHazardousMaterialPackingGroup.Size = new System.Drawing.Size(79, 13);
            this.labelHazardousMaterialPackingGroup.TabIndex = 112;
            this.labelHazardousMaterialPackingGroup.Text = "Grouping:";
            this.labelHazardousMaterialPackingGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkSignatureTitle
            // 
            this.checkSignatureTitle.AutoSize = true;
            this.checkSignatureTitle.Checked = true;
            this.checkSignatureTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSignatureTitle.Location = new System.Drawing.Point(8, 272);
            this.checkSignatureTitle.Name = "checkSignatureTitle";
            this.checkSignatureTitle.Size = new System.Drawing.Size(15, 14);
            this.checkSignatureTitle.TabIndex = 30;
            this.checkSignatureTitle.Tag = "";
            this.checkSignatureTitle.UseVisualStyleBackColor = true;
            // 
            // comboHazardousPackingGroup
            // 
            this.comboHazardousPackingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHazardousPackingGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboHazardousPackingGroup.FormattingEnabled = true;
            this.comboHazardousPackingGroup.Location = new System.Drawing.Point(159, 408);
            this.comboHazardousPackingGroup.Name = "comboHazardousPackingGroup";
            this.comboHazardousPackingGroup.PromptText = "Packing Group";
            this.comboHazardousPackingGroup.Size = new System.Drawing.Size(171, 21);
            this.comboHazardousPackingGroup.TabIndex = 41;
            // 
            // checkSignatureContact
            // 
            this.checkSignatureContact.AutoSize = true;
            this.checkSignatureContact.Checked = true;
            this.checkSignatureContact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSignatureContact.Location = new System.Drawing.Point(8, 245);
            this.checkSignatureContact.Name = "checkSignatureContact";
            this.checkSignatureContact.Size = new System.Drawing.Size(15, 14);
            this.checkSignatureContact.TabIndex = 28;
            this.checkSignatureContact.Tag = "";
            this.checkSignatureContact.UseVisualStyleBackColor = true;
            // 
            // labelHazardousMaterialQuantity
            // 
            this.labelHazardousMaterialQuantity.AutoSize = true;
            this.labelHazardousMaterialQuantity.Location = new System.Drawing.Point(100, 438);
            this.labelHazardousMaterialQuantity.Name = "labelHazardousMaterialQuantity";
            this.labelHazardousMaterialQuantity.Size = new System.Drawing.Size(53, 13);
            this.labelHazardousMaterialQuantity.TabIndex = 114;
            this.labelHazardousMaterialQuantity.Text = "Value:";
            this.labelHazardousMaterialQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textSignatoryContact
            // 
            this.textSignatoryContact.Location = new System.Drawing.Point(159, 242);
            this.textSignatoryContact.Name = "textSignatoryContact";
            this.textSignatoryContact.Size = new System.Drawing.Size(171, 21);
            this.textSignatoryContact.TabIndex = 29;
            // 
            // checkHazardousMaterialProperName
            // 
            this.checkHazardousMaterialProperName.AutoSize = true;
            this.checkHazardousMaterialProperName.Checked = true;
            this.checkHazardousMaterialProperName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousMaterialProperName.Location = new System.Drawing.Point(8, 378);
            this.checkHazardousMaterialProperName.Name = "checkHazardousMaterialProperName";
            this.checkHazardousMaterialProperName.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousMaterialProperName.TabIndex = 38;
            this.checkHazardousMaterialProperName.Tag = "";
            this.checkHazardousMaterialProperName.UseVisualStyleBackColor = true;
            // 
            // textSignatoryTitle
            // 
            this.textSignatoryTitle.Location = new System.Drawing.Point(159, 269);
            this.textSignatoryTitle.Name = "textSignatoryTitle";
            this.textSignatoryTitle.Size = new System.Drawing.Size(171, 21);
            this.textSignatoryTitle.TabIndex = 31;
            // 
            // checkHazardousMaterialPackingGroup
            // 
            this.checkHazardousMaterialPackingGroup.AutoSize = true;
            this.checkHazardousMaterialPackingGroup.Checked = true;
            this.checkHazardousMaterialPackingGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousMaterialPackingGroup.Location = new System.Drawing.Point(8, 411);
            this.checkHazardousMaterialPackingGroup.Name = "checkHazardousMaterialPackingGroup";
            this.checkHazardousMaterialPackingGroup.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousMaterialPackingGroup.TabIndex = 40;
            this.checkHazardousMaterialPackingGroup.Tag = "";
            this.checkHazardousMaterialPackingGroup.UseVisualStyleBackColor = true;
            // 
            // labelSignatoryTitle
            // 
            this.labelSignatoryTitle.AutoSize = true;
            this.labelSignatoryTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSignatoryTitle.Location = new System.Drawing.Point(73, 272);
            this.labelSignatoryTitle.Name = "labelSignatoryTitle";
            this.labelSignatoryTitle.Size = new System.Drawing.Size(80, 13);
            this.labelSignatoryTitle.TabIndex = 124;
            this.labelSignatoryTitle.Text = "Signatory Job Title:";
            // 
            // checkHazardousQuantity
            // 
            this.checkHazardousQuantity.AutoSize = true;
            this.checkHazardousQuantity.Checked = true;
            this.checkHazardousQuantity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHazardousQuantity.Location = new System.Drawing.Point(8, 438);
            this.checkHazardousQuantity.Name = "checkHazardousQuantity";
            this.checkHazardousQuantity.Size = new System.Drawing.Size(15, 14);
            this.checkHazardousQuantity.TabIndex = 42;
            this.checkHazardousQuantity.Tag = "";
            this.checkHazardousQuantity.UseVisualStyleBackColor = true;
            // 
            // labelSignatoryContact
            // 
            this.labelSignatoryContact.AutoSize = true;
            this.labelSignatoryContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSignatoryContact.Location = new System.Drawing.Point(66, 245);
            this.labelSignatoryContact.Name = "labelSignatoryContact";
            this.labelSignatoryContact.Size = new System.Drawing.Size(87, 13);
            this.labelSignatoryContact.TabIndex = 123;
            this.labelSignatoryContact.Text = "Shipper Signatory Info:";
            // 
            // hazardousQuantity
            // 
            this.hazardousQuantity.BackColor = System.Drawing.Color.Transparent;
            this.hazardousQuantity.Location = new System.Drawing.Point(159, 435);
            this.hazardousQuantity.Name = "hazardousQuantity";
            this.hazardousQuantity.Size = new System.Drawing.Size(193, 23);
            this.hazardousQuantity.SetSuspended(true);
            this.hazardousQuantity.TabIndex = 43;
            // 
            // packagingCount
            // 
            this.packagingCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.packagingCount.Location = new System.Drawing.Point(159, 137);
            this.packagingCount.Name = "packagingCount";
            this.packagingCount.Size = new System.Drawing.Size(171, 21);
            this.packagingCount.TabIndex = 21;
            // 
            // checkBoxContainsAlcohol
            // 
            this.checkBoxContainsAlcohol.AutoSize = true;
            this.checkBoxContainsAlcohol.Location = new System.Drawing.Point(125, 156);
            this.checkBoxContainsAlcohol.Name = "checkBoxContainsAlcohol";
            this.checkBoxContainsAlcohol.Size = new System.Drawing.Size(167, 17);
            this.checkBoxContainsAlcohol.TabIndex = 9;
            this.checkBoxContainsAlcohol.Text = "This package contains alcohol.";
            this.checkBoxContainsAlcohol.UseVisualStyleBackColor = true;
            // 
            // labelAlcohol
            // 
            this.labelAlcohol.AutoSize = true;
            this.labelAlcohol.BackColor = System.Drawing.Color.Transparent;
            this.labelAlcohol.Location = new System.Drawing.Point(74, 157);
            this.labelAlcohol.Name = "labelAlcohol";
            this.labelAlcohol.Size = new System.Drawing.Size(45, 13);
            this.labelAlcohol.TabIndex = 93;
            this.labelAlcohol.Text = "Alcohol:";
            // 
            // checkContainsAlcohol
            // 
            this.checkContainsAlcohol.AutoSize = true;
            this.checkContainsAlcohol.Checked = true;
            this.checkContainsAlcohol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkContainsAlcohol.Location = new System.Drawing.Point(8, 156);
            this.checkContainsAlcohol.Name = "checkContainsAlcohol";
            this.checkContainsAlcohol.Size = new System.Drawing.Size(15, 14);
            this.checkContainsAlcohol.TabIndex = 8;
            this.checkContainsAlcohol.Tag = "";
            this.checkContainsAlcohol.UseVisualStyleBackColor = true;
            // 
            // checkBoxDryIceWeight
            // 
            this.checkBoxDryIceWeight.AutoSize = true;
            this.checkBoxDryIceWeight.Checked = true;
            this.checkBoxDryIceWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDryIceWeight.Location = new System.Drawing.Point(8, 130);
            this.checkBoxDryIceWeight.Name = "checkBoxDryIceWeight";
            this.checkBoxDryIceWeight.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDryIceWeight.TabIndex = 4;
            this.checkBoxDryIceWeight.Tag = "";
            this.checkBoxDryIceWeight.UseVisualStyleBackColor = true;
            // 
            // dryIceWeight
            // 
            this.dryIceWeight.AutoSize = true;
            this.dryIceWeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dryIceWeight.BackColor = System.Drawing.Color.Transparent;
            this.dryIceWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dryIceWeight.Location = new System.Drawing.Point(125, 127);
            this.dryIceWeight.Name = "dryIceWeight";
            this.dryIceWeight.RangeMax = 2000D;
            this.dryIceWeight.RangeMin = 0D;
            this.dryIceWeight.Size = new System.Drawing.Size(218, 24);
            this.dryIceWeight.TabIndex = 5;
            this.dryIceWeight.Weight = 0D;
            // 
            // labelDryIceWeight
            // 
            this.labelDryIceWeight.AutoSize = true;
            this.labelDryIceWeight.BackColor = System.Drawing.Color.Transparent;
            this.labelDryIceWeight.Location = new System.Drawing.Point(36, 131);
            this.labelDryIceWeight.Name = "labelDryIceWeight";
            this.labelDryIceWeight.Size = new System.Drawing.Size(83, 13);
            this.labelDryIceWeight.TabIndex = 86;
            this.labelDryIceWeight.Text = "Dry Ice Weight:";
            // 
            // topBorder
            // 
            this.topBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.topBorder.AutoSize = false;
            this.topBorder.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.topBorder.Location = new System.Drawing.Point(31, 26);
            this.topBorder.Name = "topBorder";
            this.topBorder.Size = new System.Drawing.Size(1, 143);
            this.topBorder.Text = "kryptonBorderEdge2";
            // 
            // checkDimensions
            // 
            this.checkDimensions.AutoSize = true;
            this.checkDimensions.Checked = true;
            this.checkDimensions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDimensions.Location = new System.Drawing.Point(8, 55);
            this.checkDimensions.Name = "checkDimensions";
            this.checkDimensions.Size = new System.Drawing.Size(15, 14);
            this.checkDimensions.TabIndex = 2;
            this.checkDimensions.Tag = "";
            this.checkDimensions.UseVisualStyleBackColor = true;
            // 
            // checkWeight
            // 
            this.checkWeight.AutoSize = true;
            this.checkWeight.Checked = true;
            this.checkWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWeight.Location = new System.Drawing.Point(8, 26);
            this.checkWeight.Name = "checkWeight";
            this.checkWeight.Size = new System.Drawing.Size(15, 14);
            this.checkWeight.TabIndex = 0;
            this.checkWeight.Tag = "";
            this.checkWeight.UseVisualStyleBackColor = true;
            // 
            // weight
            // 
            this.weight.AutoSize = true;
            this.weight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.weight.BackColor = System.Drawing.Color.Transparent;
            this.weight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.weight.Location = new System.Drawing.Point(125, 23);
            this.weight.Name = "weight";
            this.weight.RangeMax = 19999D;
            this.weight.RangeMin = 0D;
            this.weight.Size = new System.Drawing.Size(269, 24);
            this.weight.TabIndex = 1;
            this.weight.Weight = 0D;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.BackColor = System.Drawing.Color.Transparent;
            this.labelWeight.Location = new System.Drawing.Point(74, 26);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(45, 13);
            this.labelWeight.TabIndex = 75;
            this.labelWeight.Text = "Weight:";
            // 
            // labelDimensions
            // 
            this.labelDimensions.AutoSize = true;
            this.labelDimensions.BackColor = System.Drawing.Color.Transparent;
            this.labelDimensions.Location = new System.Drawing.Point(55, 55);
            this.labelDimensions.Name = "labelDimensions";
            this.labelDimensions.Size = new System.Drawing.Size(64, 13);
            this.labelDimensions.TabIndex = 77;
            this.labelDimensions.Text = "Dimensions:";
            // 
            // dimensionsProfile
            // 
            this.dimensionsProfile.BackColor = System.Drawing.Color.Transparent;
            this.dimensionsProfile.IsBlank = false;
            this.dimensionsProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dimensionsProfile.Location = new System.Drawing.Point(122, 49);
            this.dimensionsProfile.Name = "dimensionsProfile";
            this.dimensionsProfile.Size = new System.Drawing.Size(210, 74);
            this.dimensionsProfile.TabIndex = 3;
            // 
            // middleBorder
            // 
            this.middleBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.middleBorder.AutoSize = false;
            this.middleBorder.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.middleBorder.Location = new System.Drawing.Point(31, 117);
            this.middleBorder.Name = "middleBorder";
            this.middleBorder.Size = new System.Drawing.Size(1, 810);
            this.middleBorder.Text = "kryptonBorderEdge2";
            // 
            // bottomBorder
            // 
            this.bottomBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.bottomBorder.AutoSize = false;
            this.bottomBorder.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.bottomBorder.Location = new System.Drawing.Point(31, 122);
            this.bottomBorder.Name = "bottomBorder";
            this.bottomBorder.Size = new System.Drawing.Size(1, 810);
            this.bottomBorder.Text = "kryptonBorderEdge2";
            // 
            // FedExPackageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FedExPackageControl";
            this.Size = new System.Drawing.Size(405, 180);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private RenvaTia.UI.Controls.WeightInput weight;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.Label labelDimensions;
        private RenvaTia.Shipping.Editing.DimensionsProfileEditor dimensionsProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge topBorder;
        private System.Windows.Forms.CheckBox checkDimensions;
        private System.Windows.Forms.CheckBox checkWeight;
        private RenvaTia.UI.Controls.WeightInput dryIceWeight;
        private System.Windows.Forms.Label labelDryIceWeight;
        private System.Windows.Forms.CheckBox checkBoxDryIceWeight;
        private System.Windows.Forms.CheckBox checkPriorityAlert;
        private PriorityAlertProfileControl priorityAlert;
        private System.Windows.Forms.CheckBox checkContainsAlcohol;
        private System.Windows.Forms.CheckBox checkBoxContainsAlcohol;
        private System.Windows.Forms.Label labelAlcohol;
        private System.Windows.Forms.CheckBox checkHazardousMaterialClass;
        private System.Windows.Forms.CheckBox checkHazardousMaterialNumber;
        private System.Windows.Forms.CheckBox checkDangerousGoodsOfferor;
        private System.Windows.Forms.CheckBox checkDangerousGoodsEmergencyPhone;
        private System.Windows.Forms.CheckBox checkAccessibilityType;
        private System.Windows.Forms.CheckBox checkType;
        private System.Windows.Forms.CheckBox checkDangerousGoodsEnabled;
        private System.Windows.Forms.TextBox textHazardousNumber;
        private System.Windows.Forms.TextBox textHazardousClass;
        private System.Windows.Forms.Label labelDangerousGoods;
        private System.Windows.Forms.Label labelHazardousMaterialClass;
        private System.Windows.Forms.ComboBox comboAccessibilityType;
        private System.Windows.Forms.Label labelHazardousMaterial;
        private System.Windows.Forms.CheckBox dangerousGoodsEnabled;
        private System.Windows.Forms.Label labelDangerousGoodsOfferor;
        private System.Windows.Forms.Label labelDangerousGoodsEmergencyPhone;
        private System.Windows.Forms.Label labelAccessibilityType;
        private System.Windows.Forms.Label labelDGType;
        private System.Windows.Forms.TextBox textDangerousGoodsOfferor;
        private System.Windows.Forms.ComboBox comboType;
        private System.Windows.Forms.TextBox textDangerousGoodsEmergencyPhone;
        private System.Windows.Forms.Label labelPackingCount;
        private System.Windows.Forms.CheckBox checkDangerousGoodsCargoAircraftOnly;
        private System.Windows.Forms.CheckBox dangerousGoodsCargoAircraftOnly;
        private System.Windows.Forms.Label labelDangerousGoodsCargoAircraftOnly;
        private System.Windows.Forms.CheckBox checkPackagingCount;
        private System.Windows.Forms.Label labelHazardousMaterialQuantity;
        private RenvaTia.UI.Controls.ShipmentTypeComboBox comboHazardousPackingGroup;
        private System.Windows.Forms.Label labelHazardousMaterialPackingGroup;
        private RenvaTia.UI.Controls.EnhancedTextBox textHazardousDescription;
        private System.Windows.Forms.Label labelHazardousMaterialProperName;
        private System.Windows.Forms.CheckBox checkHazardousQuantity;
        private System.Windows.Forms.CheckBox checkHazardousMaterialPackingGroup;
        private System.Windows.Forms.CheckBox checkHazardousMaterialProperName;
        private HazardousMaterialProfileControl hazardousQuantity;
        private RenvaTia.UI.Controls.NumberTextBox packagingCount;
        private System.Windows.Forms.CheckBox checkSignatoryPlace;
        private RenvaTia.UI.Controls.EnhancedTextBox textSignatoryPlace;
        private System.Windows.Forms.Label labelSignatoryPlace;
        private System.Windows.Forms.CheckBox checkSignatureTitle;
        private System.Windows.Forms.CheckBox checkSignatureContact;
        private System.Windows.Forms.TextBox textSignatoryContact;
        private System.Windows.Forms.TextBox textSignatoryTitle;
        private System.Windows.Forms.Label labelSignatoryTitle;
        private System.Windows.Forms.Label labelSignatoryContact;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge middleBorder;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge bottomBorder;
        private RenvaTia.UI.Controls.NumberTextBox numberOfContainers;
        private System.Windows.Forms.CheckBox checkNumberOfContainers;
        private System.Windows.Forms.Label labelNumberOfContainers;
        private System.Windows.Forms.CheckBox checkPackageType;
        private System.Windows.Forms.Label labelContainerType;
        private System.Windows.Forms.TextBox textContainerType;
        private System.Windows.Forms.CheckBox checkHazardousMaterialPackingInstructions;
        private System.Windows.Forms.Label labelHazardousMaterialPackingInstructions;
        private System.Windows.Forms.TextBox textHazardousPacking;
        private System.Windows.Forms.CheckBox checkAuthorization;
        private System.Windows.Forms.Label labelAuthorization;
        private System.Windows.Forms.TextBox textAuthorization;
        private System.Windows.Forms.CheckBox checkPackingDetailsCargoAircraftOnly;
        private System.Windows.Forms.CheckBox checkCargoAircraftOnly;
        private System.Windows.Forms.Label labelPackingDetailsCargoAircraftOnly;
        private System.Windows.Forms.CheckBox checkBatteryDetailsSubtype;
        private System.Windows.Forms.ComboBox comboBatteryDetailsSubtype;
        private System.Windows.Forms.Label labelBatteryDetailsSubtype;
        private System.Windows.Forms.CheckBox checkBatteryDetailsPacking;
        private System.Windows.Forms.ComboBox comboBatteryDetailsPacking;
        private System.Windows.Forms.Label labelBatteryDetailsPacking;
        private System.Windows.Forms.CheckBox checkBatteryDetailsMaterial;
        private System.Windows.Forms.ComboBox comboBatteryDetailsMaterial;
        private System.Windows.Forms.Label labelBatteryDetailsMaterial;
        private System.Windows.Forms.Label labelPriorityAlert;
        private System.Windows.Forms.Panel panel1;
    }
}
