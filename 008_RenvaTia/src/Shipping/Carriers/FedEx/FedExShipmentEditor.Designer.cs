namespace RenvaTia.Shipping.Carriers.FedEx
{
	/// <summary>
	/// Service-level controls for FedEx shipments
	/// </summary>
	public partial class FedExShipmentEditor
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.shipmentEditor = new RenvaTia.Shipping.Editing.CarrierSelectionControl();
			this.codPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.accountRatesControl = new RenvaTia.Shipping.Carriers.FedEx.ShipmentSaver();
			this.primaryAddressBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.dropoffPanel = new System.Windows.Forms.Panel();
			this.codNoteBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.payorTransportNameLabel = new System.Windows.Forms.Label();
			this.dropoffTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.payorNameLabel = new System.Windows.Forms.Label();
			this.payorCountryComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.payorPostalCodeLabel = new System.Windows.Forms.Label();
			this.payorPostalCodeTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.payorAccountLabel = new System.Windows.Forms.Label();
			this.homeDeliveryPanel = new System.Windows.Forms.Panel();
			this.payorTransportTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.dropoffLabel = new System.Windows.Forms.Label();
			this.bottomSpacer = new System.Windows.Forms.Panel();
			this.deliveredDutyPaidCheckBoxEx = new System.Windows.Forms.CheckBox();
			this.deliveredDutyPaidLabel = new System.Windows.Forms.Label();
			this.extraPanel = new System.Windows.Forms.Panel();
			this.extraServiceNoteBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.extraServiceLabel = new System.Windows.Forms.Label();
			this.dropoffSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.payorCountryLabel = new System.Windows.Forms.Label();
			this.accountPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.originControl = new RenvaTia.Shipping.Settings.Origin.OriginAddressControl();
			this.servicePanel = new System.Windows.Forms.Panel();
			this.serviceLabel = new System.Windows.Forms.Label();
			this.accountLabel = new System.Windows.Forms.Label();
			this.accountComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.declarationTextLabel = new System.Windows.Forms.Label();
			this.declarationNoteLabel = new System.Windows.Forms.Label();
			this.codSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.nonStandardContainerCheckBox = new System.Windows.Forms.CheckBox();
			this.includeShipNotesCheck = new System.Windows.Forms.CheckBox();
			this.rateSection = new RenvaTia.Shipping.Carriers.FedEx.RateSection();
			this.packagingComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.packagingLabel = new System.Windows.Forms.Label();
			this.serviceComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.shipDateLabel = new System.Windows.Forms.Label();
			this.deliveryDateLabel = new System.Windows.Forms.Label();
			this.shipDatePicker = new RenvaTia.UI.Controls.DateSelector();
			this.homeDeliveryAddressBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.homeDeliveryPhoneBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.signatureLabel = new System.Windows.Forms.Label();
			this.homeDeliveryInstructionsBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.deliveryDatePicker = new RenvaTia.UI.Controls.DateSelector();
			this.homeDeliveryTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.homeDeliveryInstructionsLabel = new System.Windows.Forms.Label();
			this.homeDeliveryDateLabel = new System.Windows.Forms.Label();
			this.signaturePanelBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.accountRateProvider = new RenvaTia.Shipping.Carriers.FedEx.FedExShippingOptionsPanel();
			this.dimensionsPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.descriptionTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.poNumberTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.referenceInvoiceLabel = new System.Windows.Forms.Label();
			this.departmentTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.referenceCustomerLabel = new System.Windows.Forms.Label();
			this.dutiesSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.dutiesLabel = new System.Windows.Forms.Label();
			this.commentsTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.referenceShipmentIntegrityLabel = new System.Windows.Forms.Label();
			this.deliveryPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.deliveredDutyPaidCheckBox = new System.Windows.Forms.CheckBox();
			this.returnsClearanceCheckBox = new System.Windows.Forms.CheckBox();
			this.thirdPartyConsigneeCheckBox = new System.Windows.Forms.CheckBox();
			this.declarationStatementCheckBox = new System.Windows.Forms.CheckBox();
			this.declarationLabel = new System.Windows.Forms.Label();
			this.emailMessageBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.emailMessageLabel = new System.Windows.Forms.Label();
			this.emailBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.otherEmailCheckBox = new System.Windows.Forms.CheckBox();
			this.otherCopyCheckBox = new System.Windows.Forms.CheckBox();
			this.otherShipmentCheckBox = new System.Windows.Forms.CheckBox();
			this.otherNotifyCheckBox = new System.Windows.Forms.CheckBox();
			this.recipientEmailCheckBox = new System.Windows.Forms.CheckBox();
			this.recipientShipmentCheckBox = new System.Windows.Forms.CheckBox();
			this.recipientNotifyCheckBox = new System.Windows.Forms.CheckBox();
			this.recipientCopyCheckBox = new System.Windows.Forms.CheckBox();
			this.otherEmailAddressBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.notificationBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.otherRowLabel = new System.Windows.Forms.Label();
			this.recipientRowLabel = new System.Windows.Forms.Label();
			this.senderRowLabel = new System.Windows.Forms.Label();
			this.senderEmailCheckBox = new System.Windows.Forms.CheckBox();
			this.senderCopyCheckBox = new System.Windows.Forms.CheckBox();
			this.holdAtLocationCheck = new System.Windows.Forms.CheckBox();
			this.senderNotifyCheckBox = new System.Windows.Forms.CheckBox();
			this.thirdColumnLabel = new System.Windows.Forms.Label();
			this.insuranceLabel = new System.Windows.Forms.Label();
			this.secondColumnLabel = new System.Windows.Forms.Label();
			this.firstColumnLabel = new System.Windows.Forms.Label();
			this.columnHeaderLabel = new System.Windows.Forms.Label();
			this.dropoffTypeLabel = new System.Windows.Forms.Label();
			this.fedExLogoPictureBox = new System.Windows.Forms.PictureBox();
			this.customsValueLabel = new System.Windows.Forms.Label();
			this.customsBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.customsSeparatorEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.customsDescriptionLabel = new System.Windows.Forms.Label();
			this.customsQuantityLabel = new System.Windows.Forms.Label();
			this.customsWeightLabel = new System.Windows.Forms.Label();
			this.customsUnitLabel = new System.Windows.Forms.Label();
			this.customsTotalLabel = new System.Windows.Forms.Label();
			this.customsCurrencyLabel = new System.Windows.Forms.Label();
			this.customsCountryLabel = new System.Windows.Forms.Label();
			this.customsNoteLabel = new System.Windows.Forms.Label();
			this.customsLogoPictureBox = new System.Windows.Forms.PictureBox();
			this.emailSubjectBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.originSameAsShipperCheckBox = new System.Windows.Forms.CheckBox();
			this.originTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.originTypeLabel = new System.Windows.Forms.Label();
			this.originResidentialComboBox = new RenvaTia.UI.Controls.NumericInput();
			this.originResidentialLabel = new System.Windows.Forms.Label();
			this.insuranceCheck = new System.Windows.Forms.CheckBox();
			this.dutiesTypeLabel = new System.Windows.Forms.Label();
			this.dutiesAccountTextBox = new RenvaTia.UI.Controls.EnhancedTextBox();
			this.dutiesAccountLabel = new System.Windows.Forms.Label();
			this.originSettings = new RenvaTia.Shipping.Settings.Origin.OriginAddressControl();
			this.originPanel = new System.Windows.Forms.Panel();
			this.dimensionsControl = new RenvaTia.UI.Controls.HyperlinkLabel();
			this.weightUnitsControl = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
			this.shipNoteTokenEditor = new RenvaTia.Templates.Tokens.TokenTextBox();
			this.declaredValueBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.insuranceTypeSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.signatureOptionSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.smartPostLabel = new System.Windows.Forms.Label();
			this.smartPostEndorsementLabel = new System.Windows.Forms.Label();
			this.customsValueControl = new RenvaTia.UI.Controls.HelpLink2();
			this.returnServiceSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.smartPostHubLabelCaption = new System.Windows.Forms.Label();
			this.declaredValueCheck = new System.Windows.Forms.CheckBox();
			this.smartPostIndiciaLabel = new System.Windows.Forms.Label();
			this.smartPostCustomerManifestLabel = new System.Windows.Forms.Label();
			this.dutiesPaymentBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.insurancePanel = new System.Windows.Forms.Panel();
			this.insuranceControl = new RenvaTia.Shipping.Carriers.FedEx.FedExPackagesControl();
			this.insuranceValueBox = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.signatureCheck = new System.Windows.Forms.CheckBox();
			this.thirdPartyConsigneeLabel = new System.Windows.Forms.Label();
			this.autoPrintCheck = new System.Windows.Forms.CheckBox();
			this.returnsClearanceLabel = new System.Windows.Forms.Label();
			this.insuranceLabel2 = new System.Windows.Forms.Label();
			this.carrierAccountSelector = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
			this.dimensionsSectionPanel = new RenvaTia.UI.Controls.CollapsiblePanel();
			this.packageSummaryControl = new RenvaTia.Shipping.Carriers.FedEx.PackageSummaryControl();
			this.thirdPartyConsigneeNoteLabel = new System.Windows.Forms.Label();
			this.declarationStatementCheckBoxEx = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.recipientSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientSection.ContentPanel)).BeginInit();
			this.recipientSection.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.returnsSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.returnsSection.ContentPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentSection.ContentPanel)).BeginInit();
			this.shipmentSection.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.labelOptionsSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelOptionsSection.ContentPanel)).BeginInit();
			this.labelOptionsSection.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.codPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.codPanel.ContentPanel)).BeginInit();
			this.codPanel.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.primaryAddressBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.primaryAddressBox.ContentPanel)).BeginInit();
			this.primaryAddressBox.ContentPanel.SuspendLayout();
			this.dropoffPanel.SuspendLayout();
			this.homeDeliveryPanel.SuspendLayout();
			this.bottomSpacer.SuspendLayout();
			this.extraPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.accountPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountPanel.ContentPanel)).BeginInit();
			this.accountPanel.ContentPanel.SuspendLayout();
			this.servicePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.homeDeliveryAddressBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.homeDeliveryAddressBox.ContentPanel)).BeginInit();
			this.homeDeliveryAddressBox.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.signaturePanelBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.signaturePanelBox.ContentPanel)).BeginInit();
			this.signaturePanelBox.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsPanel.ContentPanel)).BeginInit();
			this.dimensionsPanel.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deliveryPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deliveryPanel.ContentPanel)).BeginInit();
			this.deliveryPanel.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fedExLogoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customsLogoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emailSubjectBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emailSubjectBox.ContentPanel)).BeginInit();
			this.emailSubjectBox.ContentPanel.SuspendLayout();
			this.originPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.weightUnitsControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.declaredValueBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.declaredValueBox.ContentPanel)).BeginInit();
			this.declaredValueBox.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dutiesPaymentBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dutiesPaymentBox.ContentPanel)).BeginInit();
			this.dutiesPaymentBox.ContentPanel.SuspendLayout();
			this.insurancePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.insuranceValueBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.insuranceValueBox.ContentPanel)).BeginInit();
			this.insuranceValueBox.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsSectionPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsSectionPanel.ContentPanel)).BeginInit();
			this.dimensionsSectionPanel.ContentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// recipientSection.ContentPanel
			// 
			this.recipientSection.ContentPanel.Controls.Add(this.residentialDeterminationComboBox);
			this.recipientSection.ContentPanel.Controls.Add(this.recipientResidentialLabel);
			this.recipientSection.ContentPanel.Controls.Add(this.recipientInfoControl);
			this.recipientSection.ContentPanel.Controls.Add(this.recipientControl);
			// 
			// recipientSection
			// 
			this.recipientSection.ExpandedHeight = 18;
			this.recipientSection.Location = new System.Drawing.Point(3, 34);
			this.recipientSection.Margin = new System.Windows.Forms.Padding(4);
			this.recipientSection.Size = new System.Drawing.Size(487, 24);
			this.recipientSection.TabIndex = 1;
			// 
			// recipientControl
			// 
			this.recipientControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.recipientControl.Size = new System.Drawing.Size(477, 330);
			// 
			// residentialDeterminationComboBox
			// 
			this.residentialDeterminationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.residentialDeterminationComboBox.Size = new System.Drawing.Size(388, 21);
			this.residentialDeterminationComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSpecialServiceChanged);
			// 
			// returnsSection
			// 
			this.returnsSection.ExpandedHeight = 18;
			this.returnsSection.Location = new System.Drawing.Point(3, 735);
			this.returnsSection.Margin = new System.Windows.Forms.Padding(4);
			this.returnsSection.SectionName = "";
			this.returnsSection.Size = new System.Drawing.Size(487, 24);
			this.returnsSection.TabIndex = 12;
			// 
			// shipmentSection.ContentPanel
			// 
			this.shipmentSection.ContentPanel.Controls.Add(this.nonStandardContainerCheckBox);
			this.shipmentSection.ContentPanel.Controls.Add(this.serviceComboBox);
			this.shipmentSection.ContentPanel.Controls.Add(this.includeShipNotesCheck);
			this.shipmentSection.ContentPanel.Controls.Add(this.shipDatePicker);
			this.shipmentSection.ContentPanel.Controls.Add(this.shipmentEditor);
			this.shipmentSection.ContentPanel.Controls.Add(this.rateSection);
			this.shipmentSection.ContentPanel.Controls.Add(this.deliveryDateLabel);
			this.shipmentSection.ContentPanel.Controls.Add(this.packagingComboBox);
			this.shipmentSection.ContentPanel.Controls.Add(this.shipDateLabel);
			this.shipmentSection.ContentPanel.Controls.Add(this.packagingLabel);
			this.shipmentSection.ContentPanel.Controls.Add(this.declarationStatementCheckBoxEx);
			// 
			// shipmentSection
			// 
			this.shipmentSection.Location = new System.Drawing.Point(3, 63);
			this.shipmentSection.Margin = new System.Windows.Forms.Padding(4);
			this.shipmentSection.Size = new System.Drawing.Size(487, 371);
			this.shipmentSection.TabIndex = 2;
			// 
			// labelOptionsSection.ContentPanel
			// 
			this.labelOptionsSection.ContentPanel.Controls.Add(this.labelOptionsControl);
			// 
			// labelOptionsSection
			// 
			this.labelOptionsSection.Location = new System.Drawing.Point(3, 793);
			this.labelOptionsSection.Margin = new System.Windows.Forms.Padding(4);
			this.labelOptionsSection.Size = new System.Drawing.Size(487, 24);
			this.labelOptionsSection.TabIndex = 14;
			// 
			// shipmentEditor
			// 
			this.shipmentEditor.AutoSize = true;
			this.shipmentEditor.BackColor = System.Drawing.Color.White;
			this.shipmentEditor.Caption = "";
			this.shipmentEditor.Location = new System.Drawing.Point(247, 41);
			this.shipmentEditor.Margin = new System.Windows.Forms.Padding(4);
			this.shipmentEditor.Name = "shipmentEditor";
			this.shipmentEditor.SetShipmentType(ShipmentTypeCode.FedEx);
			this.shipmentEditor.Size = new System.Drawing.Size(113, 16);
			this.shipmentEditor.TabIndex = 6;
			this.shipmentEditor.Title = "";
			// 
			// codPanel
			// 
			this.codPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.codPanel.Collapsed = true;
			// 
			// codPanel.ContentPanel
			// 
			this.codPanel.ContentPanel.Controls.Add(this.accountRatesControl);
			this.codPanel.ExpandedHeight = 178;
			this.codPanel.ExtraText = "";
			this.codPanel.Location = new System.Drawing.Point(3, 526);
			this.codPanel.Margin = new System.Windows.Forms.Padding(4);
			this.codPanel.Name = "codPanel";
			this.codPanel.SectionName = "Advanced";
			this.codPanel.SettingsKey = "{16439EEF-B3D6-467e-B154-66C5A69365DC}";
			this.codPanel.Size = new System.Drawing.Size(487, 24);
			this.codPanel.TabIndex = 10;
			// 
			// accountRatesControl
			// 
			this.accountRatesControl.BackColor = System.Drawing.Color.White;
			this.accountRatesControl.Location = new System.Drawing.Point(1, 4);
			this.accountRatesControl.Margin = new System.Windows.Forms.Padding(4);
			this.accountRatesControl.Name = "accountRatesControl";
			this.accountRatesControl.Size = new System.Drawing.Size(392, 169);
			this.accountRatesControl.TabIndex = 0;
			// 
			// primaryAddressBox
			// 
			this.primaryAddressBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.primaryAddressBox.Collapsed = true;
			// 
			// primaryAddressBox.ContentPanel
			// 
			this.primaryAddressBox.ContentPanel.Controls.Add(this.dropoffPanel);
			this.primaryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryPanel);
			this.primaryAddressBox.ContentPanel.Controls.Add(this.bottomSpacer);
			this.primaryAddressBox.ExpandedHeight = 18;
			this.primaryAddressBox.ExtraText = "";
			this.primaryAddressBox.Location = new System.Drawing.Point(3, 648);
			this.primaryAddressBox.Margin = new System.Windows.Forms.Padding(4);
			this.primaryAddressBox.Name = "primaryAddressBox";
			this.primaryAddressBox.SectionName = "";
			this.primaryAddressBox.SettingsKey = "";
			this.primaryAddressBox.Size = new System.Drawing.Size(487, 24);
			this.primaryAddressBox.TabIndex = 6;
			// 
			// dropoffPanel
			// 
			this.dropoffPanel.BackColor = System.Drawing.Color.White;
			this.dropoffPanel.Controls.Add(this.codNoteBox);
			this.dropoffPanel.Controls.Add(this.payorTransportNameLabel);
			this.dropoffPanel.Controls.Add(this.dropoffTokenEditor);
			this.dropoffPanel.Controls.Add(this.payorNameLabel);
			this.dropoffPanel.Controls.Add(this.payorCountryComboBox);
			this.dropoffPanel.Controls.Add(this.payorPostalCodeLabel);
			this.dropoffPanel.Controls.Add(this.payorPostalCodeTextBox);
			this.dropoffPanel.Controls.Add(this.payorAccountLabel);
			this.dropoffPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.dropoffPanel.Location = new System.Drawing.Point(0, 31);
			this.dropoffPanel.Name = "dropoffPanel";
			this.dropoffPanel.Size = new System.Drawing.Size(483, 122);
			this.dropoffPanel.TabIndex = 5;
			// 
			// codNoteBox
			// 
			this.codNoteBox.Location = new System.Drawing.Point(123, 35);
			this.codNoteBox.Name = "codNoteBox";
			this.codNoteBox.Size = new System.Drawing.Size(173, 21);
			this.codNoteBox.TabIndex = 5;
			// 
			// payorTransportNameLabel
			// 
			this.payorTransportNameLabel.Location = new System.Drawing.Point(71, 33);
			this.payorTransportNameLabel.Name = "payorTransportNameLabel";
			this.payorTransportNameLabel.Size = new System.Drawing.Size(46, 23);
			this.payorTransportNameLabel.TabIndex = 4;
			this.payorTransportNameLabel.Text = "";
			this.payorTransportNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dropoffTokenEditor
			// 
			this.dropoffTokenEditor.Location = new System.Drawing.Point(123, 6);
			this.dropoffTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.dropoffTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.dropoffTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExAccountNumber);
			this.dropoffTokenEditor.Name = "dropoffTokenEditor";
			this.dropoffTokenEditor.Size = new System.Drawing.Size(173, 21);
			this.dropoffTokenEditor.TabIndex = 3;
			// 
			// payorNameLabel
			// 
			this.payorNameLabel.AutoSize = true;
			this.payorNameLabel.BackColor = System.Drawing.Color.White;
			this.payorNameLabel.Location = new System.Drawing.Point(58, 9);
			this.payorNameLabel.Name = "payorNameLabel";
			this.payorNameLabel.Size = new System.Drawing.Size(61, 13);
			this.payorNameLabel.TabIndex = 2;
			this.payorNameLabel.Text = "";
			// 
			// payorCountryComboBox
			// 
			this.payorCountryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.payorCountryComboBox.FormattingEnabled = true;
			this.payorCountryComboBox.Location = new System.Drawing.Point(123, 64);
			this.payorCountryComboBox.MaxDropDownItems = 20;
			this.payorCountryComboBox.Name = "payorCountryComboBox";
			this.payorCountryComboBox.PromptText = "";
			this.payorCountryComboBox.Size = new System.Drawing.Size(173, 21);
			this.payorCountryComboBox.TabIndex = 6;
			// 
			// payorPostalCodeLabel
			// 
			this.payorPostalCodeLabel.AutoSize = true;
			this.payorPostalCodeLabel.Location = new System.Drawing.Point(36, 67);
			this.payorPostalCodeLabel.Name = "payorPostalCodeLabel";
			this.payorPostalCodeLabel.Size = new System.Drawing.Size(81, 13);
			this.payorPostalCodeLabel.TabIndex = 7;
			this.payorPostalCodeLabel.Text = "";
			// 
			// payorPostalCodeTextBox
			// 
			this.payorPostalCodeTextBox.Location = new System.Drawing.Point(123, 93);
			this.payorPostalCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.payorPostalCodeTextBox.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.payorPostalCodeTextBox, RenvaTia.Data.Utility.EntityFieldLengthSource.PersonPostal);
			this.payorPostalCodeTextBox.Name = "payorPostalCodeTextBox";
			this.payorPostalCodeTextBox.Size = new System.Drawing.Size(173, 21);
			this.payorPostalCodeTextBox.TabIndex = 7;
			// 
			// payorAccountLabel
			// 
			this.payorAccountLabel.AutoSize = true;
			this.payorAccountLabel.Location = new System.Drawing.Point(18, 96);
			this.payorAccountLabel.Name = "payorAccountLabel";
			this.payorAccountLabel.Size = new System.Drawing.Size(99, 13);
			this.payorAccountLabel.TabIndex = 8;
			this.payorAccountLabel.Text = "";
			// 
			// homeDeliveryPanel
			// 
			this.homeDeliveryPanel.BackColor = System.Drawing.Color.White;
			this.homeDeliveryPanel.Controls.Add(this.payorTransportTypeComboBox);
			this.homeDeliveryPanel.Controls.Add(this.dropoffLabel);
			this.homeDeliveryPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.homeDeliveryPanel.Location = new System.Drawing.Point(0, 0);
			this.homeDeliveryPanel.Name = "homeDeliveryPanel";
			this.homeDeliveryPanel.Size = new System.Drawing.Size(483, 31);
			this.homeDeliveryPanel.TabIndex = 4;
			// 
			// payorTransportTypeComboBox
			// 
			this.payorTransportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.payorTransportTypeComboBox.FormattingEnabled = true;
			this.payorTransportTypeComboBox.Location = new System.Drawing.Point(123, 8);
			this.payorTransportTypeComboBox.Name = "payorTransportTypeComboBox";
			this.payorTransportTypeComboBox.PromptText = "";
			this.payorTransportTypeComboBox.Size = new System.Drawing.Size(173, 21);
			this.payorTransportTypeComboBox.TabIndex = 3;
			this.payorTransportTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSignatureTypeChanged);
			// 
			// dropoffLabel
			// 
			this.dropoffLabel.AutoSize = true;
			this.dropoffLabel.BackColor = System.Drawing.Color.White;
			this.dropoffLabel.Location = new System.Drawing.Point(9, 11);
			this.dropoffLabel.Name = "dropoffLabel";
			this.dropoffLabel.Size = new System.Drawing.Size(108, 13);
			this.dropoffLabel.TabIndex = 0;
			this.dropoffLabel.Text = "";
			// 
			// bottomSpacer
			// 
			this.bottomSpacer.AutoSize = true;
			this.bottomSpacer.BackColor = System.Drawing.Color.White;
			this.bottomSpacer.Controls.Add(this.deliveredDutyPaidCheckBoxEx);
			this.bottomSpacer.Controls.Add(this.deliveredDutyPaidLabel);
			this.bottomSpacer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomSpacer.Location = new System.Drawing.Point(0, -27);
			this.bottomSpacer.Name = "bottomSpacer";
			this.bottomSpacer.Size = new System.Drawing.Size(483, 27);
			this.bottomSpacer.TabIndex = 6;
			// 
			// deliveredDutyPaidCheckBoxEx
			// 
			this.deliveredDutyPaidCheckBoxEx.AutoSize = true;
			this.deliveredDutyPaidCheckBoxEx.Location = new System.Drawing.Point(125, 7);
			this.deliveredDutyPaidCheckBoxEx.Name = "deliveredDutyPaidCheckBoxEx";
			this.deliveredDutyPaidCheckBoxEx.Size = new System.Drawing.Size(127, 17);
			this.deliveredDutyPaidCheckBoxEx.TabIndex = 24;
			this.deliveredDutyPaidCheckBoxEx.Text = "";
			this.deliveredDutyPaidCheckBoxEx.UseVisualStyleBackColor = true;
			// 
			// deliveredDutyPaidLabel
			// 
			this.deliveredDutyPaidLabel.AutoSize = true;
			this.deliveredDutyPaidLabel.BackColor = System.Drawing.Color.Transparent;
			this.deliveredDutyPaidLabel.Location = new System.Drawing.Point(87, 7);
			this.deliveredDutyPaidLabel.Name = "deliveredDutyPaidLabel";
			this.deliveredDutyPaidLabel.Size = new System.Drawing.Size(31, 13);
			this.deliveredDutyPaidLabel.TabIndex = 25;
			this.deliveredDutyPaidLabel.Text = "Reset";
			// 
			// extraPanel
			// 
			this.extraPanel.BackColor = System.Drawing.Color.White;
			this.extraPanel.Controls.Add(this.extraServiceNoteBox);
			this.extraPanel.Controls.Add(this.extraServiceLabel);
			this.extraPanel.Controls.Add(this.dropoffSelector);
			this.extraPanel.Controls.Add(this.payorCountryLabel);
			this.extraPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.extraPanel.Location = new System.Drawing.Point(0, 90);
			this.extraPanel.Name = "extraPanel";
			this.extraPanel.Size = new System.Drawing.Size(483, 65);
			this.extraPanel.TabIndex = 6;
			this.extraPanel.Visible = false;
			// 
			// extraServiceNoteBox
			// 
			this.extraServiceNoteBox.Location = new System.Drawing.Point(123, 36);
			this.weightUnitsControl.SetMaxLengthSource(this.extraServiceNoteBox, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExAccountNumber);
			this.extraServiceNoteBox.Name = "extraServiceNoteBox";
			this.extraServiceNoteBox.Size = new System.Drawing.Size(173, 20);
			this.extraServiceNoteBox.TabIndex = 6;
			// 
			// extraServiceLabel
			// 
			this.extraServiceLabel.AutoSize = true;
			this.extraServiceLabel.BackColor = System.Drawing.Color.White;
			this.extraServiceLabel.Location = new System.Drawing.Point(56, 39);
			this.extraServiceLabel.Name = "extraServiceLabel";
			this.extraServiceLabel.Size = new System.Drawing.Size(60, 13);
			this.extraServiceLabel.TabIndex = 5;
			this.extraServiceLabel.Text = "";
			// 
			// dropoffSelector
			// 
			this.dropoffSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dropoffSelector.FormattingEnabled = true;
			this.dropoffSelector.Location = new System.Drawing.Point(123, 9);
			this.dropoffSelector.Name = "dropoffSelector";
			this.dropoffSelector.PromptText = "";
			this.dropoffSelector.Size = new System.Drawing.Size(173, 21);
			this.dropoffSelector.TabIndex = 4;
			this.dropoffSelector.SelectedIndexChanged += new System.EventHandler(this.OnDropoffTypeChanged);
			// 
			// payorCountryLabel
			// 
			this.payorCountryLabel.AutoSize = true;
			this.payorCountryLabel.BackColor = System.Drawing.Color.White;
			this.payorCountryLabel.Location = new System.Drawing.Point(24, 12);
			this.payorCountryLabel.Name = "payorCountryLabel";
			this.payorCountryLabel.Size = new System.Drawing.Size(91, 13);
			this.payorCountryLabel.TabIndex = 1;
			this.payorCountryLabel.Text = "";
			// 
			// accountPanel
			// 
			this.accountPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.accountPanel.Collapsed = true;
			// 
			// accountPanel.ContentPanel
			// 
			this.accountPanel.ContentPanel.Controls.Add(this.originControl);
			this.accountPanel.ContentPanel.Controls.Add(this.servicePanel);
			this.accountPanel.ContentPanel.Controls.Add(this.declarationTextLabel);
			this.accountPanel.ContentPanel.Controls.Add(this.declarationNoteLabel);
			this.accountPanel.ContentPanel.Controls.Add(this.codSelector);
			this.accountPanel.ExpandedHeight = 600;
			this.accountPanel.ExtraText = "";
			this.accountPanel.Location = new System.Drawing.Point(3, 5);
			this.accountPanel.Margin = new System.Windows.Forms.Padding(4);
			this.accountPanel.Name = "accountPanel";
			this.accountPanel.SectionName = "Service";
			this.accountPanel.SettingsKey = "{781B8E21-9C43-4e91-8356-8BF61E5F0F9B}";
			this.accountPanel.Size = new System.Drawing.Size(487, 24);
			this.accountPanel.TabIndex = 0;
			// 
			// originControl
			// 
			this.originControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.originControl.BackColor = System.Drawing.Color.Transparent;
			this.originControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.originControl.Location = new System.Drawing.Point(0, 55);
			this.originControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.originControl.Name = "originControl";
			this.originControl.Size = new System.Drawing.Size(482, 454);
			this.originControl.TabIndex = 1;
			this.originControl.SettingsChanged += new System.EventHandler(this.OnAccountTextChanged);
			// 
			// servicePanel
			// 
			this.servicePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.servicePanel.BackColor = System.Drawing.Color.Transparent;
			this.servicePanel.Controls.Add(this.serviceLabel);
			this.servicePanel.Controls.Add(this.accountLabel);
			this.servicePanel.Controls.Add(this.accountComboBox);
			this.servicePanel.Location = new System.Drawing.Point(3, 1);
			this.servicePanel.Name = "servicePanel";
			this.servicePanel.Size = new System.Drawing.Size(479, 53);
			this.servicePanel.TabIndex = 0;
			// 
			// serviceLabel
			// 
			this.serviceLabel.AutoSize = true;
			this.serviceLabel.Location = new System.Drawing.Point(24, 29);
			this.serviceLabel.Name = "serviceLabel";
			this.serviceLabel.Size = new System.Drawing.Size(50, 13);
			this.serviceLabel.TabIndex = 4;
			this.serviceLabel.Text = "";
			// 
			// accountLabel
			// 
			this.accountLabel.AutoSize = true;
			this.accountLabel.BackColor = System.Drawing.Color.Transparent;
			this.accountLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accountLabel.Location = new System.Drawing.Point(3, 7);
			this.accountLabel.Name = "accountLabel";
			this.accountLabel.Size = new System.Drawing.Size(89, 13);
			this.accountLabel.TabIndex = 2;
			this.accountLabel.Text = "";
			// 
			// accountComboBox
			// 
			this.accountComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.accountComboBox.FormattingEnabled = true;
			this.accountComboBox.Location = new System.Drawing.Point(79, 25);
			this.accountComboBox.Name = "accountComboBox";
			this.accountComboBox.PromptText = "";
			this.accountComboBox.Size = new System.Drawing.Size(345, 21);
			this.accountComboBox.TabIndex = 0;
			this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.OnAccountTextChanged);
			// 
			// declarationTextLabel
			// 
			this.declarationTextLabel.AutoSize = true;
			this.declarationTextLabel.BackColor = System.Drawing.Color.Transparent;
			this.declarationTextLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.declarationTextLabel.Location = new System.Drawing.Point(6, 513);
			this.declarationTextLabel.Name = "declarationTextLabel";
			this.declarationTextLabel.Size = new System.Drawing.Size(149, 13);
			this.declarationTextLabel.TabIndex = 2;
			this.declarationTextLabel.Text = "";
			// 
			// declarationNoteLabel
			// 
			this.declarationNoteLabel.AutoSize = true;
			this.declarationNoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.declarationNoteLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.declarationNoteLabel.Location = new System.Drawing.Point(26, 538);
			this.declarationNoteLabel.Name = "declarationNoteLabel";
			this.declarationNoteLabel.Size = new System.Drawing.Size(50, 13);
			this.declarationNoteLabel.TabIndex = 3;
			this.declarationNoteLabel.Text = "";
			// 
			// codSelector
			// 
			this.codSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.codSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.codSelector.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.codSelector.FormattingEnabled = true;
			this.codSelector.Location = new System.Drawing.Point(82, 534);
			this.codSelector.Name = "codSelector";
			this.codSelector.PromptText = "";
			this.codSelector.Size = new System.Drawing.Size(387, 21);
			this.codSelector.TabIndex = 2;
			this.codSelector.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// nonStandardContainerCheckBox
			// 
			this.nonStandardContainerCheckBox.AutoSize = true;
			this.nonStandardContainerCheckBox.BackColor = System.Drawing.Color.White;
			this.nonStandardContainerCheckBox.Location = new System.Drawing.Point(245, 63);
			this.nonStandardContainerCheckBox.Name = "nonStandardContainerCheckBox";
			this.nonStandardContainerCheckBox.Size = new System.Drawing.Size(92, 17);
			this.nonStandardContainerCheckBox.TabIndex = 7;
			this.nonStandardContainerCheckBox.Text = "";
			this.nonStandardContainerCheckBox.UseVisualStyleBackColor = false;
			this.nonStandardContainerCheckBox.CheckedChanged += new System.EventHandler(this.OnSpecialServiceToggled);
			this.nonStandardContainerCheckBox.CheckStateChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// includeShipNotesCheck
			// 
			this.includeShipNotesCheck.AutoSize = true;
			this.includeShipNotesCheck.BackColor = System.Drawing.Color.White;
			this.includeShipNotesCheck.Location = new System.Drawing.Point(245, 38);
			this.includeShipNotesCheck.Name = "includeShipNotesCheck";
			this.includeShipNotesCheck.Size = new System.Drawing.Size(112, 17);
			this.includeShipNotesCheck.TabIndex = 4;
			this.includeShipNotesCheck.Text = "Saturday delivery";
			this.includeShipNotesCheck.UseVisualStyleBackColor = false;
			this.includeShipNotesCheck.CheckStateChanged += new System.EventHandler(this.OnDropoffSelectionChanged);
			// 
			// rateSection
			// 
			this.rateSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rateSection.BackColor = System.Drawing.Color.White;
			this.rateSection.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rateSection.Location = new System.Drawing.Point(-26, 86);
			this.rateSection.Name = "rateSection";
			this.rateSection.Service = null;
			this.rateSection.Size = new System.Drawing.Size(2856, 246);
			this.rateSection.TabIndex = 8;
			this.rateSection.CarrierAccountSelected += new System.EventHandler(this.HandleSelectionChanged);
			this.rateSection.SizeChanged += new System.EventHandler(this.OnRateSectionResized);
			// 
			// packagingComboBox
			// 
			this.packagingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.packagingComboBox.FormattingEnabled = true;
			this.packagingComboBox.Location = new System.Drawing.Point(95, 61);
			this.packagingComboBox.Name = "packagingComboBox";
			this.packagingComboBox.PromptText = "";
			this.packagingComboBox.Size = new System.Drawing.Size(147, 21);
			this.packagingComboBox.TabIndex = 6;
			this.packagingComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOptionsChanged);
			// 
			// packagingLabel
			// 
			this.packagingLabel.AutoSize = true;
			this.packagingLabel.BackColor = System.Drawing.Color.Transparent;
			this.packagingLabel.Location = new System.Drawing.Point(30, 64);
			this.packagingLabel.Name = "packagingLabel";
			this.packagingLabel.Size = new System.Drawing.Size(59, 13);
			this.packagingLabel.TabIndex = 5;
			this.packagingLabel.Text = "";
			// 
			// serviceComboBox
			// 
			this.serviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.serviceComboBox.DropDownWidth = 360;
			this.serviceComboBox.FormattingEnabled = true;
			this.serviceComboBox.Location = new System.Drawing.Point(95, 8);
			this.serviceComboBox.Name = "serviceComboBox";
			this.serviceComboBox.PromptText = "し";
			this.serviceComboBox.Size = new System.Drawing.Size(250, 21);
			this.serviceComboBox.TabIndex = 1;
			// 
			// shipDateLabel
			// 
			this.shipDateLabel.AutoSize = true;
			this.shipDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.shipDateLabel.Location = new System.Drawing.Point(43, 11);
			this.shipDateLabel.Name = "shipDateLabel";
			this.shipDateLabel.Size = new System.Drawing.Size(46, 13);
			this.shipDateLabel.TabIndex = 0;
			this.shipDateLabel.Text = "";
			// 
			// deliveryDateLabel
			// 
			this.deliveryDateLabel.AutoSize = true;
			this.deliveryDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.deliveryDateLabel.Location = new System.Drawing.Point(33, 39);
			this.deliveryDateLabel.Name = "deliveryDateLabel";
			this.deliveryDateLabel.Size = new System.Drawing.Size(56, 13);
			this.deliveryDateLabel.TabIndex = 2;
			this.deliveryDateLabel.Text = "";
			// 
			// shipDatePicker
			// 
			this.shipDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.shipDatePicker.Location = new System.Drawing.Point(95, 35);
			this.shipDatePicker.Name = "shipDatePicker";
			this.shipDatePicker.Size = new System.Drawing.Size(147, 21);
			this.shipDatePicker.TabIndex = 3;
			this.shipDatePicker.ValueChanged += new System.EventHandler(this.OnDateAndServiceChanged);
			// 
			// homeDeliveryAddressBox
			// 
			this.homeDeliveryAddressBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.homeDeliveryAddressBox.Collapsed = true;
			// 
			// homeDeliveryAddressBox.ContentPanel
			// 
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryPhoneBox);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.signatureLabel);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryInstructionsBox);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.deliveryDatePicker);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryTypeComboBox);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryInstructionsLabel);
			this.homeDeliveryAddressBox.ContentPanel.Controls.Add(this.homeDeliveryDateLabel);
			this.homeDeliveryAddressBox.ExpandedHeight = 18;
			this.homeDeliveryAddressBox.ExtraText = "";
			this.homeDeliveryAddressBox.Location = new System.Drawing.Point(3, 677);
			this.homeDeliveryAddressBox.Margin = new System.Windows.Forms.Padding(4);
			this.homeDeliveryAddressBox.Name = "homeDeliveryAddressBox";
			this.homeDeliveryAddressBox.SectionName = "Home Delivery";
			this.homeDeliveryAddressBox.SettingsKey = "{4F0CDC9E-B669-481f-B3B1-88A03544B27F}";
			this.homeDeliveryAddressBox.Size = new System.Drawing.Size(487, 24);
			this.homeDeliveryAddressBox.TabIndex = 8;
			// 
			// homeDeliveryPhoneBox
			// 
			this.homeDeliveryPhoneBox.Location = new System.Drawing.Point(109, 38);
			this.weightUnitsControl.SetMaxLengthSource(this.homeDeliveryPhoneBox, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExHomeDeliveryPhone);
			this.homeDeliveryPhoneBox.Name = "homeDeliveryPhoneBox";
			this.homeDeliveryPhoneBox.Size = new System.Drawing.Size(129, 21);
			this.homeDeliveryPhoneBox.TabIndex = 2;
			// 
			// signatureLabel
			// 
			this.signatureLabel.AutoSize = true;
			this.signatureLabel.BackColor = System.Drawing.Color.White;
			this.signatureLabel.Location = new System.Drawing.Point(62, 41);
			this.signatureLabel.Name = "signatureLabel";
			this.signatureLabel.Size = new System.Drawing.Size(41, 13);
			this.signatureLabel.TabIndex = 65;
			this.signatureLabel.Text = "Phone";
			// 
			// homeDeliveryInstructionsBox
			// 
			this.homeDeliveryInstructionsBox.Location = new System.Drawing.Point(109, 66);
			this.weightUnitsControl.SetMaxLengthSource(this.homeDeliveryInstructionsBox, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExHomeDeliveryInstructions);
			this.homeDeliveryInstructionsBox.Multiline = true;
			this.homeDeliveryInstructionsBox.Name = "homeDeliveryInstructionsBox";
			this.homeDeliveryInstructionsBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.homeDeliveryInstructionsBox.Size = new System.Drawing.Size(204, 50);
			this.homeDeliveryInstructionsBox.TabIndex = 3;
			// 
			// deliveryDatePicker
			// 
			this.deliveryDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.deliveryDatePicker.Location = new System.Drawing.Point(210, 12);
			this.deliveryDatePicker.Name = "deliveryDatePicker";
			this.deliveryDatePicker.Size = new System.Drawing.Size(103, 21);
			this.deliveryDatePicker.TabIndex = 1;
			// 
			// homeDeliveryTypeComboBox
			// 
			this.homeDeliveryTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.homeDeliveryTypeComboBox.FormattingEnabled = true;
			this.homeDeliveryTypeComboBox.Location = new System.Drawing.Point(109, 12);
			this.homeDeliveryTypeComboBox.Name = "homeDeliveryTypeComboBox";
			this.homeDeliveryTypeComboBox.PromptText = "し";
			this.homeDeliveryTypeComboBox.Size = new System.Drawing.Size(95, 21);
			this.homeDeliveryTypeComboBox.TabIndex = 0;
			this.homeDeliveryTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPackagingSelected);
			// 
			// homeDeliveryInstructionsLabel
			// 
			this.homeDeliveryInstructionsLabel.AutoSize = true;
			this.homeDeliveryInstructionsLabel.BackColor = System.Drawing.Color.White;
			this.homeDeliveryInstructionsLabel.Location = new System.Drawing.Point(14, 15);
			this.homeDeliveryInstructionsLabel.Name = "homeDeliveryInstructionsLabel";
			this.homeDeliveryInstructionsLabel.Size = new System.Drawing.Size(89, 13);
			this.homeDeliveryInstructionsLabel.TabIndex = 2;
			this.homeDeliveryInstructionsLabel.Text = "Home Delivery:";
			// 
			// homeDeliveryDateLabel
			// 
			this.homeDeliveryDateLabel.AutoSize = true;
			this.homeDeliveryDateLabel.BackColor = System.Drawing.Color.White;
			this.homeDeliveryDateLabel.Location = new System.Drawing.Point(35, 66);
			this.homeDeliveryDateLabel.Name = "homeDeliveryDateLabel";
			this.homeDeliveryDateLabel.Size = new System.Drawing.Size(68, 13);
			this.homeDeliveryDateLabel.TabIndex = 1;
			this.homeDeliveryDateLabel.Text = "Instructions";
			// 
			// signaturePanelBox
			// 
			this.signaturePanelBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// signaturePanelBox.ContentPanel
			// 
			this.signaturePanelBox.ContentPanel.Controls.Add(this.accountRateProvider);
			this.signaturePanelBox.ExtraText = "";
			this.signaturePanelBox.Location = new System.Drawing.Point(3, 555);
			this.signaturePanelBox.Margin = new System.Windows.Forms.Padding(4);
			this.signaturePanelBox.Name = "signaturePanelBox";
			this.signaturePanelBox.SectionName = "International Duties and Taxes";
			this.signaturePanelBox.SettingsKey = "";
			this.signaturePanelBox.Size = new System.Drawing.Size(487, 88);
			this.signaturePanelBox.TabIndex = 9;
			// 
			// accountRateProvider
			// 
			this.accountRateProvider.BackColor = System.Drawing.SystemColors.Window;
			this.accountRateProvider.Location = new System.Drawing.Point(7, 5);
			this.accountRateProvider.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.accountRateProvider.Name = "accountRateProvider";
			this.accountRateProvider.Size = new System.Drawing.Size(469, 56);
			this.accountRateProvider.TabIndex = 7;
			// 
			// dimensionsPanel
			// 
			this.dimensionsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dimensionsPanel.Collapsed = true;
			// 
			// dimensionsPanel.ContentPanel
			// 
			this.dimensionsPanel.ContentPanel.Controls.Add(this.descriptionTokenEditor);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.descriptionLabel);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.poNumberTokenEditor);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.referenceInvoiceLabel);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.departmentTokenEditor);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.referenceCustomerLabel);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.dutiesSelector);
			this.dimensionsPanel.ContentPanel.Controls.Add(this.dutiesLabel);
			this.dimensionsPanel.ExpandedHeight = 178;
			this.dimensionsPanel.ExtraText = "";
			this.dimensionsPanel.Location = new System.Drawing.Point(3, 468);
			this.dimensionsPanel.Margin = new System.Windows.Forms.Padding(4);
			this.dimensionsPanel.Name = "dimensionsPanel";
			this.dimensionsPanel.SectionName = "";
			this.dimensionsPanel.SettingsKey = "";
			this.dimensionsPanel.Size = new System.Drawing.Size(487, 24);
			this.dimensionsPanel.TabIndex = 4;
			// 
			// descriptionTokenEditor
			// 
			this.descriptionTokenEditor.Location = new System.Drawing.Point(211, 101);
			this.descriptionTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.descriptionTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.descriptionTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExReferencePO);
			this.descriptionTokenEditor.Name = "descriptionTokenEditor";
			this.descriptionTokenEditor.Size = new System.Drawing.Size(210, 23);
			this.descriptionTokenEditor.TabIndex = 7;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.descriptionLabel.Location = new System.Drawing.Point(161, 97);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.Size = new System.Drawing.Size(44, 13);
			this.descriptionLabel.TabIndex = 6;
			this.descriptionLabel.Text = "";
			// 
			// poNumberTokenEditor
			// 
			this.poNumberTokenEditor.Location = new System.Drawing.Point(211, 70);
			this.poNumberTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.poNumberTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.poNumberTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExReferenceInvoice);
			this.poNumberTokenEditor.Name = "poNumberTokenEditor";
			this.poNumberTokenEditor.Size = new System.Drawing.Size(210, 23);
			this.poNumberTokenEditor.TabIndex = 5;
			// 
			// referenceInvoiceLabel
			// 
			this.referenceInvoiceLabel.AutoSize = true;
			this.referenceInvoiceLabel.BackColor = System.Drawing.Color.Transparent;
			this.referenceInvoiceLabel.Location = new System.Drawing.Point(148, 68);
			this.referenceInvoiceLabel.Name = "referenceInvoiceLabel";
			this.referenceInvoiceLabel.Size = new System.Drawing.Size(57, 13);
			this.referenceInvoiceLabel.TabIndex = 4;
			this.referenceInvoiceLabel.Text = "";
			// 
			// departmentTokenEditor
			// 
			this.departmentTokenEditor.Location = new System.Drawing.Point(211, 39);
			this.departmentTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.departmentTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.departmentTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExReferenceCustomer);
			this.departmentTokenEditor.Name = "departmentTokenEditor";
			this.departmentTokenEditor.Size = new System.Drawing.Size(210, 23);
			this.departmentTokenEditor.TabIndex = 3;
			// 
			// referenceCustomerLabel
			// 
			this.referenceCustomerLabel.AutoSize = true;
			this.referenceCustomerLabel.BackColor = System.Drawing.Color.Transparent;
			this.referenceCustomerLabel.Location = new System.Drawing.Point(133, 39);
			this.referenceCustomerLabel.Name = "referenceCustomerLabel";
			this.referenceCustomerLabel.Size = new System.Drawing.Size(72, 13);
			this.referenceCustomerLabel.TabIndex = 2;
			this.referenceCustomerLabel.Text = "";
			// 
			// dutiesSelector
			// 
			this.dutiesSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dutiesSelector.FormattingEnabled = true;
			this.dutiesSelector.Location = new System.Drawing.Point(211, 8);
			this.dutiesSelector.Name = "dutiesSelector";
			this.dutiesSelector.PromptText = "";
			this.dutiesSelector.Size = new System.Drawing.Size(175, 21);
			this.dutiesSelector.TabIndex = 1;
			this.dutiesSelector.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// dutiesLabel
			// 
			this.dutiesLabel.AutoSize = true;
			this.dutiesLabel.BackColor = System.Drawing.Color.Transparent;
			this.dutiesLabel.Location = new System.Drawing.Point(23, 12);
			this.dutiesLabel.Name = "dutiesLabel";
			this.dutiesLabel.Size = new System.Drawing.Size(182, 13);
			this.dutiesLabel.TabIndex = 0;
			this.dutiesLabel.Text = "";
			// 
			// commentsTokenEditor
			// 
			this.commentsTokenEditor.Location = new System.Drawing.Point(86, 116);
			this.commentsTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.commentsTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.commentsTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExReferenceShipmentIntegrity);
			this.commentsTokenEditor.Name = "commentsTokenEditor";
			this.commentsTokenEditor.Size = new System.Drawing.Size(210, 21);
			this.commentsTokenEditor.TabIndex = 9;
			// 
			// referenceShipmentIntegrityLabel
			// 
			this.referenceShipmentIntegrityLabel.AutoSize = true;
			this.referenceShipmentIntegrityLabel.BackColor = System.Drawing.Color.Transparent;
			this.referenceShipmentIntegrityLabel.Location = new System.Drawing.Point(27, 118);
			this.referenceShipmentIntegrityLabel.Name = "referenceShipmentIntegrityLabel";
			this.referenceShipmentIntegrityLabel.Size = new System.Drawing.Size(53, 13);
			this.referenceShipmentIntegrityLabel.TabIndex = 8;
			this.referenceShipmentIntegrityLabel.Text = "";
			// 
			// deliveryPanel
			// 
			this.deliveryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.deliveryPanel.Collapsed = true;
			// 
			// deliveryPanel.ContentPanel
			// 
			this.deliveryPanel.ContentPanel.Controls.Add(this.deliveredDutyPaidCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.returnsClearanceCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.thirdPartyConsigneeCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.declarationStatementCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.declarationLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.emailMessageBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.emailMessageLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.emailBorderEdge);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherEmailCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherCopyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherShipmentCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherNotifyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.recipientEmailCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.recipientShipmentCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.recipientNotifyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.recipientCopyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherEmailAddressBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.notificationBorderEdge);
			this.deliveryPanel.ContentPanel.Controls.Add(this.otherRowLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.recipientRowLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.senderRowLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.senderEmailCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.senderCopyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.holdAtLocationCheck);
			this.deliveryPanel.ContentPanel.Controls.Add(this.senderNotifyCheckBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.thirdColumnLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.insuranceLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.secondColumnLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.firstColumnLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.columnHeaderLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.dropoffTypeLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.fedExLogoPictureBox);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsValueLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsBorderEdge);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsSeparatorEdge);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsDescriptionLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsQuantityLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsWeightLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsUnitLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsTotalLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsCurrencyLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsCountryLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsNoteLabel);
			this.deliveryPanel.ContentPanel.Controls.Add(this.customsLogoPictureBox);
			this.deliveryPanel.ExpandedHeight = 277;
			this.deliveryPanel.ExtraText = "";
			this.deliveryPanel.Location = new System.Drawing.Point(3, 555);
			this.deliveryPanel.Margin = new System.Windows.Forms.Padding(4);
			this.deliveryPanel.Name = "deliveryPanel";
			this.deliveryPanel.SectionName = "";
			this.deliveryPanel.SettingsKey = "";
			this.deliveryPanel.Size = new System.Drawing.Size(487, 24);
			this.deliveryPanel.TabIndex = 7;
			// 
			// deliveredDutyPaidCheckBox
			// 
			this.deliveredDutyPaidCheckBox.AutoSize = true;
			this.deliveredDutyPaidCheckBox.BackColor = System.Drawing.Color.White;
			this.deliveredDutyPaidCheckBox.Location = new System.Drawing.Point(221, 108);
			this.deliveredDutyPaidCheckBox.Name = "deliveredDutyPaidCheckBox";
			this.deliveredDutyPaidCheckBox.Size = new System.Drawing.Size(15, 14);
			this.deliveredDutyPaidCheckBox.TabIndex = 7;
			this.deliveredDutyPaidCheckBox.UseVisualStyleBackColor = false;
			// 
			// returnsClearanceCheckBox
			// 
			this.returnsClearanceCheckBox.AutoSize = true;
			this.returnsClearanceCheckBox.BackColor = System.Drawing.Color.White;
			this.returnsClearanceCheckBox.Location = new System.Drawing.Point(321, 108);
			this.returnsClearanceCheckBox.Name = "returnsClearanceCheckBox";
			this.returnsClearanceCheckBox.Size = new System.Drawing.Size(15, 14);
			this.returnsClearanceCheckBox.TabIndex = 9;
			this.returnsClearanceCheckBox.UseVisualStyleBackColor = false;
			// 
			// thirdPartyConsigneeCheckBox
			// 
			this.thirdPartyConsigneeCheckBox.AutoSize = true;
			this.thirdPartyConsigneeCheckBox.BackColor = System.Drawing.Color.White;
			this.thirdPartyConsigneeCheckBox.Location = new System.Drawing.Point(395, 108);
			this.thirdPartyConsigneeCheckBox.Name = "thirdPartyConsigneeCheckBox";
			this.thirdPartyConsigneeCheckBox.Size = new System.Drawing.Size(15, 14);
			this.thirdPartyConsigneeCheckBox.TabIndex = 10;
			this.thirdPartyConsigneeCheckBox.UseVisualStyleBackColor = false;
			// 
			// declarationStatementCheckBox
			// 
			this.declarationStatementCheckBox.AutoSize = true;
			this.declarationStatementCheckBox.BackColor = System.Drawing.Color.White;
			this.declarationStatementCheckBox.Location = new System.Drawing.Point(264, 108);
			this.declarationStatementCheckBox.Name = "declarationStatementCheckBox";
			this.declarationStatementCheckBox.Size = new System.Drawing.Size(15, 14);
			this.declarationStatementCheckBox.TabIndex = 8;
			this.declarationStatementCheckBox.UseVisualStyleBackColor = false;
			// 
			// declarationLabel
			// 
			this.declarationLabel.AutoSize = true;
			this.declarationLabel.BackColor = System.Drawing.Color.White;
			this.declarationLabel.Location = new System.Drawing.Point(14, 108);
			this.declarationLabel.Name = "declarationLabel";
			this.declarationLabel.Size = new System.Drawing.Size(38, 13);
			this.declarationLabel.TabIndex = 26;
			this.declarationLabel.Text = "";
			// 
			// emailMessageBox
			// 
			this.emailMessageBox.Location = new System.Drawing.Point(17, 178);
			this.emailMessageBox.MaxLength = 120;
			this.weightUnitsControl.SetMaxLengthSource(this.emailMessageBox, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExEmailNotifyMessage);
			this.emailMessageBox.Multiline = true;
			this.emailMessageBox.Name = "emailMessageBox";
			this.emailMessageBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.emailMessageBox.Size = new System.Drawing.Size(319, 61);
			this.emailMessageBox.TabIndex = 16;
			// 
			// emailMessageLabel
			// 
			this.emailMessageLabel.AutoSize = true;
			this.emailMessageLabel.BackColor = System.Drawing.Color.White;
			this.emailMessageLabel.Location = new System.Drawing.Point(6, 162);
			this.emailMessageLabel.Name = "emailMessageLabel";
			this.emailMessageLabel.Size = new System.Drawing.Size(142, 13);
			this.emailMessageLabel.TabIndex = 22;
			this.emailMessageLabel.Text = "";
			// 
			// emailBorderEdge
			// 
			this.emailBorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailBorderEdge.AutoSize = false;
			this.emailBorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.emailBorderEdge.Location = new System.Drawing.Point(9, 158);
			this.emailBorderEdge.Name = "emailBorderEdge";
			this.emailBorderEdge.Size = new System.Drawing.Size(385, 1);
			this.emailBorderEdge.Text = "";
			// 
			// otherEmailCheckBox
			// 
			this.otherEmailCheckBox.AutoSize = true;
			this.otherEmailCheckBox.BackColor = System.Drawing.Color.White;
			this.otherEmailCheckBox.Location = new System.Drawing.Point(221, 131);
			this.otherEmailCheckBox.Name = "otherEmailCheckBox";
			this.otherEmailCheckBox.Size = new System.Drawing.Size(15, 14);
			this.otherEmailCheckBox.TabIndex = 12;
			this.otherEmailCheckBox.UseVisualStyleBackColor = false;
			// 
			// otherCopyCheckBox
			// 
			this.otherCopyCheckBox.AutoSize = true;
			this.otherCopyCheckBox.BackColor = System.Drawing.Color.White;
			this.otherCopyCheckBox.Location = new System.Drawing.Point(321, 131);
			this.otherCopyCheckBox.Name = "otherCopyCheckBox";
			this.otherCopyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.otherCopyCheckBox.TabIndex = 14;
			this.otherCopyCheckBox.UseVisualStyleBackColor = false;
			// 
			// otherShipmentCheckBox
			// 
			this.otherShipmentCheckBox.AutoSize = true;
			this.otherShipmentCheckBox.BackColor = System.Drawing.Color.White;
			this.otherShipmentCheckBox.Location = new System.Drawing.Point(395, 131);
			this.otherShipmentCheckBox.Name = "otherShipmentCheckBox";
			this.otherShipmentCheckBox.Size = new System.Drawing.Size(15, 14);
			this.otherShipmentCheckBox.TabIndex = 15;
			this.otherShipmentCheckBox.UseVisualStyleBackColor = false;
			// 
			// otherNotifyCheckBox
			// 
			this.otherNotifyCheckBox.AutoSize = true;
			this.otherNotifyCheckBox.BackColor = System.Drawing.Color.White;
			this.otherNotifyCheckBox.Location = new System.Drawing.Point(264, 131);
			this.otherNotifyCheckBox.Name = "otherNotifyCheckBox";
			this.otherNotifyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.otherNotifyCheckBox.TabIndex = 13;
			this.otherNotifyCheckBox.UseVisualStyleBackColor = false;
			// 
			// recipientEmailCheckBox
			// 
			this.recipientEmailCheckBox.AutoSize = true;
			this.recipientEmailCheckBox.BackColor = System.Drawing.Color.White;
			this.recipientEmailCheckBox.Location = new System.Drawing.Point(221, 87);
			this.recipientEmailCheckBox.Name = "recipientEmailCheckBox";
			this.recipientEmailCheckBox.Size = new System.Drawing.Size(15, 14);
			this.recipientEmailCheckBox.TabIndex = 3;
			this.recipientEmailCheckBox.UseVisualStyleBackColor = false;
			// 
			// recipientShipmentCheckBox
			// 
			this.recipientShipmentCheckBox.AutoSize = true;
			this.recipientShipmentCheckBox.BackColor = System.Drawing.Color.White;
			this.recipientShipmentCheckBox.Location = new System.Drawing.Point(321, 87);
			this.recipientShipmentCheckBox.Name = "recipientShipmentCheckBox";
			this.recipientShipmentCheckBox.Size = new System.Drawing.Size(15, 14);
			this.recipientShipmentCheckBox.TabIndex = 5;
			this.recipientShipmentCheckBox.UseVisualStyleBackColor = false;
			// 
			// recipientNotifyCheckBox
			// 
			this.recipientNotifyCheckBox.AutoSize = true;
			this.recipientNotifyCheckBox.BackColor = System.Drawing.Color.White;
			this.recipientNotifyCheckBox.Location = new System.Drawing.Point(395, 87);
			this.recipientNotifyCheckBox.Name = "recipientNotifyCheckBox";
			this.recipientNotifyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.recipientNotifyCheckBox.TabIndex = 5;
			this.recipientNotifyCheckBox.UseVisualStyleBackColor = false;
			// 
			// recipientCopyCheckBox
			// 
			this.recipientCopyCheckBox.AutoSize = true;
			this.recipientCopyCheckBox.BackColor = System.Drawing.Color.White;
			this.recipientCopyCheckBox.Location = new System.Drawing.Point(264, 87);
			this.recipientCopyCheckBox.Name = "recipientCopyCheckBox";
			this.recipientCopyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.recipientCopyCheckBox.TabIndex = 4;
			this.recipientCopyCheckBox.UseVisualStyleBackColor = false;
			// 
			// otherEmailAddressBox
			// 
			this.otherEmailAddressBox.Location = new System.Drawing.Point(49, 128);
			this.weightUnitsControl.SetMaxLengthSource(this.otherEmailAddressBox, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExEmailNotifyOtherAddress);
			this.otherEmailAddressBox.Name = "otherEmailAddressBox";
			this.otherEmailAddressBox.Size = new System.Drawing.Size(154, 20);
			this.otherEmailAddressBox.TabIndex = 11;
			// 
			// notificationBorderEdge
			// 
			this.notificationBorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.notificationBorderEdge.AutoSize = false;
			this.notificationBorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.notificationBorderEdge.Location = new System.Drawing.Point(8, 59);
			this.notificationBorderEdge.Name = "notificationBorderEdge";
			this.notificationBorderEdge.Size = new System.Drawing.Size(385, 1);
			this.notificationBorderEdge.Text = "";
			// 
			// otherRowLabel
			// 
			this.otherRowLabel.AutoSize = true;
			this.otherRowLabel.BackColor = System.Drawing.Color.White;
			this.otherRowLabel.Location = new System.Drawing.Point(14, 131);
			this.otherRowLabel.Name = "otherRowLabel";
			this.otherRowLabel.Size = new System.Drawing.Size(33, 13);
			this.otherRowLabel.TabIndex = 12;
			this.otherRowLabel.Text = "";
			// 
			// recipientRowLabel
			// 
			this.recipientRowLabel.AutoSize = true;
			this.recipientRowLabel.BackColor = System.Drawing.Color.White;
			this.recipientRowLabel.Location = new System.Drawing.Point(14, 87);
			this.recipientRowLabel.Name = "recipientRowLabel";
			this.recipientRowLabel.Size = new System.Drawing.Size(52, 13);
			this.recipientRowLabel.TabIndex = 10;
			this.recipientRowLabel.Text = "";
			// 
			// senderRowLabel
			// 
			this.senderRowLabel.AutoSize = true;
			this.senderRowLabel.BackColor = System.Drawing.Color.White;
			this.senderRowLabel.Location = new System.Drawing.Point(14, 67);
			this.senderRowLabel.Name = "senderRowLabel";
			this.senderRowLabel.Size = new System.Drawing.Size(41, 13);
			this.senderRowLabel.TabIndex = 9;
			this.senderRowLabel.Text = "";
			// 
			// senderEmailCheckBox
			// 
			this.senderEmailCheckBox.AutoSize = true;
			this.senderEmailCheckBox.BackColor = System.Drawing.Color.White;
			this.senderEmailCheckBox.Location = new System.Drawing.Point(221, 66);
			this.senderEmailCheckBox.Name = "senderEmailCheckBox";
			this.senderEmailCheckBox.Size = new System.Drawing.Size(15, 14);
			this.senderEmailCheckBox.TabIndex = 0;
			this.senderEmailCheckBox.UseVisualStyleBackColor = false;
			// 
			// senderCopyCheckBox
			// 
			this.senderCopyCheckBox.AutoSize = true;
			this.senderCopyCheckBox.BackColor = System.Drawing.Color.White;
			this.senderCopyCheckBox.Location = new System.Drawing.Point(321, 66);
			this.senderCopyCheckBox.Name = "senderCopyCheckBox";
			this.senderCopyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.senderCopyCheckBox.TabIndex = 2;
			this.senderCopyCheckBox.UseVisualStyleBackColor = false;
			// 
			// holdAtLocationCheck
			// 
			this.holdAtLocationCheck.AutoSize = true;
			this.holdAtLocationCheck.BackColor = System.Drawing.Color.White;
			this.holdAtLocationCheck.Location = new System.Drawing.Point(395, 66);
			this.holdAtLocationCheck.Name = "holdAtLocationCheck";
			this.holdAtLocationCheck.Size = new System.Drawing.Size(15, 14);
			this.holdAtLocationCheck.TabIndex = 2;
			this.holdAtLocationCheck.UseVisualStyleBackColor = false;
			// 
			// senderNotifyCheckBox
			// 
			this.senderNotifyCheckBox.AutoSize = true;
			this.senderNotifyCheckBox.BackColor = System.Drawing.Color.White;
			this.senderNotifyCheckBox.Location = new System.Drawing.Point(264, 66);
			this.senderNotifyCheckBox.Name = "senderNotifyCheckBox";
			this.senderNotifyCheckBox.Size = new System.Drawing.Size(15, 14);
			this.senderNotifyCheckBox.TabIndex = 1;
			this.senderNotifyCheckBox.UseVisualStyleBackColor = false;
			// 
			// thirdColumnLabel
			// 
			this.thirdColumnLabel.AutoSize = true;
			this.thirdColumnLabel.BackColor = System.Drawing.Color.White;
			this.thirdColumnLabel.Location = new System.Drawing.Point(302, 42);
			this.thirdColumnLabel.Name = "thirdColumnLabel";
			this.thirdColumnLabel.Size = new System.Drawing.Size(45, 13);
			this.thirdColumnLabel.TabIndex = 5;
			this.thirdColumnLabel.Text = "";
			// 
			// insuranceLabel
			// 
			this.insuranceLabel.AutoSize = true;
			this.insuranceLabel.BackColor = System.Drawing.Color.White;
			this.insuranceLabel.Location = new System.Drawing.Point(356, 42);
			this.insuranceLabel.Name = "insuranceLabel";
			this.insuranceLabel.Size = new System.Drawing.Size(94, 13);
			this.insuranceLabel.TabIndex = 5;
			this.insuranceLabel.Text = "";
			// 
			// secondColumnLabel
			// 
			this.secondColumnLabel.AutoSize = true;
			this.secondColumnLabel.BackColor = System.Drawing.Color.White;
			this.secondColumnLabel.Location = new System.Drawing.Point(246, 42);
			this.secondColumnLabel.Name = "secondColumnLabel";
			this.secondColumnLabel.Size = new System.Drawing.Size(54, 13);
			this.secondColumnLabel.TabIndex = 4;
			this.secondColumnLabel.Text = "";
			// 
			// firstColumnLabel
			// 
			this.firstColumnLabel.AutoSize = true;
			this.firstColumnLabel.BackColor = System.Drawing.Color.White;
			this.firstColumnLabel.Location = new System.Drawing.Point(215, 42);
			this.firstColumnLabel.Name = "firstColumnLabel";
			this.firstColumnLabel.Size = new System.Drawing.Size(28, 13);
			this.firstColumnLabel.TabIndex = 3;
			this.firstColumnLabel.Text = "";
			// 
			// columnHeaderLabel
			// 
			this.columnHeaderLabel.AutoSize = true;
			this.columnHeaderLabel.BackColor = System.Drawing.Color.White;
			this.columnHeaderLabel.Location = new System.Drawing.Point(6, 42);
			this.columnHeaderLabel.Name = "columnHeaderLabel";
			this.columnHeaderLabel.Size = new System.Drawing.Size(73, 13);
			this.columnHeaderLabel.TabIndex = 2;
			this.columnHeaderLabel.Text = "";
			// 
			// dropoffTypeLabel
			// 
			this.dropoffTypeLabel.BackColor = System.Drawing.Color.White;
			this.dropoffTypeLabel.Location = new System.Drawing.Point(23, 7);
			this.dropoffTypeLabel.Name = "dropoffTypeLabel";
			this.dropoffTypeLabel.Size = new System.Drawing.Size(332, 29);
			this.dropoffTypeLabel.TabIndex = 1;
			this.dropoffTypeLabel.Text = "";
			// 
			// fedExLogoPictureBox
			// 
			this.fedExLogoPictureBox.BackColor = System.Drawing.Color.White;
			this.fedExLogoPictureBox.Image = RenvaTia.Properties.Resources.information16;
			this.fedExLogoPictureBox.Location = new System.Drawing.Point(5, 8);
			this.fedExLogoPictureBox.Name = "fedExLogoPictureBox";
			this.fedExLogoPictureBox.Size = new System.Drawing.Size(16, 16);
			this.fedExLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.fedExLogoPictureBox.TabIndex = 0;
			this.fedExLogoPictureBox.TabStop = false;
			// 
			// customsValueLabel
			// 
			this.customsValueLabel.AutoSize = true;
			this.customsValueLabel.BackColor = System.Drawing.Color.White;
			this.customsValueLabel.Location = new System.Drawing.Point(6, 162);
			this.customsValueLabel.Name = "customsValueLabel";
			this.customsValueLabel.Size = new System.Drawing.Size(142, 13);
			this.customsValueLabel.TabIndex = 22;
			this.customsValueLabel.Text = "";
			// 
			// customsBorderEdge
			// 
			this.customsBorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.customsBorderEdge.AutoSize = false;
			this.customsBorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.customsBorderEdge.Location = new System.Drawing.Point(9, 158);
			this.customsBorderEdge.Name = "customsBorderEdge";
			this.customsBorderEdge.Size = new System.Drawing.Size(385, 1);
			this.customsBorderEdge.Text = "";
			// 
			// customsSeparatorEdge
			// 
			this.customsSeparatorEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.customsSeparatorEdge.AutoSize = false;
			this.customsSeparatorEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.customsSeparatorEdge.Location = new System.Drawing.Point(8, 59);
			this.customsSeparatorEdge.Name = "customsSeparatorEdge";
			this.customsSeparatorEdge.Size = new System.Drawing.Size(385, 1);
			this.customsSeparatorEdge.Text = "";
			// 
			// customsDescriptionLabel
			// 
			this.customsDescriptionLabel.AutoSize = true;
			this.customsDescriptionLabel.BackColor = System.Drawing.Color.White;
			this.customsDescriptionLabel.Location = new System.Drawing.Point(14, 131);
			this.customsDescriptionLabel.Name = "customsDescriptionLabel";
			this.customsDescriptionLabel.Size = new System.Drawing.Size(33, 13);
			this.customsDescriptionLabel.TabIndex = 12;
			this.customsDescriptionLabel.Text = "";
			// 
			// customsQuantityLabel
			// 
			this.customsQuantityLabel.AutoSize = true;
			this.customsQuantityLabel.BackColor = System.Drawing.Color.White;
			this.customsQuantityLabel.Location = new System.Drawing.Point(14, 87);
			this.customsQuantityLabel.Name = "customsQuantityLabel";
			this.customsQuantityLabel.Size = new System.Drawing.Size(52, 13);
			this.customsQuantityLabel.TabIndex = 10;
			this.customsQuantityLabel.Text = "";
			// 
			// customsWeightLabel
			// 
			this.customsWeightLabel.AutoSize = true;
			this.customsWeightLabel.BackColor = System.Drawing.Color.White;
			this.customsWeightLabel.Location = new System.Drawing.Point(14, 67);
			this.customsWeightLabel.Name = "customsWeightLabel";
			this.customsWeightLabel.Size = new System.Drawing.Size(41, 13);
			this.customsWeightLabel.TabIndex = 9;
			this.customsWeightLabel.Text = "";
			// 
			// customsUnitLabel
			// 
			this.customsUnitLabel.AutoSize = true;
			this.customsUnitLabel.BackColor = System.Drawing.Color.White;
			this.customsUnitLabel.Location = new System.Drawing.Point(302, 42);
			this.customsUnitLabel.Name = "customsUnitLabel";
			this.customsUnitLabel.Size = new System.Drawing.Size(45, 13);
			this.customsUnitLabel.TabIndex = 5;
			this.customsUnitLabel.Text = "";
			// 
			// customsTotalLabel
			// 
			this.customsTotalLabel.AutoSize = true;
			this.customsTotalLabel.BackColor = System.Drawing.Color.White;
			this.customsTotalLabel.Location = new System.Drawing.Point(246, 42);
			this.customsTotalLabel.Name = "customsTotalLabel";
			this.customsTotalLabel.Size = new System.Drawing.Size(54, 13);
			this.customsTotalLabel.TabIndex = 4;
			this.customsTotalLabel.Text = "";
			// 
			// customsCurrencyLabel
			// 
			this.customsCurrencyLabel.AutoSize = true;
			this.customsCurrencyLabel.BackColor = System.Drawing.Color.White;
			this.customsCurrencyLabel.Location = new System.Drawing.Point(215, 42);
			this.customsCurrencyLabel.Name = "customsCurrencyLabel";
			this.customsCurrencyLabel.Size = new System.Drawing.Size(28, 13);
			this.customsCurrencyLabel.TabIndex = 3;
			this.customsCurrencyLabel.Text = "";
			// 
			// customsCountryLabel
			// 
			this.customsCountryLabel.AutoSize = true;
			this.customsCountryLabel.BackColor = System.Drawing.Color.White;
			this.customsCountryLabel.Location = new System.Drawing.Point(6, 42);
			this.customsCountryLabel.Name = "customsCountryLabel";
			this.customsCountryLabel.Size = new System.Drawing.Size(73, 13);
			this.customsCountryLabel.TabIndex = 2;
			this.customsCountryLabel.Text = "";
			// 
			// customsNoteLabel
			// 
			this.customsNoteLabel.BackColor = System.Drawing.Color.White;
			this.customsNoteLabel.Location = new System.Drawing.Point(23, 7);
			this.customsNoteLabel.Name = "customsNoteLabel";
			this.customsNoteLabel.Size = new System.Drawing.Size(332, 29);
			this.customsNoteLabel.TabIndex = 1;
			this.customsNoteLabel.Text = "";
			// 
			// customsLogoPictureBox
			// 
			this.customsLogoPictureBox.BackColor = System.Drawing.Color.White;
			this.customsLogoPictureBox.Image = RenvaTia.Properties.Resources.information16;
			this.customsLogoPictureBox.Location = new System.Drawing.Point(5, 8);
			this.customsLogoPictureBox.Name = "customsLogoPictureBox";
			this.customsLogoPictureBox.Size = new System.Drawing.Size(16, 16);
			this.customsLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.customsLogoPictureBox.TabIndex = 0;
			this.customsLogoPictureBox.TabStop = false;
			// 
			// emailSubjectBox
			// 
			this.emailSubjectBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailSubjectBox.Collapsed = true;
			// 
			// emailSubjectBox.ContentPanel
			// 
			this.emailSubjectBox.ContentPanel.Controls.Add(this.originSameAsShipperCheckBox);
			this.emailSubjectBox.ContentPanel.Controls.Add(this.originTypeComboBox);
			this.emailSubjectBox.ContentPanel.Controls.Add(this.originTypeLabel);
			this.emailSubjectBox.ContentPanel.Controls.Add(this.originResidentialComboBox);
			this.emailSubjectBox.ContentPanel.Controls.Add(this.originResidentialLabel);
			this.emailSubjectBox.ContentPanel.Controls.Add(this.insuranceCheck);
			this.emailSubjectBox.ExpandedHeight = 18;
			this.emailSubjectBox.ExtraText = "";
			this.emailSubjectBox.Location = new System.Drawing.Point(3, 706);
			this.emailSubjectBox.Margin = new System.Windows.Forms.Padding(4);
			this.emailSubjectBox.Name = "emailSubjectBox";
			this.emailSubjectBox.SectionName = "";
			this.emailSubjectBox.SettingsKey = "";
			this.emailSubjectBox.Size = new System.Drawing.Size(487, 24);
			this.emailSubjectBox.TabIndex = 11;
			this.emailSubjectBox.Visible = false;
			// 
			// originSameAsShipperCheckBox
			// 
			this.originSameAsShipperCheckBox.AutoSize = true;
			this.originSameAsShipperCheckBox.BackColor = System.Drawing.Color.White;
			this.originSameAsShipperCheckBox.Location = new System.Drawing.Point(186, 34);
			this.originSameAsShipperCheckBox.Name = "originSameAsShipperCheckBox";
			this.originSameAsShipperCheckBox.Size = new System.Drawing.Size(114, 17);
			this.originSameAsShipperCheckBox.TabIndex = 2;
			this.originSameAsShipperCheckBox.Text = "";
			this.originSameAsShipperCheckBox.UseVisualStyleBackColor = false;
			// 
			// originTypeComboBox
			// 
			this.originTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.originTypeComboBox.FormattingEnabled = true;
			this.originTypeComboBox.Location = new System.Drawing.Point(86, 61);
			this.originTypeComboBox.Name = "originTypeComboBox";
			this.originTypeComboBox.PromptText = "";
			this.originTypeComboBox.Size = new System.Drawing.Size(94, 21);
			this.originTypeComboBox.TabIndex = 3;
			// 
			// originTypeLabel
			// 
			this.originTypeLabel.AutoSize = true;
			this.originTypeLabel.BackColor = System.Drawing.Color.White;
			this.originTypeLabel.Location = new System.Drawing.Point(30, 64);
			this.originTypeLabel.Name = "originTypeLabel";
			this.originTypeLabel.Size = new System.Drawing.Size(53, 13);
			this.originTypeLabel.TabIndex = 12;
			this.originTypeLabel.Text = "";
			// 
			// originResidentialComboBox
			// 
			this.originResidentialComboBox.Amount = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.originResidentialComboBox.IgnoreSet = false;
			this.originResidentialComboBox.Location = new System.Drawing.Point(86, 32);
			this.originResidentialComboBox.Name = "originResidentialComboBox";
			this.originResidentialComboBox.Size = new System.Drawing.Size(94, 21);
			this.originResidentialComboBox.TabIndex = 1;
			this.originResidentialComboBox.Text = "";
			// 
			// originResidentialLabel
			// 
			this.originResidentialLabel.AutoSize = true;
			this.originResidentialLabel.BackColor = System.Drawing.Color.White;
			this.originResidentialLabel.Location = new System.Drawing.Point(35, 35);
			this.originResidentialLabel.Name = "originResidentialLabel";
			this.originResidentialLabel.Size = new System.Drawing.Size(48, 13);
			this.originResidentialLabel.TabIndex = 10;
			this.originResidentialLabel.Text = "";
			// 
			// insuranceCheck
			// 
			this.insuranceCheck.AutoSize = true;
			this.insuranceCheck.BackColor = System.Drawing.Color.White;
			this.insuranceCheck.Location = new System.Drawing.Point(7, 8);
			this.insuranceCheck.Name = "insuranceCheck";
			this.insuranceCheck.Size = new System.Drawing.Size(160, 17);
			this.insuranceCheck.TabIndex = 0;
			this.insuranceCheck.Text = "";
			this.insuranceCheck.UseVisualStyleBackColor = false;
			this.insuranceCheck.CheckedChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// dutiesTypeLabel
			// 
			this.dutiesTypeLabel.AutoSize = true;
			this.dutiesTypeLabel.BackColor = System.Drawing.Color.White;
			this.dutiesTypeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.dutiesTypeLabel.Location = new System.Drawing.Point(33, 416);
			this.dutiesTypeLabel.Name = "dutiesTypeLabel";
			this.dutiesTypeLabel.Size = new System.Drawing.Size(99, 13);
			this.dutiesTypeLabel.TabIndex = 15;
			this.dutiesTypeLabel.Text = "International";
			// 
			// dutiesAccountTextBox
			// 
			this.dutiesAccountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dutiesAccountTextBox.Location = new System.Drawing.Point(109, 436);
			this.dutiesAccountTextBox.Name = "dutiesAccountTextBox";
			this.dutiesAccountTextBox.Size = new System.Drawing.Size(276, 20);
			this.dutiesAccountTextBox.TabIndex = 14;
			// 
			// dutiesAccountLabel
			// 
			this.dutiesAccountLabel.AutoSize = true;
			this.dutiesAccountLabel.BackColor = System.Drawing.Color.White;
			this.dutiesAccountLabel.Location = new System.Drawing.Point(56, 439);
			this.dutiesAccountLabel.Name = "dutiesAccountLabel";
			this.dutiesAccountLabel.Size = new System.Drawing.Size(43, 13);
			this.dutiesAccountLabel.TabIndex = 13;
			this.dutiesAccountLabel.Text = "";
			// 
			// originSettings
			// 
			this.originSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.originSettings.Entry = ((RenvaTia.Data.Controls.ValidationFlags)((((((((RenvaTia.Data.Controls.ValidationFlags.Name | RenvaTia.Data.Controls.ValidationFlags.Company) 
            | RenvaTia.Data.Controls.ValidationFlags.Street) 
            | RenvaTia.Data.Controls.ValidationFlags.City) 
            | RenvaTia.Data.Controls.ValidationFlags.State) 
            | RenvaTia.Data.Controls.ValidationFlags.PostalCode) 
            | RenvaTia.Data.Controls.ValidationFlags.Country) 
            | RenvaTia.Data.Controls.ValidationFlags.Phone)));
			this.originSettings.BackColor = System.Drawing.Color.Transparent;
			this.originSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.originSettings.Location = new System.Drawing.Point(28, 86);
			this.originSettings.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.originSettings.Name = "originSettings";
			this.originSettings.Title = "";
			this.originSettings.Size = new System.Drawing.Size(372, 323);
			this.originSettings.TabIndex = 4;
			this.originSettings.SettingsChanged += new System.EventHandler(this.OnOriginChanged);
			// 
			// originPanel
			// 
			this.originPanel.Controls.Add(this.dimensionsControl);
			this.originPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.originPanel.Location = new System.Drawing.Point(0, 1115);
			this.originPanel.Name = "originPanel";
			this.originPanel.Size = new System.Drawing.Size(493, 19);
			this.originPanel.TabIndex = 16;
			// 
			// dimensionsControl
			// 
			this.dimensionsControl.AutoSize = true;
			this.dimensionsControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dimensionsControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dimensionsControl.ForeColor = System.Drawing.Color.RoyalBlue;
			this.dimensionsControl.Location = new System.Drawing.Point(1, 4);
			this.dimensionsControl.Name = "dimensionsControl";
			this.dimensionsControl.Size = new System.Drawing.Size(452, 13);
			this.dimensionsControl.TabIndex = 0;
			this.dimensionsControl.Text = "";
			this.dimensionsControl.Click += new System.EventHandler(this.OnHelpRequested);
			// 
			// shipNoteTokenEditor
			// 
			this.shipNoteTokenEditor.Location = new System.Drawing.Point(87, 119);
			this.shipNoteTokenEditor.Margin = new System.Windows.Forms.Padding(4);
			this.shipNoteTokenEditor.MaxLength = 32767;
			this.weightUnitsControl.SetMaxLengthSource(this.shipNoteTokenEditor, RenvaTia.Data.Utility.EntityFieldLengthSource.FedExSmartPostCustomerManifest);
			this.shipNoteTokenEditor.Name = "shipNoteTokenEditor";
			this.shipNoteTokenEditor.Size = new System.Drawing.Size(222, 21);
			this.shipNoteTokenEditor.TabIndex = 9;
			// 
			// declaredValueBox
			// 
			this.declaredValueBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.declaredValueBox.Collapsed = true;
			// 
			// declaredValueBox.ContentPanel
			// 
			this.declaredValueBox.ContentPanel.Controls.Add(this.insuranceTypeSelector);
			this.declaredValueBox.ContentPanel.Controls.Add(this.signatureOptionSelector);
			this.declaredValueBox.ContentPanel.Controls.Add(this.smartPostLabel);
			this.declaredValueBox.ContentPanel.Controls.Add(this.smartPostEndorsementLabel);
			this.declaredValueBox.ExpandedHeight = 18;
			this.declaredValueBox.ExtraText = "";
			this.declaredValueBox.Location = new System.Drawing.Point(3, 497);
			this.declaredValueBox.Margin = new System.Windows.Forms.Padding(4);
			this.declaredValueBox.Name = "declaredValueBox";
			this.declaredValueBox.SectionName = "Pickup and Drop-off";
			this.declaredValueBox.SettingsKey = "{87B37201-1861-4021-AE90-F88ACBC88A98}";
			this.declaredValueBox.Size = new System.Drawing.Size(487, 24);
			this.declaredValueBox.TabIndex = 5;
			// 
			// insuranceTypeSelector
			// 
			this.insuranceTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.insuranceTypeSelector.FormattingEnabled = true;
			this.insuranceTypeSelector.Location = new System.Drawing.Point(87, 39);
			this.insuranceTypeSelector.Name = "insuranceTypeSelector";
			this.insuranceTypeSelector.PromptText = "";
			this.insuranceTypeSelector.Size = new System.Drawing.Size(225, 21);
			this.insuranceTypeSelector.TabIndex = 5;
			this.insuranceTypeSelector.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// signatureOptionSelector
			// 
			this.signatureOptionSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.signatureOptionSelector.Enabled = false;
			this.signatureOptionSelector.FormattingEnabled = true;
			this.signatureOptionSelector.Location = new System.Drawing.Point(87, 8);
			this.signatureOptionSelector.Name = "signatureOptionSelector";
			this.signatureOptionSelector.PromptText = "";
			this.signatureOptionSelector.Size = new System.Drawing.Size(275, 21);
			this.signatureOptionSelector.TabIndex = 3;
			this.signatureOptionSelector.SelectedIndexChanged += new System.EventHandler(this.OnSignatureOptionChanged);
			// 
			// smartPostLabel
			// 
			this.smartPostLabel.AutoSize = true;
			this.smartPostLabel.BackColor = System.Drawing.Color.Transparent;
			this.smartPostLabel.Location = new System.Drawing.Point(30, 42);
			this.smartPostLabel.Name = "smartPostLabel";
			this.smartPostLabel.Size = new System.Drawing.Size(51, 13);
			this.smartPostLabel.TabIndex = 4;
			this.smartPostLabel.Text = "";
			// 
			// smartPostEndorsementLabel
			// 
			this.smartPostEndorsementLabel.AutoSize = true;
			this.smartPostEndorsementLabel.BackColor = System.Drawing.Color.Transparent;
			this.smartPostEndorsementLabel.Location = new System.Drawing.Point(39, 12);
			this.smartPostEndorsementLabel.Name = "smartPostEndorsementLabel";
			this.smartPostEndorsementLabel.Size = new System.Drawing.Size(42, 13);
			this.smartPostEndorsementLabel.TabIndex = 2;
			this.smartPostEndorsementLabel.Text = "";
			// 
			// customsValueControl
			// 
			this.customsValueControl.Caption = "";
			this.customsValueControl.Location = new System.Drawing.Point(242, 96);
			this.customsValueControl.Margin = new System.Windows.Forms.Padding(4);
			this.customsValueControl.Name = "customsValueControl";
			this.customsValueControl.Size = new System.Drawing.Size(12, 12);
			this.customsValueControl.TabIndex = 99;
			this.customsValueControl.Title = "";
			// 
			// returnServiceSelector
			// 
			this.returnServiceSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.returnServiceSelector.FormattingEnabled = true;
			this.returnServiceSelector.Location = new System.Drawing.Point(87, 8);
			this.returnServiceSelector.Name = "returnServiceSelector";
			this.returnServiceSelector.PromptText = "";
			this.returnServiceSelector.Size = new System.Drawing.Size(225, 21);
			this.returnServiceSelector.TabIndex = 1;
			this.returnServiceSelector.SelectedIndexChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// smartPostHubLabelCaption
			// 
			this.smartPostHubLabelCaption.AutoSize = true;
			this.smartPostHubLabelCaption.BackColor = System.Drawing.Color.Transparent;
			this.smartPostHubLabelCaption.Location = new System.Drawing.Point(37, 11);
			this.smartPostHubLabelCaption.Name = "smartPostHubLabelCaption";
			this.smartPostHubLabelCaption.Size = new System.Drawing.Size(44, 13);
			this.smartPostHubLabelCaption.TabIndex = 0;
			this.smartPostHubLabelCaption.Text = "";
			// 
			// declaredValueCheck
			// 
			this.declaredValueCheck.AutoSize = true;
			this.declaredValueCheck.BackColor = System.Drawing.Color.White;
			this.declaredValueCheck.Location = new System.Drawing.Point(87, 94);
			this.declaredValueCheck.Name = "declaredValueCheck";
			this.declaredValueCheck.Size = new System.Drawing.Size(157, 17);
			this.declaredValueCheck.TabIndex = 7;
			this.declaredValueCheck.Text = "";
			this.declaredValueCheck.UseVisualStyleBackColor = false;
			this.declaredValueCheck.CheckedChanged += new System.EventHandler(this.HandleSelectionChanged);
			// 
			// smartPostIndiciaLabel
			// 
			this.smartPostIndiciaLabel.AutoSize = true;
			this.smartPostIndiciaLabel.BackColor = System.Drawing.Color.Transparent;
			this.smartPostIndiciaLabel.Location = new System.Drawing.Point(9, 95);
			this.smartPostIndiciaLabel.Name = "smartPostIndiciaLabel";
			this.smartPostIndiciaLabel.Size = new System.Drawing.Size(72, 13);
			this.smartPostIndiciaLabel.TabIndex = 6;
			this.smartPostIndiciaLabel.Text = "Waybill Type";
			// 
			// smartPostCustomerManifestLabel
			// 
			this.smartPostCustomerManifestLabel.AutoSize = true;
			this.smartPostCustomerManifestLabel.BackColor = System.Drawing.Color.Transparent;
			this.smartPostCustomerManifestLabel.Location = new System.Drawing.Point(15, 122);
			this.smartPostCustomerManifestLabel.Name = "smartPostCustomerManifestLabel";
			this.smartPostCustomerManifestLabel.Size = new System.Drawing.Size(66, 13);
			this.smartPostCustomerManifestLabel.TabIndex = 8;
			this.smartPostCustomerManifestLabel.Text = "";
			// 
			// dutiesPaymentBox
			// 
			this.dutiesPaymentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dutiesPaymentBox.Collapsed = true;
			// 
			// dutiesPaymentBox.ContentPanel
			// 
			this.dutiesPaymentBox.ContentPanel.Controls.Add(this.insurancePanel);
			this.dutiesPaymentBox.ExpandedHeight = 18;
			this.dutiesPaymentBox.ExtraText = "";
			this.dutiesPaymentBox.Location = new System.Drawing.Point(3, 439);
			this.dutiesPaymentBox.Margin = new System.Windows.Forms.Padding(4);
			this.dutiesPaymentBox.Name = "dutiesPaymentBox";
			this.dutiesPaymentBox.SectionName = "Packages";
			this.dutiesPaymentBox.SettingsKey = "{F099F587-CA42-42e5-9135-4EEDF9B97D88}";
			this.dutiesPaymentBox.Size = new System.Drawing.Size(487, 24);
			this.dutiesPaymentBox.TabIndex = 3;
			// 
			// insurancePanel
			// 
			this.insurancePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.insurancePanel.BackColor = System.Drawing.Color.Transparent;
			this.insurancePanel.Controls.Add(this.insuranceControl);
			this.insurancePanel.Location = new System.Drawing.Point(0, 0);
			this.insurancePanel.Name = "insurancePanel";
			this.insurancePanel.Size = new System.Drawing.Size(477, 580);
			this.insurancePanel.TabIndex = 1;
			// 
			// insuranceControl
			// 
			this.insuranceControl.AutoSize = true;
			this.insuranceControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.insuranceControl.BackColor = System.Drawing.Color.Transparent;
			this.insuranceControl.Location = new System.Drawing.Point(0, 0);
			this.insuranceControl.Margin = new System.Windows.Forms.Padding(4);
			this.insuranceControl.Name = "insuranceControl";
			this.insuranceControl.Size = new System.Drawing.Size(345, 148);
			this.insuranceControl.TabIndex = 0;
			this.insuranceControl.Changed += new System.EventHandler(this.HandleSelectionChanged);
			this.insuranceControl.Edited += new System.EventHandler(this.OnRefreshRequested);
			this.insuranceControl.Resize += new System.EventHandler(this.OnPanelSizeChanged);
			// 
			// insuranceValueBox
			// 
			this.insuranceValueBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.insuranceValueBox.Collapsed = true;
			// 
			// insuranceValueBox.ContentPanel
			// 
			this.insuranceValueBox.ContentPanel.Controls.Add(this.signatureCheck);
			this.insuranceValueBox.ContentPanel.Controls.Add(this.thirdPartyConsigneeLabel);
			this.insuranceValueBox.ExpandedHeight = 60;
			this.insuranceValueBox.ExtraText = "";
			this.insuranceValueBox.Location = new System.Drawing.Point(3, 764);
			this.insuranceValueBox.Margin = new System.Windows.Forms.Padding(4);
			this.insuranceValueBox.Name = "insuranceValueBox";
			this.insuranceValueBox.SectionName = "";
			this.insuranceValueBox.SettingsKey = "";
			this.insuranceValueBox.Size = new System.Drawing.Size(487, 24);
			this.insuranceValueBox.TabIndex = 13;
			// 
			// signatureCheck
			// 
			this.signatureCheck.AutoSize = true;
			this.signatureCheck.BackColor = System.Drawing.Color.Transparent;
			this.signatureCheck.Location = new System.Drawing.Point(106, 5);
			this.signatureCheck.Name = "signatureCheck";
			this.signatureCheck.Size = new System.Drawing.Size(79, 17);
			this.signatureCheck.TabIndex = 66;
			this.signatureCheck.Text = "";
			this.signatureCheck.UseVisualStyleBackColor = false;
			// 
			// thirdPartyConsigneeLabel
			// 
			this.thirdPartyConsigneeLabel.AutoSize = true;
			this.thirdPartyConsigneeLabel.BackColor = System.Drawing.Color.Transparent;
			this.thirdPartyConsigneeLabel.Location = new System.Drawing.Point(41, 5);
			this.thirdPartyConsigneeLabel.Name = "thirdPartyConsigneeLabel";
			this.thirdPartyConsigneeLabel.Size = new System.Drawing.Size(61, 13);
			this.thirdPartyConsigneeLabel.TabIndex = 6;
			this.thirdPartyConsigneeLabel.Text = "";
			// 
			// autoPrintCheck
			// 
			this.autoPrintCheck.AutoSize = true;
			this.autoPrintCheck.BackColor = System.Drawing.Color.Transparent;
			this.autoPrintCheck.Location = new System.Drawing.Point(106, 33);
			this.autoPrintCheck.Name = "autoPrintCheck";
			this.autoPrintCheck.Size = new System.Drawing.Size(115, 17);
			this.autoPrintCheck.TabIndex = 65;
			this.autoPrintCheck.Text = "";
			this.autoPrintCheck.UseVisualStyleBackColor = false;
			// 
			// returnsClearanceLabel
			// 
			this.returnsClearanceLabel.AutoSize = true;
			this.returnsClearanceLabel.BackColor = System.Drawing.Color.Transparent;
			this.returnsClearanceLabel.Location = new System.Drawing.Point(2, 33);
			this.returnsClearanceLabel.Name = "returnsClearanceLabel";
			this.returnsClearanceLabel.Size = new System.Drawing.Size(100, 13);
			this.returnsClearanceLabel.TabIndex = 64;
			this.returnsClearanceLabel.Text = "";
			// 
			// insuranceLabel2
			// 
			this.insuranceLabel2.AutoSize = true;
			this.insuranceLabel2.BackColor = System.Drawing.Color.Transparent;
			this.insuranceLabel2.Location = new System.Drawing.Point(54, 9);
			this.insuranceLabel2.Name = "insuranceLabel2";
			this.insuranceLabel2.Size = new System.Drawing.Size(48, 13);
			this.insuranceLabel2.TabIndex = 63;
			this.insuranceLabel2.Text = "Drop-off to";
			// 
			// carrierAccountSelector
			// 
			this.carrierAccountSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.carrierAccountSelector.FormattingEnabled = true;
			this.carrierAccountSelector.Location = new System.Drawing.Point(106, 6);
			this.carrierAccountSelector.Name = "carrierAccountSelector";
			this.carrierAccountSelector.PromptText = "し";
			this.carrierAccountSelector.Size = new System.Drawing.Size(175, 21);
			this.carrierAccountSelector.TabIndex = 62;
			// 
			// dimensionsSectionPanel
			// 
			this.dimensionsSectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// dimensionsSectionPanel.ContentPanel
			// 
			this.dimensionsSectionPanel.ContentPanel.Controls.Add(this.packageSummaryControl);
			this.dimensionsSectionPanel.ExtraText = "";
			this.dimensionsSectionPanel.Location = new System.Drawing.Point(3, 822);
			this.dimensionsSectionPanel.Margin = new System.Windows.Forms.Padding(4);
			this.dimensionsSectionPanel.Name = "dimensionsSectionPanel";
			this.dimensionsSectionPanel.SectionName = "";
			this.dimensionsSectionPanel.SettingsKey = "";
			this.dimensionsSectionPanel.Size = new System.Drawing.Size(487, 99);
			this.dimensionsSectionPanel.TabIndex = 15;
			// 
			// packageSummaryControl
			// 
			this.packageSummaryControl.AutoSize = true;
			this.packageSummaryControl.BackColor = System.Drawing.Color.Transparent;
			this.packageSummaryControl.Location = new System.Drawing.Point(27, 5);
			this.packageSummaryControl.Margin = new System.Windows.Forms.Padding(4);
			this.packageSummaryControl.Name = "packageSummaryControl";
			this.packageSummaryControl.Size = new System.Drawing.Size(373, 79);
			this.packageSummaryControl.TabIndex = 0;
			// 
			// thirdPartyConsigneeNoteLabel
			// 
			this.thirdPartyConsigneeNoteLabel.AutoSize = true;
			this.thirdPartyConsigneeNoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.thirdPartyConsigneeNoteLabel.Location = new System.Drawing.Point(2, 33);
			this.thirdPartyConsigneeNoteLabel.Name = "thirdPartyConsigneeNoteLabel";
			this.thirdPartyConsigneeNoteLabel.Size = new System.Drawing.Size(100, 13);
			this.thirdPartyConsigneeNoteLabel.TabIndex = 64;
			this.thirdPartyConsigneeNoteLabel.Text = "";
			// 
			// declarationStatementCheckBoxEx
			// 
			this.declarationStatementCheckBoxEx.AutoSize = true;
			this.declarationStatementCheckBoxEx.BackColor = System.Drawing.Color.White;
			this.declarationStatementCheckBoxEx.Location = new System.Drawing.Point(356, 63);
			this.declarationStatementCheckBoxEx.Margin = new System.Windows.Forms.Padding(2);
			this.declarationStatementCheckBoxEx.Name = "declarationStatementCheckBoxEx";
			this.declarationStatementCheckBoxEx.Size = new System.Drawing.Size(118, 17);
			this.declarationStatementCheckBoxEx.TabIndex = 6;
			this.declarationStatementCheckBoxEx.Text = "Add Dims to Weight";
			this.declarationStatementCheckBoxEx.UseVisualStyleBackColor = false;
			this.declarationStatementCheckBoxEx.CheckStateChanged += new System.EventHandler(this.HandleListChanged);
			// 
			// FedExShipmentEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.originPanel);
			this.Controls.Add(this.accountPanel);
			this.Controls.Add(this.dutiesPaymentBox);
			this.Controls.Add(this.dimensionsPanel);
			this.Controls.Add(this.declaredValueBox);
			this.Controls.Add(this.codPanel);
			this.Controls.Add(this.signaturePanelBox);
			this.Controls.Add(this.primaryAddressBox);
			this.Controls.Add(this.homeDeliveryAddressBox);
			this.Controls.Add(this.emailSubjectBox);
			this.Controls.Add(this.insuranceValueBox);
			this.Controls.Add(this.dimensionsSectionPanel);
			this.Name = "FedExShipmentEditor";
			this.Size = new System.Drawing.Size(493, 1134);
			this.Controls.SetChildIndex(this.dimensionsSectionPanel, 0);
			this.Controls.SetChildIndex(this.labelOptionsSection, 0);
			this.Controls.SetChildIndex(this.insuranceValueBox, 0);
			this.Controls.SetChildIndex(this.returnsSection, 0);
			this.Controls.SetChildIndex(this.emailSubjectBox, 0);
			this.Controls.SetChildIndex(this.homeDeliveryAddressBox, 0);
			this.Controls.SetChildIndex(this.primaryAddressBox, 0);
			this.Controls.SetChildIndex(this.signaturePanelBox, 0);
			this.Controls.SetChildIndex(this.codPanel, 0);
			this.Controls.SetChildIndex(this.declaredValueBox, 0);
			this.Controls.SetChildIndex(this.dimensionsPanel, 0);
			this.Controls.SetChildIndex(this.dutiesPaymentBox, 0);
			this.Controls.SetChildIndex(this.shipmentSection, 0);
			this.Controls.SetChildIndex(this.recipientSection, 0);
			this.Controls.SetChildIndex(this.accountPanel, 0);
			this.Controls.SetChildIndex(this.originPanel, 0);
			((System.ComponentModel.ISupportInitialize)(this.recipientSection.ContentPanel)).EndInit();
			this.recipientSection.ContentPanel.ResumeLayout(false);
			this.recipientSection.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recipientSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.returnsSection.ContentPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.returnsSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentSection.ContentPanel)).EndInit();
			this.shipmentSection.ContentPanel.ResumeLayout(false);
			this.shipmentSection.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shipmentSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelOptionsSection.ContentPanel)).EndInit();
			this.labelOptionsSection.ContentPanel.ResumeLayout(false);
			this.labelOptionsSection.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.labelOptionsSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.codPanel.ContentPanel)).EndInit();
			this.codPanel.ContentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.codPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.primaryAddressBox.ContentPanel)).EndInit();
			this.primaryAddressBox.ContentPanel.ResumeLayout(false);
			this.primaryAddressBox.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.primaryAddressBox)).EndInit();
			this.dropoffPanel.ResumeLayout(false);
			this.dropoffPanel.PerformLayout();
			this.homeDeliveryPanel.ResumeLayout(false);
			this.homeDeliveryPanel.PerformLayout();
			this.bottomSpacer.ResumeLayout(false);
			this.bottomSpacer.PerformLayout();
			this.extraPanel.ResumeLayout(false);
			this.extraPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.accountPanel.ContentPanel)).EndInit();
			this.accountPanel.ContentPanel.ResumeLayout(false);
			this.accountPanel.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.accountPanel)).EndInit();
			this.servicePanel.ResumeLayout(false);
			this.servicePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.homeDeliveryAddressBox.ContentPanel)).EndInit();
			this.homeDeliveryAddressBox.ContentPanel.ResumeLayout(false);
			this.homeDeliveryAddressBox.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.homeDeliveryAddressBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.signaturePanelBox.ContentPanel)).EndInit();
			this.signaturePanelBox.ContentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.signaturePanelBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsPanel.ContentPanel)).EndInit();
			this.dimensionsPanel.ContentPanel.ResumeLayout(false);
			this.dimensionsPanel.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deliveryPanel.ContentPanel)).EndInit();
			this.deliveryPanel.ContentPanel.ResumeLayout(false);
			this.deliveryPanel.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.deliveryPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fedExLogoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customsLogoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emailSubjectBox.ContentPanel)).EndInit();
			this.emailSubjectBox.ContentPanel.ResumeLayout(false);
			this.emailSubjectBox.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.emailSubjectBox)).EndInit();
			this.originPanel.ResumeLayout(false);
			this.originPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.weightUnitsControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.declaredValueBox.ContentPanel)).EndInit();
			this.declaredValueBox.ContentPanel.ResumeLayout(false);
			this.declaredValueBox.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.declaredValueBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dutiesPaymentBox.ContentPanel)).EndInit();
			this.dutiesPaymentBox.ContentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dutiesPaymentBox)).EndInit();
			this.insurancePanel.ResumeLayout(false);
			this.insurancePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.insuranceValueBox.ContentPanel)).EndInit();
			this.insuranceValueBox.ContentPanel.ResumeLayout(false);
			this.insuranceValueBox.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.insuranceValueBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsSectionPanel.ContentPanel)).EndInit();
			this.dimensionsSectionPanel.ContentPanel.ResumeLayout(false);
			this.dimensionsSectionPanel.ContentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dimensionsSectionPanel)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
