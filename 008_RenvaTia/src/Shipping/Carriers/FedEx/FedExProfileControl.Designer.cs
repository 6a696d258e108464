using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// UserControl for editing profile settings
    /// </summary>
    public partial class FedExProfileControl : CarrierProfileBase
    {
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.accountGroupBox2 = new GroupBox();
            this.originResidentialLabel = new Label();
            this.originResidentialComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.originResidentialCheckBox = new CheckBox();
            this.accountLabel = new Label();
            this.accountComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.accountCheckBox = new CheckBox();
            this.originBorderEdge = new KryptonBorderEdge();
            this.originLabel = new Label();
            this.originComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.originCheckBox = new CheckBox();
            this.residentialGroupBox = new GroupBox();
            this.thirdPartyConsigneeLabel = new Label();
            this.thirdPartyConsigneeOptionCheckBox = new CheckBox();
            this.thirdPartyConsigneeCheckBox = new CheckBox();
            this.adultSignatureCheckBox = new CheckBox();
            this.accountBorderEdge = new KryptonBorderEdge();
            this.serviceLabel = new Label();
            this.packagingLabel = new Label();
            this.apiServiceComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.packageTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.dropoffCheckBox = new CheckBox();
            this.serviceCategoryComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.dropoffLabel = new Label();
            this.packagingCheckBox = new CheckBox();
            this.serviceCheckBox = new CheckBox();
            this.saturdayDeliveryOptionCheckBox = new CheckBox();
            this.saturdayDeliveryLabel = new Label();
            this.saturdayDeliveryCheckBox = new CheckBox();
            this.returnsClearanceLabel = new Label();
            this.returnsClearanceOptionCheckBox = new CheckBox();
            this.returnsClearanceCheckBox = new CheckBox();
            this.referenceCustomerCheckBox = new CheckBox();
            this.signatureCheckBox = new CheckBox();
            this.referenceCustomerTokens = new TokenTextBox();
            this.referenceCustomerLabel = new Label();
            this.hazmatComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.signatureLabel = new Label();
            this.serviceTabControl = new TabControl();
            this.accountTab = new TabPage();
            this.customsPanel = new Panel();
            this.smartPostHubCheckBox = new CheckBox();
            this.smartPostHubComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.returnTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.smartPostHubLabel = new Label();
            this.returnSaturdayPickupOptionCheckBox = new CheckBox();
            this.returnTypeLabel = new Label();
            this.returnSaturdayPickupCheckBox = new CheckBox();
            this.smartPostConfirmationOptionCheckBox = new CheckBox();
            this.returnTypeCheckBox = new CheckBox();
            this.rmaReasonBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.rmaReasonLabel = new Label();
            this.rmaReasonCheckBox = new CheckBox();
            this.smartPostConfirmationLabel = new Label();
            this.smartPostManifestTokens = new TokenTextBox();
            this.smartPostGroupBox = new GroupBox();
            this.emailBrokerFourthCheckBox = new CheckBox();
            this.emailOtherFourthCheckBox = new CheckBox();
            this.emailRecipientFourthCheckBox = new CheckBox();
            this.emailSenderFourthCheckBox = new CheckBox();
            this.thirdPartyNoticeLabel = new Label();
            this.emailBrokerCheckBox = new CheckBox();
            this.emailBrokerOptionCheckBox = new CheckBox();
            this.emailBrokerSecondCheckBox = new CheckBox();
            this.emailBrokerThirdCheckBox = new CheckBox();
            this.emailBrokerLabel = new Label();
            this.emailMessageCheckBox = new CheckBox();
            this.emailOtherCheckBox = new CheckBox();
            this.emailSenderBorderEdge = new KryptonBorderEdge();
            this.emailRecipientCheckBox = new CheckBox();
            this.emailSenderCheckBox = new CheckBox();
            this.emailMessageBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.emailMessageLabel = new Label();
            this.emailRecipientBorderEdge = new KryptonBorderEdge();
            this.emailOtherNotifyCheckBox = new CheckBox();
            this.emailOtherOptionCheckBox = new CheckBox();
            this.emailOtherSecondCheckBox = new CheckBox();
            this.emailRecipientOptionCheckBox = new CheckBox();
            this.emailRecipientSecondCheckBox = new CheckBox();
            this.emailRecipientThirdCheckBox = new CheckBox();
            this.emailOtherAddressBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.emailOtherBorderEdge = new KryptonBorderEdge();
            this.emailOtherAddressLabel = new Label();
            this.emailRecipientLabel = new Label();
            this.emailSenderLabel = new Label();
            this.emailSenderOptionCheckBox = new CheckBox();
            this.emailSenderSecondCheckBox = new CheckBox();
            this.emailSenderThirdCheckBox = new CheckBox();
            this.noticeLabel1 = new Label();
            this.noticeLabel2 = new Label();
            this.noticeLabel3 = new Label();
            this.noticeLabel4 = new Label();
            this.noticeLabel5 = new Label();
            this.noticePictureBox = new PictureBox();
            this.smartPostManifestLabel = new Label();
            this.smartPostManifestCheckBox = new CheckBox();
            this.smartPostConfirmationCheckBox = new CheckBox();
            this.thirdPartyGroupBox = new GroupBox();
            this.referenceFimsLabel = new Label();
            this.referenceFimsTokens = new TokenTextBox();
            this.referenceFimsCheckBox = new CheckBox();
            this.referenceFimsBorderEdge = new KryptonBorderEdge();
            this.returnsGroupBox = new GroupBox();
            this.thermalLanguageSelector = new ServiceEditorControl();
            this.requestedLabelFormatCheckBox = new CheckBox();
            this.requestedLabelBorderEdge = new KryptonBorderEdge();
            this.rmaGroupBox = new GroupBox();
            this.residentialCheckBox2 = new CheckBox();
            this.rmaNumberBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.rmaNumberLabel = new Label();
            this.rmaNumberCheckBox = new CheckBox();
            this.rmaBorderEdge = new KryptonBorderEdge();
            this.returnShipmentCheckBox = new CheckBox();
            this.businessCheckBox = new CheckBox();
            this.applyReturnProfileCheckBox = new CheckBox();
            this.includeReturnOptionCheckBox = new CheckBox();
            this.applyReturnProfilePictureBox = new PictureBox();
            this.applyReturnProfileLabel = new Label();
            this.returnProfileCheckBox = new CheckBox();
            this.profileComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.returnProfileLabel = new Label();
            this.dutiesGroupBox = new GroupBox();
            this.insuranceOptionsControl = new InsuranceOptionsControl();
            this.insuranceCheckBox = new CheckBox();
            this.returnsBorderEdge = new KryptonBorderEdge();
            this.insuranceGroupBox = new GroupBox();
            this.smartPostBorderEdge = new KryptonBorderEdge();
            this.smartPostEndorsementCheckBox = new CheckBox();
            this.smartPostEndorsementLabel = new Label();
            this.smartPostEndorsementComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.originResidentialGroupBox = new GroupBox();
            this.residentialBorderEdge = new KryptonBorderEdge();
            this.residentialLabel = new Label();
            this.residentialComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.residentialCheckBox = new CheckBox();
            this.referenceGroupBox = new GroupBox();
            this.shipmentIntegrityTokens = new TokenTextBox();
            this.shipmentIntegrityLabel = new Label();
            this.shipmentIntegrityCheckBox = new CheckBox();
            this.emailNotifyCheckBox = new CheckBox();
            this.referencePOTokens = new TokenTextBox();
            this.referencePOLabel = new Label();
            this.referenceInvoiceCheckBox = new CheckBox();
            this.referenceInvoiceTokens = new TokenTextBox();
            this.referenceInvoiceLabel = new Label();
            this.referenceBorderEdge = new KryptonBorderEdge();
            this.serviceGroupBox = new GroupBox();
            this.deliveredDutyPaidLabel = new Label();
            this.deliveredDutyPaidOptionCheckBox = new CheckBox();
            this.deliveredDutyPaidCheckBox = new CheckBox();
            this.payorPostalTokens = new TokenTextBox();
            this.payorPostalLabel = new Label();
            this.payorPostalCheckBox = new CheckBox();
            this.payorCountryBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.payorCountryLabel = new Label();
            this.payorCountryCheckBox = new CheckBox();
            this.payorTransportAccountTokens = new TokenTextBox();
            this.payorTransportAccountLabel = new Label();
            this.signatureBorderEdge = new KryptonBorderEdge();
            this.payorTransportAccountCheckBox = new CheckBox();
            this.payorTransportTypeCheckBox = new CheckBox();
            this.payorTransportTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.LinkDependentControls = new Label();
            this.optionsTabPage = new TabPage();
            this.packagesPanel = new Panel();
            this.accountGroupBox = new GroupBox();
            this.thirdPartyBorderEdge = new KryptonBorderEdge();
            this.packageComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.packagesLabel = new Label();
            this.packagesCheckBox = new CheckBox();
            this.customsTab = new TabPage();
            this.issuingAuthorityGroupBox = new GroupBox();
            this.movementIndicatorComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.movementIndicatorLabel = new Label();
            this.movementIndicatorCheckBox = new CheckBox();
            this.movementIndicatorBorderEdge = new KryptonBorderEdge();
            this.commercialInvoiceGroupBox = new GroupBox();
            this.customsIssuingAuthorityLabel = new Label();
            this.customsIssuingAuthorityComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.customsIssuingAuthorityCheckBox = new CheckBox();
            this.customsRecipientTinBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.customsRecipientTinCheckBox = new CheckBox();
            this.customsRecipientTinLabel = new Label();
            this.customsRecipientTinTypeLabel = new Label();
            this.customsRecipientTinTypeComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.customsRecipientTinTypeCheckBox = new CheckBox();
            this.customsBorderEdge = new KryptonBorderEdge();
            this.smartPostConfirmComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.smartPostConfirmLabel = new Label();
            this.smartPostEndorsementOtherCheckBox = new CheckBox();
            this.customsGroupBox = new GroupBox();
            this.createCommercialInvoiceOptionCheckBox = new CheckBox();
            this.fileElectronicallyCheckBox = new CheckBox();
            this.createCommercialInvoiceCheckBox = new CheckBox();
            this.fileElectronicallyOptionCheckBox = new CheckBox();
            this.fileElectronicallyBorderEdge = new KryptonBorderEdge();
            this.payorDutiesAccountBox = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.payorDutiesAccountLabel = new Label();
            this.referenceComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.referenceLabel = new Label();
            this.payorDutiesCheckBox = new CheckBox();
            this.serviceOptionsCheckBox = new CheckBox();
            this.originCountryComboBox = new ComboBox();
            this.originCountryLabel = new Label();
            this.originCountryBorderEdge = new KryptonBorderEdge();
            this.profileHelper = new FieldLengthProvider(this.components);
            this.accountGroupBox2.SuspendLayout();
            this.residentialGroupBox.SuspendLayout();
            this.serviceTabControl.SuspendLayout();
            this.accountTab.SuspendLayout();
            this.customsPanel.SuspendLayout();
            this.smartPostGroupBox.SuspendLayout();
            ((ISupportInitialize) this.noticePictureBox).BeginInit();
            this.thirdPartyGroupBox.SuspendLayout();
            this.returnsGroupBox.SuspendLayout();
            this.rmaGroupBox.SuspendLayout();
            ((ISupportInitialize) this.applyReturnProfilePictureBox).BeginInit();
            this.dutiesGroupBox.SuspendLayout();
            this.insuranceGroupBox.SuspendLayout();
            this.originResidentialGroupBox.SuspendLayout();
            this.referenceGroupBox.SuspendLayout();
            this.serviceGroupBox.SuspendLayout();
            this.optionsTabPage.SuspendLayout();
            this.accountGroupBox.SuspendLayout();
            this.customsTab.SuspendLayout();
            this.issuingAuthorityGroupBox.SuspendLayout();
            this.commercialInvoiceGroupBox.SuspendLayout();
            this.customsGroupBox.SuspendLayout();
            ((ISupportInitialize) this.profileHelper).BeginInit();
            this.SuspendLayout();
            // 
            // accountGroupBox2
            // 
            this.accountGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.accountGroupBox2.Controls.Add(this.originResidentialLabel);
            this.accountGroupBox2.Controls.Add(this.originResidentialComboBox);
            this.accountGroupBox2.Controls.Add(this.originResidentialCheckBox);
            this.accountGroupBox2.Controls.Add(this.accountLabel);
            this.accountGroupBox2.Controls.Add(this.accountComboBox);
            this.accountGroupBox2.Controls.Add(this.accountCheckBox);
            this.accountGroupBox2.Controls.Add(this.originBorderEdge);
            this.accountGroupBox2.Controls.Add(this.originLabel);
            this.accountGroupBox2.Controls.Add(this.originComboBox);
            this.accountGroupBox2.Controls.Add(this.originCheckBox);
            this.accountGroupBox2.Location = new Point(6, 6);
            this.accountGroupBox2.Name = "";
            this.accountGroupBox2.Size = new Size(1343, 99);
            this.accountGroupBox2.TabIndex = 0;
            this.accountGroupBox2.TabStop = false;
            this.accountGroupBox2.Text = "";
            // 
            // originResidentialLabel
            // 
            this.originResidentialLabel.AutoSize = true;
            this.originResidentialLabel.Location = new Point(39, 74);
            this.originResidentialLabel.Name = "";
            this.originResidentialLabel.Size = new Size(63, 13);
            this.originResidentialLabel.TabIndex = 19;
            this.originResidentialLabel.Text = "";
            // 
            // originResidentialComboBox
            // 
            this.originResidentialComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.originResidentialComboBox.FormattingEnabled = true;
            this.originResidentialComboBox.Location = new Point(110, 71);
            this.originResidentialComboBox.Name = "";
            this.originResidentialComboBox.PromptText = "";
            this.originResidentialComboBox.Size = new Size(206, 21);
            this.originResidentialComboBox.TabIndex = 5;
            // 
            // originResidentialCheckBox
            // 
            this.originResidentialCheckBox.AutoSize = true;
            this.originResidentialCheckBox.Checked = true;
            this.originResidentialCheckBox.CheckState = CheckState.Checked;
            this.originResidentialCheckBox.Location = new Point(9, 74);
            this.originResidentialCheckBox.Name = "";
            this.originResidentialCheckBox.Size = new Size(15, 14);
            this.originResidentialCheckBox.TabIndex = 4;
            this.originResidentialCheckBox.Tag = "";
            this.originResidentialCheckBox.UseVisualStyleBackColor = true;
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new Point(52, 20);
            this.accountLabel.Name = "";
            this.accountLabel.Size = new Size(50, 13);
            this.accountLabel.TabIndex = 16;
            this.accountLabel.Text = "";
            // 
            // accountComboBox
            // 
            this.accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountComboBox.FormattingEnabled = true;
            this.accountComboBox.Location = new Point(110, 17);
            this.accountComboBox.Name = "";
            this.accountComboBox.PromptText = "";
            this.accountComboBox.Size = new Size(206, 21);
            this.accountComboBox.TabIndex = 1;
            // 
            // accountCheckBox
            // 
            this.accountCheckBox.AutoSize = true;
            this.accountCheckBox.Checked = true;
            this.accountCheckBox.CheckState = CheckState.Checked;
            this.accountCheckBox.Location = new Point(9, 20);
            this.accountCheckBox.Name = "";
            this.accountCheckBox.Size = new Size(15, 14);
            this.accountCheckBox.TabIndex = 0;
            this.accountCheckBox.Tag = "";
            this.accountCheckBox.UseVisualStyleBackColor = true;
            // 
            // originBorderEdge
            // 
            this.originBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.originBorderEdge.AutoSize = false;
            this.originBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.originBorderEdge.Location = new Point(29, 17);
            this.originBorderEdge.Name = "";
            this.originBorderEdge.Size = new Size(1, 71);
            this.originBorderEdge.Text = "";
            // 
            // originLabel
            // 
            this.originLabel.AutoSize = true;
            this.originLabel.Location = new Point(63, 47);
            this.originLabel.Name = "";
            this.originLabel.Size = new Size(39, 13);
            this.originLabel.TabIndex = 12;
            this.originLabel.Text = "";
            // 
            // originComboBox
            // 
            this.originComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.originComboBox.FormattingEnabled = true;
            this.originComboBox.Location = new Point(110, 44);
            this.originComboBox.Name = "";
            this.originComboBox.PromptText = "";
            this.originComboBox.Size = new Size(206, 21);
            this.originComboBox.TabIndex = 3;
            // 
            // originCheckBox
            // 
            this.originCheckBox.AutoSize = true;
            this.originCheckBox.Checked = true;
            this.originCheckBox.CheckState = CheckState.Checked;
            this.originCheckBox.Location = new Point(9, 47);
            this.originCheckBox.Name = "";
            this.originCheckBox.Size = new Size(15, 14);
            this.originCheckBox.TabIndex = 2;
            this.originCheckBox.Tag = "";
            this.originCheckBox.UseVisualStyleBackColor = true;
            // 
            // residentialGroupBox
            // 
            this.residentialGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.residentialGroupBox.Controls.Add(this.thirdPartyConsigneeLabel);
            this.residentialGroupBox.Controls.Add(this.thirdPartyConsigneeOptionCheckBox);
            this.residentialGroupBox.Controls.Add(this.thirdPartyConsigneeCheckBox);
            this.residentialGroupBox.Controls.Add(this.adultSignatureCheckBox);
            this.residentialGroupBox.Controls.Add(this.accountBorderEdge);
            this.residentialGroupBox.Controls.Add(this.serviceLabel);
            this.residentialGroupBox.Controls.Add(this.packagingLabel);
            this.residentialGroupBox.Controls.Add(this.apiServiceComboBox);
            this.residentialGroupBox.Controls.Add(this.packageTypeComboBox);
            this.residentialGroupBox.Controls.Add(this.dropoffCheckBox);
            this.residentialGroupBox.Controls.Add(this.serviceCategoryComboBox);
            this.residentialGroupBox.Controls.Add(this.dropoffLabel);
            this.residentialGroupBox.Controls.Add(this.packagingCheckBox);
            this.residentialGroupBox.Controls.Add(this.serviceCheckBox);
            this.residentialGroupBox.Controls.Add(this.saturdayDeliveryOptionCheckBox);
            this.residentialGroupBox.Controls.Add(this.saturdayDeliveryLabel);
            this.residentialGroupBox.Controls.Add(this.saturdayDeliveryCheckBox);
            this.residentialGroupBox.Location = new Point(6, 167);
            this.residentialGroupBox.Name = "";
            this.residentialGroupBox.Size = new Size(1343, 139);
            this.residentialGroupBox.TabIndex = 2;
            this.residentialGroupBox.TabStop = false;
            this.residentialGroupBox.Text = "";
            // 
            // thirdPartyConsigneeLabel
            // 
            this.thirdPartyConsigneeLabel.AutoSize = true;
            this.thirdPartyConsigneeLabel.BackColor = Color.Transparent;
            this.thirdPartyConsigneeLabel.Location = new Point(43, 72);
            this.thirdPartyConsigneeLabel.Name = "";
            this.thirdPartyConsigneeLabel.Size = new Size(61, 13);
            this.thirdPartyConsigneeLabel.TabIndex = 111;
            this.thirdPartyConsigneeLabel.Text = "";
            // 
            // thirdPartyConsigneeOptionCheckBox
            // 
            this.thirdPartyConsigneeOptionCheckBox.AutoSize = true;
            this.thirdPartyConsigneeOptionCheckBox.Location = new Point(110, 71);
            this.thirdPartyConsigneeOptionCheckBox.Name = "";
            this.thirdPartyConsigneeOptionCheckBox.Size = new Size(79, 17);
            this.thirdPartyConsigneeOptionCheckBox.TabIndex = 12;
            this.thirdPartyConsigneeOptionCheckBox.Text = "";
            this.thirdPartyConsigneeOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // thirdPartyConsigneeCheckBox
            // 
            this.thirdPartyConsigneeCheckBox.AutoSize = true;
            this.thirdPartyConsigneeCheckBox.Checked = true;
            this.thirdPartyConsigneeCheckBox.CheckState = CheckState.Checked;
            this.thirdPartyConsigneeCheckBox.Location = new Point(9, 72);
            this.thirdPartyConsigneeCheckBox.Name = "";
            this.thirdPartyConsigneeCheckBox.Size = new Size(15, 14);
            this.thirdPartyConsigneeCheckBox.TabIndex = 11;
            this.thirdPartyConsigneeCheckBox.Tag = "";
            this.thirdPartyConsigneeCheckBox.UseVisualStyleBackColor = true;
            // 
            // adultSignatureCheckBox
            // 
            this.adultSignatureCheckBox.AutoSize = true;
            this.adultSignatureCheckBox.Location = new Point(260, 47);
            this.adultSignatureCheckBox.Name = "";
            this.adultSignatureCheckBox.Size = new Size(143, 17);
            this.adultSignatureCheckBox.TabIndex = 4;
            this.adultSignatureCheckBox.Text = "";
            this.adultSignatureCheckBox.UseVisualStyleBackColor = true;
            // 
            // accountBorderEdge
            // 
            this.accountBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.accountBorderEdge.AutoSize = false;
            this.accountBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.accountBorderEdge.Location = new Point(29, 18);
            this.accountBorderEdge.Name = "";
            this.accountBorderEdge.Size = new Size(1, 111);
            this.accountBorderEdge.Text = "";
            // 
            // serviceLabel
            // 
            this.serviceLabel.AutoSize = true;
            this.serviceLabel.BackColor = Color.Transparent;
            this.serviceLabel.Location = new Point(58, 20);
            this.serviceLabel.Name = "";
            this.serviceLabel.Size = new Size(46, 13);
            this.serviceLabel.TabIndex = 52;
            this.serviceLabel.Text = "";
            // 
            // packagingLabel
            // 
            this.packagingLabel.AutoSize = true;
            this.packagingLabel.BackColor = Color.Transparent;
            this.packagingLabel.Location = new Point(45, 47);
            this.packagingLabel.Name = "";
            this.packagingLabel.Size = new Size(59, 13);
            this.packagingLabel.TabIndex = 51;
            this.packagingLabel.Text = "";
            // 
            // apiServiceComboBox
            // 
            this.apiServiceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.apiServiceComboBox.FormattingEnabled = true;
            this.apiServiceComboBox.Location = new Point(110, 114);
            this.apiServiceComboBox.Name = "";
            this.apiServiceComboBox.PromptText = "";
            this.apiServiceComboBox.Size = new Size(173, 21);
            this.apiServiceComboBox.TabIndex = 6;
            // 
            // packageTypeComboBox
            // 
            this.packageTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.packageTypeComboBox.FormattingEnabled = true;
            this.packageTypeComboBox.Location = new Point(110, 44);
            this.packageTypeComboBox.Name = "";
            this.packageTypeComboBox.PromptText = "";
            this.packageTypeComboBox.Size = new Size(144, 21);
            this.packageTypeComboBox.TabIndex = 3;
            this.packageTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPackageTypeChanged);
            // 
            // dropoffCheckBox
            // 
            this.dropoffCheckBox.AutoSize = true;
            this.dropoffCheckBox.Checked = true;
            this.dropoffCheckBox.CheckState = CheckState.Checked;
            this.dropoffCheckBox.Location = new Point(9, 117);
            this.dropoffCheckBox.Name = "";
            this.dropoffCheckBox.Size = new Size(15, 14);
            this.dropoffCheckBox.TabIndex = 5;
            this.dropoffCheckBox.Tag = "";
            this.dropoffCheckBox.UseVisualStyleBackColor = true;
            // 
            // serviceCategoryComboBox
            // 
            this.serviceCategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.serviceCategoryComboBox.FormattingEnabled = true;
            this.serviceCategoryComboBox.Location = new Point(110, 17);
            this.serviceCategoryComboBox.Name = "";
            this.serviceCategoryComboBox.PromptText = "";
            this.serviceCategoryComboBox.Size = new Size(173, 21);
            this.serviceCategoryComboBox.TabIndex = 1;
            this.serviceCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.OnServiceCategoryChanged);
            // 
            // dropoffLabel
            // 
            this.dropoffLabel.AutoSize = true;
            this.dropoffLabel.BackColor = Color.Transparent;
            this.dropoffLabel.Location = new Point(56, 117);
            this.dropoffLabel.Name = "";
            this.dropoffLabel.Size = new Size(48, 13);
            this.dropoffLabel.TabIndex = 57;
            this.dropoffLabel.Text = "";
            // 
            // packagingCheckBox
            // 
            this.packagingCheckBox.AutoSize = true;
            this.packagingCheckBox.Checked = true;
            this.packagingCheckBox.CheckState = CheckState.Checked;
            this.packagingCheckBox.Location = new Point(9, 47);
            this.packagingCheckBox.Name = "";
            this.packagingCheckBox.Size = new Size(15, 14);
            this.packagingCheckBox.TabIndex = 2;
            this.packagingCheckBox.Tag = "";
            this.packagingCheckBox.UseVisualStyleBackColor = true;
            // 
            // serviceCheckBox
            // 
            this.serviceCheckBox.AutoSize = true;
            this.serviceCheckBox.Checked = true;
            this.serviceCheckBox.CheckState = CheckState.Checked;
            this.serviceCheckBox.Location = new Point(9, 20);
            this.serviceCheckBox.Name = "";
            this.serviceCheckBox.Size = new Size(15, 14);
            this.serviceCheckBox.TabIndex = 0;
            this.serviceCheckBox.Tag = "";
            this.serviceCheckBox.UseVisualStyleBackColor = true;
            // 
            // saturdayDeliveryOptionCheckBox
            // 
            this.saturdayDeliveryOptionCheckBox.AutoSize = true;
            this.saturdayDeliveryOptionCheckBox.Checked = true;
            this.saturdayDeliveryOptionCheckBox.CheckState = CheckState.Checked;
            this.saturdayDeliveryOptionCheckBox.Location = new Point(9, 92);
            this.saturdayDeliveryOptionCheckBox.Name = "";
            this.saturdayDeliveryOptionCheckBox.Size = new Size(15, 14);
            this.saturdayDeliveryOptionCheckBox.TabIndex = 7;
            this.saturdayDeliveryOptionCheckBox.Tag = "";
            this.saturdayDeliveryOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // saturdayDeliveryLabel
            // 
            this.saturdayDeliveryLabel.AutoSize = true;
            this.saturdayDeliveryLabel.BackColor = Color.Transparent;
            this.saturdayDeliveryLabel.Location = new Point(49, 92);
            this.saturdayDeliveryLabel.Name = "";
            this.saturdayDeliveryLabel.Size = new Size(55, 13);
            this.saturdayDeliveryLabel.TabIndex = 54;
            this.saturdayDeliveryLabel.Text = "";
            // 
            // saturdayDeliveryCheckBox
            // 
            this.saturdayDeliveryCheckBox.AutoSize = true;
            this.saturdayDeliveryCheckBox.Location = new Point(110, 91);
            this.saturdayDeliveryCheckBox.Name = "";
            this.saturdayDeliveryCheckBox.Size = new Size(112, 17);
            this.saturdayDeliveryCheckBox.TabIndex = 8;
            this.saturdayDeliveryCheckBox.Text = "";
            this.saturdayDeliveryCheckBox.UseVisualStyleBackColor = true;
            // 
            // returnsClearanceLabel
            // 
            this.returnsClearanceLabel.AutoSize = true;
            this.returnsClearanceLabel.BackColor = Color.Transparent;
            this.returnsClearanceLabel.Location = new Point(17, 271);
            this.returnsClearanceLabel.Name = "";
            this.returnsClearanceLabel.Size = new Size(59, 13);
            this.returnsClearanceLabel.TabIndex = 107;
            this.returnsClearanceLabel.Text = "";
            // 
            // returnsClearanceOptionCheckBox
            // 
            this.returnsClearanceOptionCheckBox.AutoSize = true;
            this.returnsClearanceOptionCheckBox.Location = new Point(82, 270);
            this.returnsClearanceOptionCheckBox.Name = "";
            this.returnsClearanceOptionCheckBox.Size = new Size(115, 17);
            this.returnsClearanceOptionCheckBox.TabIndex = 10;
            this.returnsClearanceOptionCheckBox.Text = "";
            this.returnsClearanceOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // returnsClearanceCheckBox
            // 
            this.returnsClearanceCheckBox.AutoSize = true;
            this.returnsClearanceCheckBox.Checked = true;
            this.returnsClearanceCheckBox.CheckState = CheckState.Checked;
            this.returnsClearanceCheckBox.Location = new Point(-19, 271);
            this.returnsClearanceCheckBox.Name = "";
            this.returnsClearanceCheckBox.Size = new Size(15, 14);
            this.returnsClearanceCheckBox.TabIndex = 9;
            this.returnsClearanceCheckBox.Tag = "";
            this.returnsClearanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenceCustomerCheckBox
            // 
            this.referenceCustomerCheckBox.AutoSize = true;
            this.referenceCustomerCheckBox.Checked = true;
            this.referenceCustomerCheckBox.CheckState = CheckState.Checked;
            this.referenceCustomerCheckBox.Location = new Point(9, 51);
            this.referenceCustomerCheckBox.Name = "";
            this.referenceCustomerCheckBox.Size = new Size(15, 14);
            this.referenceCustomerCheckBox.TabIndex = 2;
            this.referenceCustomerCheckBox.Tag = "";
            this.referenceCustomerCheckBox.UseVisualStyleBackColor = true;
            // 
            // signatureCheckBox
            // 
            this.signatureCheckBox.AutoSize = true;
            this.signatureCheckBox.Checked = true;
            this.signatureCheckBox.CheckState = CheckState.Checked;
            this.signatureCheckBox.Location = new Point(9, 24);
            this.signatureCheckBox.Name = "";
            this.signatureCheckBox.Size = new Size(15, 14);
            this.signatureCheckBox.TabIndex = 0;
            this.signatureCheckBox.Tag = "";
            this.signatureCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenceCustomerTokens
            // 
            this.referenceCustomerTokens.Location = new Point(113, 49);
            this.referenceCustomerTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.referenceCustomerTokens, EntityFieldLengthSource.FedExReferenceCustomer);
            this.referenceCustomerTokens.Name = "";
            this.referenceCustomerTokens.Size = new Size(222, 21);
            this.referenceCustomerTokens.TabIndex = 3;
            // 
            // referenceCustomerLabel
            // 
            this.referenceCustomerLabel.AutoSize = true;
            this.referenceCustomerLabel.BackColor = Color.Transparent;
            this.referenceCustomerLabel.Location = new Point(35, 51);
            this.referenceCustomerLabel.Name = "";
            this.referenceCustomerLabel.Size = new Size(72, 13);
            this.referenceCustomerLabel.TabIndex = 70;
            this.referenceCustomerLabel.Text = "";
            // 
            // hazmatComboBox
            // 
            this.hazmatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hazmatComboBox.FormattingEnabled = true;
            this.hazmatComboBox.Location = new Point(113, 21);
            this.hazmatComboBox.Name = "";
            this.hazmatComboBox.PromptText = "";
            this.hazmatComboBox.Size = new Size(173, 21);
            this.hazmatComboBox.TabIndex = 1;
            // 
            // signatureLabel
            // 
            this.signatureLabel.AutoSize = true;
            this.signatureLabel.BackColor = Color.Transparent;
            this.signatureLabel.Location = new Point(50, 24);
            this.signatureLabel.Name = "";
            this.signatureLabel.Size = new Size(57, 13);
            this.signatureLabel.TabIndex = 68;
            this.signatureLabel.Text = "";
            // 
            // serviceTabControl
            // 
            this.serviceTabControl.Controls.Add(this.accountTab);
            this.serviceTabControl.Controls.Add(this.optionsTabPage);
            this.serviceTabControl.Controls.Add(this.customsTab);
            this.serviceTabControl.Dock = DockStyle.Fill;
            this.serviceTabControl.Location = new Point(0, 0);
            this.serviceTabControl.Name = "";
            this.serviceTabControl.SelectedIndex = 0;
            this.serviceTabControl.Size = new Size(1257, 1150);
            this.serviceTabControl.TabIndex = 0;
            // 
            // accountTab
            // 
            this.accountTab.AutoScroll = true;
            this.accountTab.Controls.Add(this.customsPanel);
            this.accountTab.Controls.Add(this.thirdPartyGroupBox);
            this.accountTab.Controls.Add(this.returnsGroupBox);
            this.accountTab.Controls.Add(this.rmaGroupBox);
            this.accountTab.Controls.Add(this.dutiesGroupBox);
            this.accountTab.Controls.Add(this.insuranceGroupBox);
            this.accountTab.Controls.Add(this.originResidentialGroupBox);
            this.accountTab.Controls.Add(this.referenceGroupBox);
            this.accountTab.Controls.Add(this.serviceGroupBox);
            this.accountTab.Controls.Add(this.accountGroupBox2);
            this.accountTab.Controls.Add(this.residentialGroupBox);
            this.accountTab.Location = new Point(4, 22);
            this.accountTab.Name = "";
            this.accountTab.Padding = new Padding(3);
            this.accountTab.Size = new Size(1249, 1124);
            this.accountTab.TabIndex = 0;
            this.accountTab.Text = "";
            this.accountTab.UseVisualStyleBackColor = true;
            // 
            // customsPanel
            // 
            this.customsPanel.Controls.Add(this.smartPostHubCheckBox);
            this.customsPanel.Controls.Add(this.smartPostHubComboBox);
            this.customsPanel.Controls.Add(this.returnTypeComboBox);
            this.customsPanel.Controls.Add(this.smartPostHubLabel);
            this.customsPanel.Controls.Add(this.returnSaturdayPickupOptionCheckBox);
            this.customsPanel.Controls.Add(this.returnTypeLabel);
            this.customsPanel.Controls.Add(this.returnSaturdayPickupCheckBox);
            this.customsPanel.Controls.Add(this.smartPostConfirmationOptionCheckBox);
            this.customsPanel.Controls.Add(this.returnsClearanceLabel);
            this.customsPanel.Controls.Add(this.returnTypeCheckBox);
            this.customsPanel.Controls.Add(this.rmaReasonBox);
            this.customsPanel.Controls.Add(this.rmaReasonLabel);
            this.customsPanel.Controls.Add(this.returnsClearanceOptionCheckBox);
            this.customsPanel.Controls.Add(this.rmaReasonCheckBox);
            this.customsPanel.Controls.Add(this.returnsClearanceCheckBox);
            this.customsPanel.Controls.Add(this.smartPostConfirmationLabel);
            this.customsPanel.Controls.Add(this.smartPostManifestTokens);
            this.customsPanel.Controls.Add(this.smartPostGroupBox);
            this.customsPanel.Controls.Add(this.smartPostManifestLabel);
            this.customsPanel.Controls.Add(this.smartPostManifestCheckBox);
            this.customsPanel.Controls.Add(this.smartPostConfirmationCheckBox);
            this.customsPanel.Location = new Point(649, 0);
            this.customsPanel.Name = "";
            this.customsPanel.Size = new Size(434, 1030);
            this.customsPanel.TabIndex = 11;
            this.customsPanel.Visible = false;
            // 
            // smartPostHubCheckBox
            // 
            this.smartPostHubCheckBox.AutoSize = true;
            this.smartPostHubCheckBox.Checked = true;
            this.smartPostHubCheckBox.CheckState = CheckState.Checked;
            this.smartPostHubCheckBox.Location = new Point(30, 626);
            this.smartPostHubCheckBox.Name = "";
            this.smartPostHubCheckBox.Size = new Size(15, 14);
            this.smartPostHubCheckBox.TabIndex = 0;
            this.smartPostHubCheckBox.Tag = "";
            this.smartPostHubCheckBox.UseVisualStyleBackColor = true;
            // 
            // smartPostHubComboBox
            // 
            this.smartPostHubComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.smartPostHubComboBox.FormattingEnabled = true;
            this.smartPostHubComboBox.Location = new Point(113, 23);
            this.smartPostHubComboBox.Name = "";
            this.smartPostHubComboBox.PromptText = "";
            this.smartPostHubComboBox.Size = new Size(173, 21);
            this.smartPostHubComboBox.TabIndex = 1;
            // 
            // returnTypeComboBox
            // 
            this.returnTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.returnTypeComboBox.FormattingEnabled = true;
            this.returnTypeComboBox.Location = new Point(214, 923);
            this.returnTypeComboBox.Name = "";
            this.returnTypeComboBox.PromptText = "";
            this.returnTypeComboBox.Size = new Size(207, 21);
            this.returnTypeComboBox.TabIndex = 8;
            // 
            // smartPostHubLabel
            // 
            this.smartPostHubLabel.AutoSize = true;
            this.smartPostHubLabel.BackColor = Color.Transparent;
            this.smartPostHubLabel.Location = new Point(63, 27);
            this.smartPostHubLabel.Name = "";
            this.smartPostHubLabel.Size = new Size(44, 13);
            this.smartPostHubLabel.TabIndex = 88;
            this.smartPostHubLabel.Text = "";
            // 
            // returnSaturdayPickupOptionCheckBox
            // 
            this.returnSaturdayPickupOptionCheckBox.AutoSize = true;
            this.returnSaturdayPickupOptionCheckBox.Location = new Point(99, 1004);
            this.returnSaturdayPickupOptionCheckBox.Name = "";
            this.returnSaturdayPickupOptionCheckBox.Size = new Size(144, 17);
            this.returnSaturdayPickupOptionCheckBox.TabIndex = 14;
            this.returnSaturdayPickupOptionCheckBox.Text = "";
            this.returnSaturdayPickupOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // returnTypeLabel
            // 
            this.returnTypeLabel.AutoSize = true;
            this.returnTypeLabel.BackColor = Color.White;
            this.returnTypeLabel.Location = new Point(101, 926);
            this.returnTypeLabel.Name = "";
            this.returnTypeLabel.Size = new Size(107, 13);
            this.returnTypeLabel.TabIndex = 101;
            this.returnTypeLabel.Text = "";
            // 
            // returnSaturdayPickupCheckBox
            // 
            this.returnSaturdayPickupCheckBox.AutoSize = true;
            this.returnSaturdayPickupCheckBox.Checked = true;
            this.returnSaturdayPickupCheckBox.CheckState = CheckState.Checked;
            this.returnSaturdayPickupCheckBox.Location = new Point(35, 1005);
            this.returnSaturdayPickupCheckBox.Name = "";
            this.returnSaturdayPickupCheckBox.Size = new Size(15, 14);
            this.returnSaturdayPickupCheckBox.TabIndex = 13;
            this.returnSaturdayPickupCheckBox.Tag = "";
            this.returnSaturdayPickupCheckBox.UseVisualStyleBackColor = true;
            // 
            // smartPostConfirmationOptionCheckBox
            // 
            this.smartPostConfirmationOptionCheckBox.AutoSize = true;
            this.smartPostConfirmationOptionCheckBox.Location = new Point(134, 578);
            this.smartPostConfirmationOptionCheckBox.Name = "";
            this.smartPostConfirmationOptionCheckBox.Size = new Size(157, 17);
            this.smartPostConfirmationOptionCheckBox.TabIndex = 7;
            this.smartPostConfirmationOptionCheckBox.Text = "";
            this.smartPostConfirmationOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // returnTypeCheckBox
            // 
            this.returnTypeCheckBox.AutoSize = true;
            this.returnTypeCheckBox.Checked = true;
            this.returnTypeCheckBox.CheckState = CheckState.Checked;
            this.returnTypeCheckBox.Location = new Point(40, 927);
            this.returnTypeCheckBox.Name = "";
            this.returnTypeCheckBox.Size = new Size(15, 14);
            this.returnTypeCheckBox.TabIndex = 7;
            this.returnTypeCheckBox.Tag = "";
            this.returnTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // rmaReasonBox
            // 
            this.rmaReasonBox.Location = new Point(172, 968);
            this.rmaReasonBox.MaxLength = 60;
            this.profileHelper.SetMaxLengthSource(this.rmaReasonBox, EntityFieldLengthSource.FedExRmaReason);
            this.rmaReasonBox.Name = "";
            this.rmaReasonBox.Size = new Size(207, 21);
            this.rmaReasonBox.TabIndex = 12;
            // 
            // rmaReasonLabel
            // 
            this.rmaReasonLabel.AutoSize = true;
            this.rmaReasonLabel.BackColor = Color.White;
            this.rmaReasonLabel.Location = new Point(96, 972);
            this.rmaReasonLabel.Name = "";
            this.rmaReasonLabel.Size = new Size(72, 13);
            this.rmaReasonLabel.TabIndex = 15;
            this.rmaReasonLabel.Text = "";
            // 
            // rmaReasonCheckBox
            // 
            this.rmaReasonCheckBox.AutoSize = true;
            this.rmaReasonCheckBox.Checked = true;
            this.rmaReasonCheckBox.CheckState = CheckState.Checked;
            this.rmaReasonCheckBox.Location = new Point(-2, 972);
            this.rmaReasonCheckBox.Name = "";
            this.rmaReasonCheckBox.Size = new Size(15, 14);
            this.rmaReasonCheckBox.TabIndex = 11;
            this.rmaReasonCheckBox.Tag = "";
            this.rmaReasonCheckBox.UseVisualStyleBackColor = true;
            // 
            // smartPostConfirmationLabel
            // 
            this.smartPostConfirmationLabel.AutoSize = true;
            this.smartPostConfirmationLabel.BackColor = Color.Transparent;
            this.smartPostConfirmationLabel.Location = new Point(56, 579);
            this.smartPostConfirmationLabel.Name = "";
            this.smartPostConfirmationLabel.Size = new Size(72, 13);
            this.smartPostConfirmationLabel.TabIndex = 82;
            this.smartPostConfirmationLabel.Text = "";
            // 
            // smartPostManifestTokens
            // 
            this.smartPostManifestTokens.Location = new Point(134, 603);
            this.smartPostManifestTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.smartPostManifestTokens, EntityFieldLengthSource.FedExReferencePO);
            this.smartPostManifestTokens.Name = "";
            this.smartPostManifestTokens.Size = new Size(222, 21);
            this.smartPostManifestTokens.TabIndex = 9;
            // 
            // smartPostGroupBox
            // 
            this.smartPostGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.smartPostGroupBox.Controls.Add(this.emailBrokerFourthCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherFourthCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientFourthCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailSenderFourthCheckBox);
            this.smartPostGroupBox.Controls.Add(this.thirdPartyNoticeLabel);
            this.smartPostGroupBox.Controls.Add(this.emailBrokerCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailBrokerOptionCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailBrokerSecondCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailBrokerThirdCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailBrokerLabel);
            this.smartPostGroupBox.Controls.Add(this.emailMessageCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailSenderBorderEdge);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailSenderCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailMessageBox);
            this.smartPostGroupBox.Controls.Add(this.emailMessageLabel);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientBorderEdge);
            this.smartPostGroupBox.Controls.Add(this.emailOtherNotifyCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherOptionCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherSecondCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientOptionCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientSecondCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientThirdCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherAddressBox);
            this.smartPostGroupBox.Controls.Add(this.emailOtherBorderEdge);
            this.smartPostGroupBox.Controls.Add(this.emailOtherAddressLabel);
            this.smartPostGroupBox.Controls.Add(this.emailRecipientLabel);
            this.smartPostGroupBox.Controls.Add(this.emailSenderLabel);
            this.smartPostGroupBox.Controls.Add(this.emailSenderOptionCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailSenderSecondCheckBox);
            this.smartPostGroupBox.Controls.Add(this.emailSenderThirdCheckBox);
            this.smartPostGroupBox.Controls.Add(this.noticeLabel1);
            this.smartPostGroupBox.Controls.Add(this.noticeLabel2);
            this.smartPostGroupBox.Controls.Add(this.noticeLabel3);
            this.smartPostGroupBox.Controls.Add(this.noticeLabel4);
            this.smartPostGroupBox.Controls.Add(this.noticeLabel5);
            this.smartPostGroupBox.Controls.Add(this.noticePictureBox);
            this.smartPostGroupBox.Location = new Point(31, 657);
            this.smartPostGroupBox.Name = "";
            this.smartPostGroupBox.Size = new Size(614, 264);
            this.smartPostGroupBox.TabIndex = 8;
            this.smartPostGroupBox.TabStop = false;
            this.smartPostGroupBox.Text = "";
            // 
            // emailBrokerFourthCheckBox
            // 
            this.emailBrokerFourthCheckBox.AutoSize = true;
            this.emailBrokerFourthCheckBox.BackColor = Color.White;
            this.emailBrokerFourthCheckBox.Location = new Point(415, 121);
            this.emailBrokerFourthCheckBox.Name = "";
            this.emailBrokerFourthCheckBox.Size = new Size(15, 14);
            this.emailBrokerFourthCheckBox.TabIndex = 14;
            this.emailBrokerFourthCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailOtherFourthCheckBox
            // 
            this.emailOtherFourthCheckBox.AutoSize = true;
            this.emailOtherFourthCheckBox.BackColor = Color.White;
            this.emailOtherFourthCheckBox.Location = new Point(415, 143);
            this.emailOtherFourthCheckBox.Name = "";
            this.emailOtherFourthCheckBox.Size = new Size(15, 14);
            this.emailOtherFourthCheckBox.TabIndex = 20;
            this.emailOtherFourthCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailRecipientFourthCheckBox
            // 
            this.emailRecipientFourthCheckBox.AutoSize = true;
            this.emailRecipientFourthCheckBox.BackColor = Color.White;
            this.emailRecipientFourthCheckBox.Location = new Point(415, 101);
            this.emailRecipientFourthCheckBox.Name = "";
            this.emailRecipientFourthCheckBox.Size = new Size(15, 14);
            this.emailRecipientFourthCheckBox.TabIndex = 9;
            this.emailRecipientFourthCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailSenderFourthCheckBox
            // 
            this.emailSenderFourthCheckBox.AutoSize = true;
            this.emailSenderFourthCheckBox.BackColor = Color.White;
            this.emailSenderFourthCheckBox.Location = new Point(415, 80);
            this.emailSenderFourthCheckBox.Name = "";
            this.emailSenderFourthCheckBox.Size = new Size(15, 14);
            this.emailSenderFourthCheckBox.TabIndex = 4;
            this.emailSenderFourthCheckBox.UseVisualStyleBackColor = false;
            // 
            // thirdPartyNoticeLabel
            // 
            this.thirdPartyNoticeLabel.AutoSize = true;
            this.thirdPartyNoticeLabel.BackColor = Color.White;
            this.thirdPartyNoticeLabel.Location = new Point(388, 56);
            this.thirdPartyNoticeLabel.Name = "";
            this.thirdPartyNoticeLabel.Size = new Size(68, 13);
            this.thirdPartyNoticeLabel.TabIndex = 61;
            this.thirdPartyNoticeLabel.Text = "";
            // 
            // emailBrokerCheckBox
            // 
            this.emailBrokerCheckBox.AutoSize = true;
            this.emailBrokerCheckBox.Checked = true;
            this.emailBrokerCheckBox.CheckState = CheckState.Checked;
            this.emailBrokerCheckBox.Location = new Point(9, 122);
            this.emailBrokerCheckBox.Name = "";
            this.emailBrokerCheckBox.Size = new Size(15, 14);
            this.emailBrokerCheckBox.TabIndex = 10;
            this.emailBrokerCheckBox.Tag = "";
            this.emailBrokerCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailBrokerOptionCheckBox
            // 
            this.emailBrokerOptionCheckBox.AutoSize = true;
            this.emailBrokerOptionCheckBox.BackColor = Color.White;
            this.emailBrokerOptionCheckBox.Location = new Point(263, 121);
            this.emailBrokerOptionCheckBox.Name = "";
            this.emailBrokerOptionCheckBox.Size = new Size(15, 14);
            this.emailBrokerOptionCheckBox.TabIndex = 11;
            this.emailBrokerOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailBrokerSecondCheckBox
            // 
            this.emailBrokerSecondCheckBox.AutoSize = true;
            this.emailBrokerSecondCheckBox.BackColor = Color.White;
            this.emailBrokerSecondCheckBox.Location = new Point(360, 121);
            this.emailBrokerSecondCheckBox.Name = "";
            this.emailBrokerSecondCheckBox.Size = new Size(15, 14);
            this.emailBrokerSecondCheckBox.TabIndex = 13;
            this.emailBrokerSecondCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailBrokerThirdCheckBox
            // 
            this.emailBrokerThirdCheckBox.AutoSize = true;
            this.emailBrokerThirdCheckBox.BackColor = Color.White;
            this.emailBrokerThirdCheckBox.Location = new Point(306, 121);
            this.emailBrokerThirdCheckBox.Name = "";
            this.emailBrokerThirdCheckBox.Size = new Size(15, 14);
            this.emailBrokerThirdCheckBox.TabIndex = 12;
            this.emailBrokerThirdCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailBrokerLabel
            // 
            this.emailBrokerLabel.AutoSize = true;
            this.emailBrokerLabel.BackColor = Color.White;
            this.emailBrokerLabel.Location = new Point(56, 121);
            this.emailBrokerLabel.Name = "";
            this.emailBrokerLabel.Size = new Size(38, 13);
            this.emailBrokerLabel.TabIndex = 54;
            this.emailBrokerLabel.Text = "";
            // 
            // emailMessageCheckBox
            // 
            this.emailMessageCheckBox.AutoSize = true;
            this.emailMessageCheckBox.Checked = true;
            this.emailMessageCheckBox.CheckState = CheckState.Checked;
            this.emailMessageCheckBox.Location = new Point(9, 174);
            this.emailMessageCheckBox.Name = "";
            this.emailMessageCheckBox.Size = new Size(15, 14);
            this.emailMessageCheckBox.TabIndex = 21;
            this.emailMessageCheckBox.Tag = "";
            this.emailMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailOtherCheckBox
            // 
            this.emailOtherCheckBox.AutoSize = true;
            this.emailOtherCheckBox.Checked = true;
            this.emailOtherCheckBox.CheckState = CheckState.Checked;
            this.emailOtherCheckBox.Location = new Point(9, 144);
            this.emailOtherCheckBox.Name = "";
            this.emailOtherCheckBox.Size = new Size(15, 14);
            this.emailOtherCheckBox.TabIndex = 15;
            this.emailOtherCheckBox.Tag = "";
            this.emailOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailSenderBorderEdge
            // 
            this.emailSenderBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.emailSenderBorderEdge.AutoSize = false;
            this.emailSenderBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.emailSenderBorderEdge.Location = new Point(29, 21);
            this.emailSenderBorderEdge.Name = "";
            this.emailSenderBorderEdge.Size = new Size(1, 231);
            this.emailSenderBorderEdge.Text = "";
            // 
            // emailRecipientCheckBox
            // 
            this.emailRecipientCheckBox.AutoSize = true;
            this.emailRecipientCheckBox.Checked = true;
            this.emailRecipientCheckBox.CheckState = CheckState.Checked;
            this.emailRecipientCheckBox.Location = new Point(9, 101);
            this.emailRecipientCheckBox.Name = "";
            this.emailRecipientCheckBox.Size = new Size(15, 14);
            this.emailRecipientCheckBox.TabIndex = 5;
            this.emailRecipientCheckBox.Tag = "";
            this.emailRecipientCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailSenderCheckBox
            // 
            this.emailSenderCheckBox.AutoSize = true;
            this.emailSenderCheckBox.Checked = true;
            this.emailSenderCheckBox.CheckState = CheckState.Checked;
            this.emailSenderCheckBox.Location = new Point(9, 80);
            this.emailSenderCheckBox.Name = "";
            this.emailSenderCheckBox.Size = new Size(15, 14);
            this.emailSenderCheckBox.TabIndex = 0;
            this.emailSenderCheckBox.Tag = "";
            this.emailSenderCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailMessageBox
            // 
            this.emailMessageBox.Location = new Point(59, 190);
            this.emailMessageBox.MaxLength = 120;
            this.profileHelper.SetMaxLengthSource(this.emailMessageBox, EntityFieldLengthSource.FedExEmailNotifyMessage);
            this.emailMessageBox.Multiline = true;
            this.emailMessageBox.Name = "";
            this.emailMessageBox.ScrollBars = ScrollBars.Both;
            this.emailMessageBox.Size = new Size(319, 61);
            this.emailMessageBox.TabIndex = 23;
            // 
            // emailMessageLabel
            // 
            this.emailMessageLabel.AutoSize = true;
            this.emailMessageLabel.BackColor = Color.White;
            this.emailMessageLabel.Location = new Point(48, 174);
            this.emailMessageLabel.Name = "";
            this.emailMessageLabel.Size = new Size(144, 13);
            this.emailMessageLabel.TabIndex = 22;
            this.emailMessageLabel.Text = "";
            // 
            // emailRecipientBorderEdge
            // 
            this.emailRecipientBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.emailRecipientBorderEdge.AutoSize = false;
            this.emailRecipientBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.emailRecipientBorderEdge.Location = new Point(51, 170);
            this.emailRecipientBorderEdge.Name = "";
            this.emailRecipientBorderEdge.Size = new Size(559, 1);
            this.emailRecipientBorderEdge.Text = "";
            // 
            // emailOtherNotifyCheckBox
            // 
            this.emailOtherNotifyCheckBox.AutoSize = true;
            this.emailOtherNotifyCheckBox.BackColor = Color.White;
            this.emailOtherNotifyCheckBox.Location = new Point(263, 143);
            this.emailOtherNotifyCheckBox.Name = "";
            this.emailOtherNotifyCheckBox.Size = new Size(15, 14);
            this.emailOtherNotifyCheckBox.TabIndex = 17;
            this.emailOtherNotifyCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailOtherOptionCheckBox
            // 
            this.emailOtherOptionCheckBox.AutoSize = true;
            this.emailOtherOptionCheckBox.BackColor = Color.White;
            this.emailOtherOptionCheckBox.Location = new Point(360, 143);
            this.emailOtherOptionCheckBox.Name = "";
            this.emailOtherOptionCheckBox.Size = new Size(15, 14);
            this.emailOtherOptionCheckBox.TabIndex = 19;
            this.emailOtherOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailOtherSecondCheckBox
            // 
            this.emailOtherSecondCheckBox.AutoSize = true;
            this.emailOtherSecondCheckBox.BackColor = Color.White;
            this.emailOtherSecondCheckBox.Location = new Point(306, 143);
            this.emailOtherSecondCheckBox.Name = "";
            this.emailOtherSecondCheckBox.Size = new Size(15, 14);
            this.emailOtherSecondCheckBox.TabIndex = 18;
            this.emailOtherSecondCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailRecipientOptionCheckBox
            // 
            this.emailRecipientOptionCheckBox.AutoSize = true;
            this.emailRecipientOptionCheckBox.BackColor = Color.White;
            this.emailRecipientOptionCheckBox.Location = new Point(263, 101);
            this.emailRecipientOptionCheckBox.Name = "";
            this.emailRecipientOptionCheckBox.Size = new Size(15, 14);
            this.emailRecipientOptionCheckBox.TabIndex = 6;
            this.emailRecipientOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailRecipientSecondCheckBox
            // 
            this.emailRecipientSecondCheckBox.AutoSize = true;
            this.emailRecipientSecondCheckBox.BackColor = Color.White;
            this.emailRecipientSecondCheckBox.Location = new Point(360, 101);
            this.emailRecipientSecondCheckBox.Name = "";
            this.emailRecipientSecondCheckBox.Size = new Size(15, 14);
            this.emailRecipientSecondCheckBox.TabIndex = 8;
            this.emailRecipientSecondCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailRecipientThirdCheckBox
            // 
            this.emailRecipientThirdCheckBox.AutoSize = true;
            this.emailRecipientThirdCheckBox.BackColor = Color.White;
            this.emailRecipientThirdCheckBox.Location = new Point(306, 101);
            this.emailRecipientThirdCheckBox.Name = "";
            this.emailRecipientThirdCheckBox.Size = new Size(15, 14);
            this.emailRecipientThirdCheckBox.TabIndex = 7;
            this.emailRecipientThirdCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailOtherAddressBox
            // 
            this.emailOtherAddressBox.Location = new Point(91, 140);
            this.profileHelper.SetMaxLengthSource(this.emailOtherAddressBox, EntityFieldLengthSource.FedExEmailNotifyOtherAddress);
            this.emailOtherAddressBox.Name = "";
            this.emailOtherAddressBox.Size = new Size(154, 21);
            this.emailOtherAddressBox.TabIndex = 16;
            // 
            // emailOtherBorderEdge
            // 
            this.emailOtherBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.emailOtherBorderEdge.AutoSize = false;
            this.emailOtherBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.emailOtherBorderEdge.Location = new Point(50, 73);
            this.emailOtherBorderEdge.Name = "";
            this.emailOtherBorderEdge.Size = new Size(559, 1);
            this.emailOtherBorderEdge.Text = "";
            // 
            // emailOtherAddressLabel
            // 
            this.emailOtherAddressLabel.AutoSize = true;
            this.emailOtherAddressLabel.BackColor = Color.White;
            this.emailOtherAddressLabel.Location = new Point(56, 143);
            this.emailOtherAddressLabel.Name = "";
            this.emailOtherAddressLabel.Size = new Size(35, 13);
            this.emailOtherAddressLabel.TabIndex = 35;
            this.emailOtherAddressLabel.Text = "";
            // 
            // emailRecipientLabel
            // 
            this.emailRecipientLabel.AutoSize = true;
            this.emailRecipientLabel.BackColor = Color.White;
            this.emailRecipientLabel.Location = new Point(56, 101);
            this.emailRecipientLabel.Name = "";
            this.emailRecipientLabel.Size = new Size(51, 13);
            this.emailRecipientLabel.TabIndex = 34;
            this.emailRecipientLabel.Text = "";
            // 
            // emailSenderLabel
            // 
            this.emailSenderLabel.AutoSize = true;
            this.emailSenderLabel.BackColor = Color.White;
            this.emailSenderLabel.Location = new Point(56, 81);
            this.emailSenderLabel.Name = "";
            this.emailSenderLabel.Size = new Size(41, 13);
            this.emailSenderLabel.TabIndex = 33;
            this.emailSenderLabel.Text = "";
            // 
            // emailSenderOptionCheckBox
            // 
            this.emailSenderOptionCheckBox.AutoSize = true;
            this.emailSenderOptionCheckBox.BackColor = Color.White;
            this.emailSenderOptionCheckBox.Location = new Point(263, 80);
            this.emailSenderOptionCheckBox.Name = "";
            this.emailSenderOptionCheckBox.Size = new Size(15, 14);
            this.emailSenderOptionCheckBox.TabIndex = 1;
            this.emailSenderOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailSenderSecondCheckBox
            // 
            this.emailSenderSecondCheckBox.AutoSize = true;
            this.emailSenderSecondCheckBox.BackColor = Color.White;
            this.emailSenderSecondCheckBox.Location = new Point(360, 80);
            this.emailSenderSecondCheckBox.Name = "";
            this.emailSenderSecondCheckBox.Size = new Size(15, 14);
            this.emailSenderSecondCheckBox.TabIndex = 3;
            this.emailSenderSecondCheckBox.UseVisualStyleBackColor = false;
            // 
            // emailSenderThirdCheckBox
            // 
            this.emailSenderThirdCheckBox.AutoSize = true;
            this.emailSenderThirdCheckBox.BackColor = Color.White;
            this.emailSenderThirdCheckBox.Location = new Point(306, 80);
            this.emailSenderThirdCheckBox.Name = "";
            this.emailSenderThirdCheckBox.Size = new Size(15, 14);
            this.emailSenderThirdCheckBox.TabIndex = 2;
            this.emailSenderThirdCheckBox.UseVisualStyleBackColor = false;
            // 
            // noticeLabel1
            // 
            this.noticeLabel1.AutoSize = true;
            this.noticeLabel1.BackColor = Color.White;
            this.noticeLabel1.Location = new Point(341, 56);
            this.noticeLabel1.Name = "";
            this.noticeLabel1.Size = new Size(46, 13);
            this.noticeLabel1.TabIndex = 29;
            this.noticeLabel1.Text = "";
            // 
            // noticeLabel2
            // 
            this.noticeLabel2.AutoSize = true;
            this.noticeLabel2.BackColor = Color.White;
            this.noticeLabel2.Location = new Point(288, 56);
            this.noticeLabel2.Name = "";
            this.noticeLabel2.Size = new Size(54, 13);
            this.noticeLabel2.TabIndex = 28;
            this.noticeLabel2.Text = "";
            // 
            // noticeLabel3
            // 
            this.noticeLabel3.AutoSize = true;
            this.noticeLabel3.BackColor = Color.White;
            this.noticeLabel3.Location = new Point(257, 56);
            this.noticeLabel3.Name = "";
            this.noticeLabel3.Size = new Size(27, 13);
            this.noticeLabel3.TabIndex = 27;
            this.noticeLabel3.Text = "";
            // 
            // noticeLabel4
            // 
            this.noticeLabel4.AutoSize = true;
            this.noticeLabel4.BackColor = Color.White;
            this.noticeLabel4.Location = new Point(48, 56);
            this.noticeLabel4.Name = "";
            this.noticeLabel4.Size = new Size(73, 13);
            this.noticeLabel4.TabIndex = 26;
            this.noticeLabel4.Text = "";
            // 
            // noticeLabel5
            // 
            this.noticeLabel5.BackColor = Color.White;
            this.noticeLabel5.Location = new Point(65, 21);
            this.noticeLabel5.Name = "";
            this.noticeLabel5.Size = new Size(372, 29);
            this.noticeLabel5.TabIndex = 25;
            this.noticeLabel5.Text = "";
            // 
            // noticePictureBox
            // 
            this.noticePictureBox.BackColor = Color.White;
            this.noticePictureBox.Image = RenvaTia.Properties.Resources.information16;
            this.noticePictureBox.Location = new Point(47, 22);
            this.noticePictureBox.Name = "";
            this.noticePictureBox.Size = new Size(16, 16);
            this.noticePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.noticePictureBox.TabIndex = 24;
            this.noticePictureBox.TabStop = false;
            // 
            // smartPostManifestLabel
            // 
            this.smartPostManifestLabel.AutoSize = true;
            this.smartPostManifestLabel.BackColor = Color.Transparent;
            this.smartPostManifestLabel.Location = new Point(62, 606);
            this.smartPostManifestLabel.Name = "";
            this.smartPostManifestLabel.Size = new Size(66, 13);
            this.smartPostManifestLabel.TabIndex = 81;
            this.smartPostManifestLabel.Text = "";
            // 
            // smartPostManifestCheckBox
            // 
            this.smartPostManifestCheckBox.AutoSize = true;
            this.smartPostManifestCheckBox.Checked = true;
            this.smartPostManifestCheckBox.CheckState = CheckState.Checked;
            this.smartPostManifestCheckBox.Location = new Point(30, 606);
            this.smartPostManifestCheckBox.Name = "";
            this.smartPostManifestCheckBox.Size = new Size(15, 14);
            this.smartPostManifestCheckBox.TabIndex = 8;
            this.smartPostManifestCheckBox.Tag = "";
            this.smartPostManifestCheckBox.UseVisualStyleBackColor = true;
            // 
            // smartPostConfirmationCheckBox
            // 
            this.smartPostConfirmationCheckBox.AutoSize = true;
            this.smartPostConfirmationCheckBox.Checked = true;
            this.smartPostConfirmationCheckBox.CheckState = CheckState.Checked;
            this.smartPostConfirmationCheckBox.Location = new Point(30, 579);
            this.smartPostConfirmationCheckBox.Name = "";
            this.smartPostConfirmationCheckBox.Size = new Size(15, 14);
            this.smartPostConfirmationCheckBox.TabIndex = 6;
            this.smartPostConfirmationCheckBox.Tag = "";
            this.smartPostConfirmationCheckBox.UseVisualStyleBackColor = true;
            // 
            // thirdPartyGroupBox
            // 
            this.thirdPartyGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.thirdPartyGroupBox.Controls.Add(this.referenceFimsLabel);
            this.thirdPartyGroupBox.Controls.Add(this.referenceFimsTokens);
            this.thirdPartyGroupBox.Controls.Add(this.referenceFimsCheckBox);
            this.thirdPartyGroupBox.Controls.Add(this.referenceFimsBorderEdge);
            this.thirdPartyGroupBox.Location = new Point(6, 981);
            this.thirdPartyGroupBox.Name = "";
            this.thirdPartyGroupBox.Size = new Size(1343, 58);
            this.thirdPartyGroupBox.TabIndex = 10;
            this.thirdPartyGroupBox.TabStop = false;
            this.thirdPartyGroupBox.Text = "";
            // 
            // referenceFimsLabel
            // 
            this.referenceFimsLabel.AutoSize = true;
            this.referenceFimsLabel.BackColor = Color.Transparent;
            this.referenceFimsLabel.Location = new Point(35, 25);
            this.referenceFimsLabel.Name = "";
            this.referenceFimsLabel.Size = new Size(72, 13);
            this.referenceFimsLabel.TabIndex = 104;
            this.referenceFimsLabel.Text = "";
            // 
            // referenceFimsTokens
            // 
            this.referenceFimsTokens.Location = new Point(113, 22);
            this.referenceFimsTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.referenceFimsTokens, EntityFieldLengthSource.FedExReferencePO);
            this.referenceFimsTokens.Name = "";
            this.referenceFimsTokens.Size = new Size(222, 21);
            this.referenceFimsTokens.TabIndex = 1;
            // 
            // referenceFimsCheckBox
            // 
            this.referenceFimsCheckBox.AutoSize = true;
            this.referenceFimsCheckBox.Checked = true;
            this.referenceFimsCheckBox.CheckState = CheckState.Checked;
            this.referenceFimsCheckBox.Location = new Point(9, 25);
            this.referenceFimsCheckBox.Name = "";
            this.referenceFimsCheckBox.Size = new Size(15, 14);
            this.referenceFimsCheckBox.TabIndex = 0;
            this.referenceFimsCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenceFimsBorderEdge
            // 
            this.referenceFimsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.referenceFimsBorderEdge.AutoSize = false;
            this.referenceFimsBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.referenceFimsBorderEdge.Location = new Point(29, 20);
            this.referenceFimsBorderEdge.Name = "";
            this.referenceFimsBorderEdge.Size = new Size(1, 28);
            this.referenceFimsBorderEdge.Text = "";
            // 
            // returnsGroupBox
            // 
            this.returnsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.returnsGroupBox.Controls.Add(this.thermalLanguageSelector);
            this.returnsGroupBox.Controls.Add(this.requestedLabelFormatCheckBox);
            this.returnsGroupBox.Controls.Add(this.requestedLabelBorderEdge);
            this.returnsGroupBox.Location = new Point(6, 312);
            this.returnsGroupBox.Name = "";
            this.returnsGroupBox.Size = new Size(1343, 58);
            this.returnsGroupBox.TabIndex = 3;
            this.returnsGroupBox.TabStop = false;
            this.returnsGroupBox.Text = "";
            // 
            // thermalLanguageSelector
            // 
            this.thermalLanguageSelector.Font = new Font("", 8.25F);
            this.thermalLanguageSelector.Location = new Point(35, 22);
            this.thermalLanguageSelector.Name = "";
            this.thermalLanguageSelector.Size = new Size(267, 21);
            this.thermalLanguageSelector.ShowSettings = false;
            this.thermalLanguageSelector.TabIndex = 1;
            // 
            // requestedLabelFormatCheckBox
            // 
            this.requestedLabelFormatCheckBox.AutoSize = true;
            this.requestedLabelFormatCheckBox.Location = new Point(9, 25);
            this.requestedLabelFormatCheckBox.Name = "";
            this.requestedLabelFormatCheckBox.Size = new Size(15, 14);
            this.requestedLabelFormatCheckBox.TabIndex = 0;
            this.requestedLabelFormatCheckBox.UseVisualStyleBackColor = true;
            // 
            // requestedLabelBorderEdge
            // 
            this.requestedLabelBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.requestedLabelBorderEdge.AutoSize = false;
            this.requestedLabelBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.requestedLabelBorderEdge.Location = new Point(29, 20);
            this.requestedLabelBorderEdge.Name = "";
            this.requestedLabelBorderEdge.Size = new Size(1, 28);
            this.requestedLabelBorderEdge.Text = "";
            // 
            // rmaGroupBox
            // 
            this.rmaGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rmaGroupBox.Controls.Add(this.residentialCheckBox2);
            this.rmaGroupBox.Controls.Add(this.rmaNumberBox);
            this.rmaGroupBox.Controls.Add(this.rmaNumberLabel);
            this.rmaGroupBox.Controls.Add(this.rmaNumberCheckBox);
            this.rmaGroupBox.Controls.Add(this.rmaBorderEdge);
            this.rmaGroupBox.Controls.Add(this.returnShipmentCheckBox);
            this.rmaGroupBox.Controls.Add(this.businessCheckBox);
            this.rmaGroupBox.Controls.Add(this.applyReturnProfileCheckBox);
            this.rmaGroupBox.Controls.Add(this.includeReturnOptionCheckBox);
            this.rmaGroupBox.Controls.Add(this.applyReturnProfilePictureBox);
            this.rmaGroupBox.Controls.Add(this.applyReturnProfileLabel);
            this.rmaGroupBox.Controls.Add(this.returnProfileCheckBox);
            this.rmaGroupBox.Controls.Add(this.profileComboBox);
            this.rmaGroupBox.Controls.Add(this.returnProfileLabel);
            this.rmaGroupBox.Location = new Point(6, 837);
            this.rmaGroupBox.Name = "";
            this.rmaGroupBox.Size = new Size(1343, 138);
            this.rmaGroupBox.TabIndex = 9;
            this.rmaGroupBox.TabStop = false;
            this.rmaGroupBox.Text = "";
            // 
            // residentialCheckBox2
            // 
            this.residentialCheckBox2.AutoSize = true;
            this.residentialCheckBox2.Location = new Point(49, 86);
            this.residentialCheckBox2.Name = "";
            this.residentialCheckBox2.Size = new Size(159, 17);
            this.residentialCheckBox2.TabIndex = 6;
            this.residentialCheckBox2.Text = "";
            this.residentialCheckBox2.UseVisualStyleBackColor = true;
            this.residentialCheckBox2.CheckedChanged += new System.EventHandler(this.OnResidentialChecked);
            // 
            // rmaNumberBox
            // 
            this.rmaNumberBox.Location = new Point(154, 107);
            this.rmaNumberBox.MaxLength = 30;
            this.profileHelper.SetMaxLengthSource(this.rmaNumberBox, EntityFieldLengthSource.FedExRmaNumber);
            this.rmaNumberBox.Name = "";
            this.rmaNumberBox.Size = new Size(181, 21);
            this.rmaNumberBox.TabIndex = 10;
            // 
            // rmaNumberLabel
            // 
            this.rmaNumberLabel.AutoSize = true;
            this.rmaNumberLabel.BackColor = Color.White;
            this.rmaNumberLabel.Location = new Point(106, 110);
            this.rmaNumberLabel.Name = "";
            this.rmaNumberLabel.Size = new Size(44, 13);
            this.rmaNumberLabel.TabIndex = 11;
            this.rmaNumberLabel.Text = "";
            // 
            // rmaNumberCheckBox
            // 
            this.rmaNumberCheckBox.AutoSize = true;
            this.rmaNumberCheckBox.Checked = true;
            this.rmaNumberCheckBox.CheckState = CheckState.Checked;
            this.rmaNumberCheckBox.Location = new Point(9, 107);
            this.rmaNumberCheckBox.Name = "";
            this.rmaNumberCheckBox.Size = new Size(15, 14);
            this.rmaNumberCheckBox.TabIndex = 9;
            this.rmaNumberCheckBox.Tag = "";
            this.rmaNumberCheckBox.UseVisualStyleBackColor = true;
            // 
            // rmaBorderEdge
            // 
            this.rmaBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.rmaBorderEdge.AutoSize = false;
            this.rmaBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.rmaBorderEdge.Location = new Point(29, 21);
            this.rmaBorderEdge.Name = "";
            this.rmaBorderEdge.Size = new Size(1, 106);
            this.rmaBorderEdge.Text = "";
            // 
            // returnShipmentCheckBox
            // 
            this.returnShipmentCheckBox.AutoSize = true;
            this.returnShipmentCheckBox.Location = new Point(9, 87);
            this.returnShipmentCheckBox.Name = "";
            this.returnShipmentCheckBox.Size = new Size(15, 14);
            this.returnShipmentCheckBox.TabIndex = 5;
            this.returnShipmentCheckBox.Tag = "";
            this.returnShipmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // businessCheckBox
            // 
            this.businessCheckBox.AutoSize = true;
            this.businessCheckBox.BackColor = Color.White;
            this.businessCheckBox.Location = new Point(47, 22);
            this.businessCheckBox.Name = "";
            this.businessCheckBox.Size = new Size(193, 17);
            this.businessCheckBox.TabIndex = 1;
            this.businessCheckBox.Text = "";
            this.businessCheckBox.UseVisualStyleBackColor = false;
            this.businessCheckBox.CheckedChanged += new System.EventHandler(this.OnBusinessChecked);
            // 
            // applyReturnProfileCheckBox
            // 
            this.applyReturnProfileCheckBox.AutoSize = true;
            this.applyReturnProfileCheckBox.Location = new Point(9, 44);
            this.applyReturnProfileCheckBox.Name = "";
            this.applyReturnProfileCheckBox.Size = new Size(15, 14);
            this.applyReturnProfileCheckBox.TabIndex = 2;
            this.applyReturnProfileCheckBox.UseVisualStyleBackColor = true;
            // 
            // includeReturnOptionCheckBox
            // 
            this.includeReturnOptionCheckBox.AutoSize = true;
            this.includeReturnOptionCheckBox.Location = new Point(9, 23);
            this.includeReturnOptionCheckBox.Name = "";
            this.includeReturnOptionCheckBox.Size = new Size(15, 14);
            this.includeReturnOptionCheckBox.TabIndex = 0;
            this.includeReturnOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // applyReturnProfilePictureBox
            // 
            this.applyReturnProfilePictureBox.BackColor = Color.White;
            this.applyReturnProfilePictureBox.Image = RenvaTia.Properties.Resources.exclamation16;
            this.applyReturnProfilePictureBox.Location = new Point(242, 22);
            this.applyReturnProfilePictureBox.Name = "";
            this.applyReturnProfilePictureBox.Size = new Size(16, 16);
            this.applyReturnProfilePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.applyReturnProfilePictureBox.TabIndex = 81;
            this.applyReturnProfilePictureBox.TabStop = false;
            // 
            // applyReturnProfileLabel
            // 
            this.applyReturnProfileLabel.AutoSize = true;
            this.applyReturnProfileLabel.BackColor = Color.White;
            this.applyReturnProfileLabel.ForeColor = Color.DimGray;
            this.applyReturnProfileLabel.Location = new Point(259, 23);
            this.applyReturnProfileLabel.Name = "";
            this.applyReturnProfileLabel.Size = new Size(208, 13);
            this.applyReturnProfileLabel.TabIndex = 82;
            this.applyReturnProfileLabel.Text = "";
            // 
            // returnProfileCheckBox
            // 
            this.returnProfileCheckBox.AutoSize = true;
            this.returnProfileCheckBox.BackColor = Color.White;
            this.returnProfileCheckBox.Location = new Point(71, 43);
            this.returnProfileCheckBox.Name = "";
            this.returnProfileCheckBox.Size = new Size(206, 17);
            this.returnProfileCheckBox.TabIndex = 3;
            this.returnProfileCheckBox.Text = "";
            this.returnProfileCheckBox.UseVisualStyleBackColor = false;
            // 
            // profileComboBox
            // 
            this.profileComboBox.BackColor = Color.White;
            this.profileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.profileComboBox.FormattingEnabled = true;
            this.profileComboBox.Location = new Point(154, 62);
            this.profileComboBox.Name = "";
            this.profileComboBox.PromptText = "";
            this.profileComboBox.Size = new Size(150, 21);
            this.profileComboBox.TabIndex = 4;
            this.profileComboBox.DropDown += new System.EventHandler(this.OnShipmentTypeChanged);
            this.profileComboBox.EnabledChanged += new System.EventHandler(this.OnProfileChanged);
            // 
            // returnProfileLabel
            // 
            this.returnProfileLabel.AutoSize = true;
            this.returnProfileLabel.BackColor = Color.White;
            this.returnProfileLabel.Location = new Point(71, 65);
            this.returnProfileLabel.Name = "";
            this.returnProfileLabel.Size = new Size(77, 13);
            this.returnProfileLabel.TabIndex = 77;
            this.returnProfileLabel.Text = "";
            // 
            // dutiesGroupBox
            // 
            this.dutiesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dutiesGroupBox.Controls.Add(this.insuranceOptionsControl);
            this.dutiesGroupBox.Controls.Add(this.insuranceCheckBox);
            this.dutiesGroupBox.Controls.Add(this.returnsBorderEdge);
            this.dutiesGroupBox.Location = new Point(6, 376);
            this.dutiesGroupBox.Name = "";
            this.dutiesGroupBox.Size = new Size(1343, 82);
            this.dutiesGroupBox.TabIndex = 4;
            this.dutiesGroupBox.TabStop = false;
            this.dutiesGroupBox.Text = "";
            // 
            // insuranceOptionsControl
            // 
            this.insuranceOptionsControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.insuranceOptionsControl.Location = new Point(45, 22);
            this.insuranceOptionsControl.Name = "";
            this.insuranceOptionsControl.Size = new Size(316, 52);
            this.insuranceOptionsControl.TabIndex = 1;
            // 
            // insuranceCheckBox
            // 
            this.insuranceCheckBox.AutoSize = true;
            this.insuranceCheckBox.Checked = true;
            this.insuranceCheckBox.CheckState = CheckState.Checked;
            this.insuranceCheckBox.Location = new Point(9, 26);
            this.insuranceCheckBox.Name = "";
            this.insuranceCheckBox.Size = new Size(15, 14);
            this.insuranceCheckBox.TabIndex = 0;
            this.insuranceCheckBox.UseVisualStyleBackColor = true;
            // 
            // returnsBorderEdge
            // 
            this.returnsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.returnsBorderEdge.AutoSize = false;
            this.returnsBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.returnsBorderEdge.Location = new Point(29, 20);
            this.returnsBorderEdge.Name = "";
            this.returnsBorderEdge.Size = new Size(1, 52);
            this.returnsBorderEdge.Text = "";
            // 
            // insuranceGroupBox
            // 
            this.insuranceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.insuranceGroupBox.Controls.Add(this.smartPostBorderEdge);
            this.insuranceGroupBox.Controls.Add(this.smartPostEndorsementCheckBox);
            this.insuranceGroupBox.Controls.Add(this.smartPostEndorsementLabel);
            this.insuranceGroupBox.Controls.Add(this.smartPostEndorsementComboBox);
            this.insuranceGroupBox.Location = new Point(6, 637);
            this.insuranceGroupBox.Name = "";
            this.insuranceGroupBox.Size = new Size(1343, 47);
            this.insuranceGroupBox.TabIndex = 6;
            this.insuranceGroupBox.TabStop = false;
            this.insuranceGroupBox.Text = "";
            // 
            // smartPostBorderEdge
            // 
            this.smartPostBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.smartPostBorderEdge.AutoSize = false;
            this.smartPostBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.smartPostBorderEdge.Location = new Point(29, 21);
            this.smartPostBorderEdge.Name = "";
            this.smartPostBorderEdge.Size = new Size(1, 16);
            this.smartPostBorderEdge.Text = "";
            // 
            // smartPostEndorsementCheckBox
            // 
            this.smartPostEndorsementCheckBox.AutoSize = true;
            this.smartPostEndorsementCheckBox.Checked = true;
            this.smartPostEndorsementCheckBox.CheckState = CheckState.Checked;
            this.smartPostEndorsementCheckBox.Location = new Point(9, 24);
            this.smartPostEndorsementCheckBox.Name = "";
            this.smartPostEndorsementCheckBox.Size = new Size(15, 14);
            this.smartPostEndorsementCheckBox.TabIndex = 4;
            this.smartPostEndorsementCheckBox.Tag = "";
            this.smartPostEndorsementCheckBox.UseVisualStyleBackColor = true;
            // 
            // smartPostEndorsementLabel
            // 
            this.smartPostEndorsementLabel.AutoSize = true;
            this.smartPostEndorsementLabel.BackColor = Color.Transparent;
            this.smartPostEndorsementLabel.Location = new Point(51, 24);
            this.smartPostEndorsementLabel.Name = "";
            this.smartPostEndorsementLabel.Size = new Size(51, 13);
            this.smartPostEndorsementLabel.TabIndex = 84;
            this.smartPostEndorsementLabel.Text = "";
            // 
            // smartPostEndorsementComboBox
            // 
            this.smartPostEndorsementComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.smartPostEndorsementComboBox.FormattingEnabled = true;
            this.smartPostEndorsementComboBox.Location = new Point(113, 16);
            this.smartPostEndorsementComboBox.Name = "";
            this.smartPostEndorsementComboBox.PromptText = "";
            this.smartPostEndorsementComboBox.Size = new Size(173, 21);
            this.smartPostEndorsementComboBox.TabIndex = 5;
            // 
            // originResidentialGroupBox
            // 
            this.originResidentialGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.originResidentialGroupBox.Controls.Add(this.residentialBorderEdge);
            this.originResidentialGroupBox.Controls.Add(this.residentialLabel);
            this.originResidentialGroupBox.Controls.Add(this.residentialComboBox);
            this.originResidentialGroupBox.Controls.Add(this.residentialCheckBox);
            this.originResidentialGroupBox.Location = new Point(6, 110);
            this.originResidentialGroupBox.Name = "";
            this.originResidentialGroupBox.Size = new Size(1343, 52);
            this.originResidentialGroupBox.TabIndex = 1;
            this.originResidentialGroupBox.TabStop = false;
            this.originResidentialGroupBox.Text = "";
            // 
            // residentialBorderEdge
            // 
            this.residentialBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.residentialBorderEdge.AutoSize = false;
            this.residentialBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.residentialBorderEdge.Location = new Point(30, 14);
            this.residentialBorderEdge.Name = "";
            this.residentialBorderEdge.Size = new Size(1, 29);
            this.residentialBorderEdge.Text = "";
            // 
            // residentialLabel
            // 
            this.residentialLabel.AutoSize = true;
            this.residentialLabel.Location = new Point(42, 23);
            this.residentialLabel.Name = "";
            this.residentialLabel.Size = new Size(63, 13);
            this.residentialLabel.TabIndex = 15;
            this.residentialLabel.Text = "";
            // 
            // residentialComboBox
            // 
            this.residentialComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.residentialComboBox.FormattingEnabled = true;
            this.residentialComboBox.Location = new Point(110, 20);
            this.residentialComboBox.Name = "";
            this.residentialComboBox.PromptText = "";
            this.residentialComboBox.Size = new Size(206, 21);
            this.residentialComboBox.TabIndex = 1;
            // 
            // residentialCheckBox
            // 
            this.residentialCheckBox.AutoSize = true;
            this.residentialCheckBox.Checked = true;
            this.residentialCheckBox.CheckState = CheckState.Checked;
            this.residentialCheckBox.Location = new Point(9, 23);
            this.residentialCheckBox.Name = "";
            this.residentialCheckBox.Size = new Size(15, 14);
            this.residentialCheckBox.TabIndex = 0;
            this.residentialCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenceGroupBox
            // 
            this.referenceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.referenceGroupBox.Controls.Add(this.shipmentIntegrityTokens);
            this.referenceGroupBox.Controls.Add(this.shipmentIntegrityLabel);
            this.referenceGroupBox.Controls.Add(this.shipmentIntegrityCheckBox);
            this.referenceGroupBox.Controls.Add(this.emailNotifyCheckBox);
            this.referenceGroupBox.Controls.Add(this.referencePOTokens);
            this.referenceGroupBox.Controls.Add(this.referencePOLabel);
            this.referenceGroupBox.Controls.Add(this.referenceInvoiceCheckBox);
            this.referenceGroupBox.Controls.Add(this.referenceInvoiceTokens);
            this.referenceGroupBox.Controls.Add(this.referenceInvoiceLabel);
            this.referenceGroupBox.Controls.Add(this.referenceBorderEdge);
            this.referenceGroupBox.Controls.Add(this.referenceCustomerCheckBox);
            this.referenceGroupBox.Controls.Add(this.signatureLabel);
            this.referenceGroupBox.Controls.Add(this.signatureCheckBox);
            this.referenceGroupBox.Controls.Add(this.hazmatComboBox);
            this.referenceGroupBox.Controls.Add(this.referenceCustomerTokens);
            this.referenceGroupBox.Controls.Add(this.referenceCustomerLabel);
            this.referenceGroupBox.Location = new Point(6, 464);
            this.referenceGroupBox.Name = "";
            this.referenceGroupBox.Size = new Size(1343, 167);
            this.referenceGroupBox.TabIndex = 5;
            this.referenceGroupBox.TabStop = false;
            this.referenceGroupBox.Text = "";
            // 
            // shipmentIntegrityTokens
            // 
            this.shipmentIntegrityTokens.Location = new Point(113, 132);
            this.shipmentIntegrityTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.shipmentIntegrityTokens, EntityFieldLengthSource.FedExReferencePO);
            this.shipmentIntegrityTokens.Name = "";
            this.shipmentIntegrityTokens.Size = new Size(222, 21);
            this.shipmentIntegrityTokens.TabIndex = 9;
            // 
            // shipmentIntegrityLabel
            // 
            this.shipmentIntegrityLabel.AutoSize = true;
            this.shipmentIntegrityLabel.BackColor = Color.Transparent;
            this.shipmentIntegrityLabel.Location = new Point(54, 136);
            this.shipmentIntegrityLabel.Name = "";
            this.shipmentIntegrityLabel.Size = new Size(53, 13);
            this.shipmentIntegrityLabel.TabIndex = 81;
            this.shipmentIntegrityLabel.Text = "";
            // 
            // shipmentIntegrityCheckBox
            // 
            this.shipmentIntegrityCheckBox.AutoSize = true;
            this.shipmentIntegrityCheckBox.Checked = true;
            this.shipmentIntegrityCheckBox.CheckState = CheckState.Checked;
            this.shipmentIntegrityCheckBox.Location = new Point(9, 135);
            this.shipmentIntegrityCheckBox.Name = "";
            this.shipmentIntegrityCheckBox.Size = new Size(15, 14);
            this.shipmentIntegrityCheckBox.TabIndex = 8;
            this.shipmentIntegrityCheckBox.Tag = "";
            this.shipmentIntegrityCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailNotifyCheckBox
            // 
            this.emailNotifyCheckBox.AutoSize = true;
            this.emailNotifyCheckBox.Checked = true;
            this.emailNotifyCheckBox.CheckState = CheckState.Checked;
            this.emailNotifyCheckBox.Location = new Point(9, 106);
            this.emailNotifyCheckBox.Name = "";
            this.emailNotifyCheckBox.Size = new Size(15, 14);
            this.emailNotifyCheckBox.TabIndex = 6;
            this.emailNotifyCheckBox.Tag = "";
            this.emailNotifyCheckBox.UseVisualStyleBackColor = true;
            // 
            // referencePOTokens
            // 
            this.referencePOTokens.Location = new Point(113, 103);
            this.referencePOTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.referencePOTokens, EntityFieldLengthSource.FedExReferencePO);
            this.referencePOTokens.Name = "";
            this.referencePOTokens.Size = new Size(222, 21);
            this.referencePOTokens.TabIndex = 7;
            // 
            // referencePOLabel
            // 
            this.referencePOLabel.AutoSize = true;
            this.referencePOLabel.BackColor = Color.Transparent;
            this.referencePOLabel.Location = new Point(63, 107);
            this.referencePOLabel.Name = "";
            this.referencePOLabel.Size = new Size(44, 13);
            this.referencePOLabel.TabIndex = 78;
            this.referencePOLabel.Text = "";
            // 
            // referenceInvoiceCheckBox
            // 
            this.referenceInvoiceCheckBox.AutoSize = true;
            this.referenceInvoiceCheckBox.Checked = true;
            this.referenceInvoiceCheckBox.CheckState = CheckState.Checked;
            this.referenceInvoiceCheckBox.Location = new Point(9, 78);
            this.referenceInvoiceCheckBox.Name = "";
            this.referenceInvoiceCheckBox.Size = new Size(15, 14);
            this.referenceInvoiceCheckBox.TabIndex = 4;
            this.referenceInvoiceCheckBox.Tag = "";
            this.referenceInvoiceCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenceInvoiceTokens
            // 
            this.referenceInvoiceTokens.Location = new Point(113, 76);
            this.referenceInvoiceTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.referenceInvoiceTokens, EntityFieldLengthSource.FedExReferenceInvoice);
            this.referenceInvoiceTokens.Name = "";
            this.referenceInvoiceTokens.Size = new Size(222, 21);
            this.referenceInvoiceTokens.TabIndex = 5;
            // 
            // referenceInvoiceLabel
            // 
            this.referenceInvoiceLabel.AutoSize = true;
            this.referenceInvoiceLabel.BackColor = Color.Transparent;
            this.referenceInvoiceLabel.Location = new Point(50, 78);
            this.referenceInvoiceLabel.Name = "";
            this.referenceInvoiceLabel.Size = new Size(57, 13);
            this.referenceInvoiceLabel.TabIndex = 75;
            this.referenceInvoiceLabel.Text = "";
            // 
            // referenceBorderEdge
            // 
            this.referenceBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.referenceBorderEdge.AutoSize = false;
            this.referenceBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.referenceBorderEdge.Location = new Point(29, 19);
            this.referenceBorderEdge.Name = "";
            this.referenceBorderEdge.Size = new Size(1, 135);
            this.referenceBorderEdge.Text = "";
            // 
            // serviceGroupBox
            // 
            this.serviceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.serviceGroupBox.Controls.Add(this.deliveredDutyPaidLabel);
            this.serviceGroupBox.Controls.Add(this.deliveredDutyPaidOptionCheckBox);
            this.serviceGroupBox.Controls.Add(this.deliveredDutyPaidCheckBox);
            this.serviceGroupBox.Controls.Add(this.payorPostalTokens);
            this.serviceGroupBox.Controls.Add(this.payorPostalLabel);
            this.serviceGroupBox.Controls.Add(this.payorPostalCheckBox);
            this.serviceGroupBox.Controls.Add(this.payorCountryBox);
            this.serviceGroupBox.Controls.Add(this.payorCountryLabel);
            this.serviceGroupBox.Controls.Add(this.payorCountryCheckBox);
            this.serviceGroupBox.Controls.Add(this.payorTransportAccountTokens);
            this.serviceGroupBox.Controls.Add(this.payorTransportAccountLabel);
            this.serviceGroupBox.Controls.Add(this.signatureBorderEdge);
            this.serviceGroupBox.Controls.Add(this.payorTransportAccountCheckBox);
            this.serviceGroupBox.Controls.Add(this.payorTransportTypeCheckBox);
            this.serviceGroupBox.Controls.Add(this.payorTransportTypeComboBox);
            this.serviceGroupBox.Controls.Add(this.LinkDependentControls);
            this.serviceGroupBox.Location = new Point(6, 682);
            this.serviceGroupBox.Name = "";
            this.serviceGroupBox.Size = new Size(1343, 151);
            this.serviceGroupBox.TabIndex = 7;
            this.serviceGroupBox.TabStop = false;
            this.serviceGroupBox.Text = "";
            // 
            // deliveredDutyPaidLabel
            // 
            this.deliveredDutyPaidLabel.AutoSize = true;
            this.deliveredDutyPaidLabel.BackColor = Color.Transparent;
            this.deliveredDutyPaidLabel.Location = new Point(122, 130);
            this.deliveredDutyPaidLabel.Name = "";
            this.deliveredDutyPaidLabel.Size = new Size(31, 13);
            this.deliveredDutyPaidLabel.TabIndex = 114;
            this.deliveredDutyPaidLabel.Text = "";
            // 
            // deliveredDutyPaidOptionCheckBox
            // 
            this.deliveredDutyPaidOptionCheckBox.AutoSize = true;
            this.deliveredDutyPaidOptionCheckBox.Location = new Point(160, 129);
            this.deliveredDutyPaidOptionCheckBox.Name = "";
            this.deliveredDutyPaidOptionCheckBox.Size = new Size(127, 17);
            this.deliveredDutyPaidOptionCheckBox.TabIndex = 113;
            this.deliveredDutyPaidOptionCheckBox.Text = "";
            this.deliveredDutyPaidOptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // deliveredDutyPaidCheckBox
            // 
            this.deliveredDutyPaidCheckBox.AutoSize = true;
            this.deliveredDutyPaidCheckBox.Checked = true;
            this.deliveredDutyPaidCheckBox.CheckState = CheckState.Checked;
            this.deliveredDutyPaidCheckBox.Location = new Point(9, 130);
            this.deliveredDutyPaidCheckBox.Name = "";
            this.deliveredDutyPaidCheckBox.Size = new Size(15, 14);
            this.deliveredDutyPaidCheckBox.TabIndex = 112;
            this.deliveredDutyPaidCheckBox.Tag = "";
            this.deliveredDutyPaidCheckBox.UseVisualStyleBackColor = true;
            // 
            // payorPostalTokens
            // 
            this.payorPostalTokens.Location = new Point(159, 74);
            this.payorPostalTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.payorPostalTokens, EntityFieldLengthSource.FedExAccountNumber);
            this.payorPostalTokens.Name = "";
            this.payorPostalTokens.Size = new Size(173, 21);
            this.payorPostalTokens.TabIndex = 21;
            // 
            // payorPostalLabel
            // 
            this.payorPostalLabel.AutoSize = true;
            this.payorPostalLabel.BackColor = Color.White;
            this.payorPostalLabel.Location = new Point(52, 77);
            this.payorPostalLabel.Name = "";
            this.payorPostalLabel.Size = new Size(99, 13);
            this.payorPostalLabel.TabIndex = 22;
            this.payorPostalLabel.Text = "";
            // 
            // payorPostalCheckBox
            // 
            this.payorPostalCheckBox.AutoSize = true;
            this.payorPostalCheckBox.Checked = true;
            this.payorPostalCheckBox.CheckState = CheckState.Checked;
            this.payorPostalCheckBox.Location = new Point(9, 77);
            this.payorPostalCheckBox.Name = "";
            this.payorPostalCheckBox.Size = new Size(15, 14);
            this.payorPostalCheckBox.TabIndex = 20;
            this.payorPostalCheckBox.Tag = "";
            this.payorPostalCheckBox.UseVisualStyleBackColor = true;
            // 
            // payorCountryBox
            // 
            this.payorCountryBox.Location = new Point(159, 47);
            this.profileHelper.SetMaxLengthSource(this.payorCountryBox, EntityFieldLengthSource.FedExAccountNumber);
            this.payorCountryBox.Name = "";
            this.payorCountryBox.Size = new Size(173, 21);
            this.payorCountryBox.TabIndex = 18;
            // 
            // payorCountryLabel
            // 
            this.payorCountryLabel.AutoSize = true;
            this.payorCountryLabel.BackColor = Color.White;
            this.payorCountryLabel.Location = new Point(44, 50);
            this.payorCountryLabel.Name = "";
            this.payorCountryLabel.Size = new Size(109, 13);
            this.payorCountryLabel.TabIndex = 19;
            this.payorCountryLabel.Text = "";
            // 
            // payorCountryCheckBox
            // 
            this.payorCountryCheckBox.AutoSize = true;
            this.payorCountryCheckBox.Checked = true;
            this.payorCountryCheckBox.CheckState = CheckState.Checked;
            this.payorCountryCheckBox.Location = new Point(9, 50);
            this.payorCountryCheckBox.Name = "";
            this.payorCountryCheckBox.Size = new Size(15, 14);
            this.payorCountryCheckBox.TabIndex = 17;
            this.payorCountryCheckBox.Tag = "";
            this.payorCountryCheckBox.UseVisualStyleBackColor = true;
            // 
            // payorTransportAccountTokens
            // 
            this.payorTransportAccountTokens.Location = new Point(159, 101);
            this.payorTransportAccountTokens.MaxLength = 32767;
            this.profileHelper.SetMaxLengthSource(this.payorTransportAccountTokens, EntityFieldLengthSource.FedExAccountNumber);
            this.payorTransportAccountTokens.Name = "";
            this.payorTransportAccountTokens.Size = new Size(173, 21);
            this.payorTransportAccountTokens.TabIndex = 3;
            // 
            // payorTransportAccountLabel
            // 
            this.payorTransportAccountLabel.AutoSize = true;
            this.payorTransportAccountLabel.BackColor = Color.White;
            this.payorTransportAccountLabel.Location = new Point(92, 104);
            this.payorTransportAccountLabel.Name = "";
            this.payorTransportAccountLabel.Size = new Size(61, 13);
            this.payorTransportAccountLabel.TabIndex = 11;
            this.payorTransportAccountLabel.Text = "";
            // 
            // signatureBorderEdge
            // 
            this.signatureBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.signatureBorderEdge.AutoSize = false;
            this.signatureBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.signatureBorderEdge.Location = new Point(29, 57);
            this.signatureBorderEdge.Name = "";
            this.signatureBorderEdge.Size = new Size(1, 169);
            this.signatureBorderEdge.Text = "";
            // 
            // payorTransportAccountCheckBox
            // 
            this.payorTransportAccountCheckBox.AutoSize = true;
            this.payorTransportAccountCheckBox.Checked = true;
            this.payorTransportAccountCheckBox.CheckState = CheckState.Checked;
            this.payorTransportAccountCheckBox.Location = new Point(9, 104);
            this.payorTransportAccountCheckBox.Name = "";
            this.payorTransportAccountCheckBox.Size = new Size(15, 14);
            this.payorTransportAccountCheckBox.TabIndex = 2;
            this.payorTransportAccountCheckBox.Tag = "";
            this.payorTransportAccountCheckBox.UseVisualStyleBackColor = true;
            // 
            // payorTransportTypeCheckBox
            // 
            this.payorTransportTypeCheckBox.AutoSize = true;
            this.payorTransportTypeCheckBox.Checked = true;
            this.payorTransportTypeCheckBox.CheckState = CheckState.Checked;
            this.payorTransportTypeCheckBox.Location = new Point(9, 23);
            this.payorTransportTypeCheckBox.Name = "";
            this.payorTransportTypeCheckBox.Size = new Size(15, 14);
            this.payorTransportTypeCheckBox.TabIndex = 0;
            this.payorTransportTypeCheckBox.Tag = "";
            this.payorTransportTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // payorTransportTypeComboBox
            // 
            this.payorTransportTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.payorTransportTypeComboBox.FormattingEnabled = true;
            this.payorTransportTypeComboBox.Location = new Point(159, 20);
            this.payorTransportTypeComboBox.Name = "";
            this.payorTransportTypeComboBox.PromptText = "";
            this.payorTransportTypeComboBox.Size = new Size(173, 21);
            this.payorTransportTypeComboBox.TabIndex = 1;
            // 
            // LinkDependentControls
            // 
            this.LinkDependentControls.AutoSize = true;
            this.LinkDependentControls.BackColor = Color.White;
            this.LinkDependentControls.Location = new Point(45, 23);
            this.LinkDependentControls.Name = "";
            this.LinkDependentControls.Size = new Size(108, 13);
            this.LinkDependentControls.TabIndex = 4;
            this.LinkDependentControls.Text = "";
            // 
            // optionsTabPage
            // 
            this.optionsTabPage.AutoScroll = true;
            this.optionsTabPage.Controls.Add(this.packagesPanel);
            this.optionsTabPage.Controls.Add(this.accountGroupBox);
            this.optionsTabPage.Location = new Point(4, 22);
            this.optionsTabPage.Name = "";
            this.optionsTabPage.Padding = new Padding(3);
            this.optionsTabPage.Size = new Size(1249, 1124);
            this.optionsTabPage.TabIndex = 1;
            this.optionsTabPage.Text = "";
            this.optionsTabPage.UseVisualStyleBackColor = true;
            // 
            // packagesPanel
            // 
            this.packagesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.packagesPanel.BackColor = Color.Transparent;
            this.packagesPanel.Location = new Point(6, 64);
            this.packagesPanel.MinimumSize = new Size(473, 0);
            this.packagesPanel.Name = "";
            this.packagesPanel.Size = new Size(473, 354);
            this.packagesPanel.TabIndex = 1;
            // 
            // accountGroupBox
            // 
            this.accountGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.accountGroupBox.Controls.Add(this.thirdPartyBorderEdge);
            this.accountGroupBox.Controls.Add(this.packageComboBox);
            this.accountGroupBox.Controls.Add(this.packagesLabel);
            this.accountGroupBox.Controls.Add(this.packagesCheckBox);
            this.accountGroupBox.Location = new Point(6, 6);
            this.accountGroupBox.Name = "";
            this.accountGroupBox.Size = new Size(480, 52);
            this.accountGroupBox.TabIndex = 0;
            this.accountGroupBox.TabStop = false;
            this.accountGroupBox.Text = "";
            // 
            // thirdPartyBorderEdge
            // 
            this.thirdPartyBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.thirdPartyBorderEdge.AutoSize = false;
            this.thirdPartyBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.thirdPartyBorderEdge.Location = new Point(29, 17);
            this.thirdPartyBorderEdge.Name = "";
            this.thirdPartyBorderEdge.Size = new Size(1, 24);
            this.thirdPartyBorderEdge.Text = "";
            // 
            // packageComboBox
            // 
            this.packageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.packageComboBox.FormattingEnabled = true;
            this.packageComboBox.Items.AddRange(new object[] { "", "", "", "", "", "", "", "", "", "" });
            this.packageComboBox.Location = new Point(108, 17);
            this.packageComboBox.Name = "";
            this.packageComboBox.PromptText = "";
            this.packageComboBox.Size = new Size(72, 21);
            this.packageComboBox.TabIndex = 1;
            // 
            // packagesLabel
            // 
            this.packagesLabel.AutoSize = true;
            this.packagesLabel.BackColor = Color.Transparent;
            this.packagesLabel.Location = new Point(46, 21);
            this.packagesLabel.Name = "";
            this.packagesLabel.Size = new Size(56, 13);
            this.packagesLabel.TabIndex = 71;
            this.packagesLabel.Text = "";
            // 
            // packagesCheckBox
            // 
            this.packagesCheckBox.AutoSize = true;
            this.packagesCheckBox.Checked = true;
            this.packagesCheckBox.CheckState = CheckState.Checked;
            this.packagesCheckBox.Location = new Point(9, 20);
            this.packagesCheckBox.Name = "";
            this.packagesCheckBox.Size = new Size(15, 14);
            this.packagesCheckBox.TabIndex = 0;
            this.packagesCheckBox.Tag = "";
            this.packagesCheckBox.UseVisualStyleBackColor = true;
            // 
            // customsTab
            // 
            this.customsTab.Controls.Add(this.issuingAuthorityGroupBox);
            this.customsTab.Controls.Add(this.commercialInvoiceGroupBox);
            this.customsTab.Location = new Point(4, 22);
            this.customsTab.Name = "";
            this.customsTab.Size = new Size(1249, 1124);
            this.customsTab.TabIndex = 2;
            this.customsTab.Text = "";
            this.customsTab.UseVisualStyleBackColor = true;
            // 
            // commercialInvoiceGroupBox
            // 
            this.commercialInvoiceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.commercialInvoiceGroupBox.Controls.Add(this.customsIssuingAuthorityLabel);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsIssuingAuthorityComboBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsIssuingAuthorityCheckBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinCheckBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinLabel);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinTypeLabel);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinTypeComboBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsRecipientTinTypeCheckBox);
            this.commercialInvoiceGroupBox.Controls.Add(this.customsBorderEdge);
            this.commercialInvoiceGroupBox.Location = new Point(6, 62);
            this.commercialInvoiceGroupBox.Name = "";
            this.commercialInvoiceGroupBox.Size = new Size(1240, 102);
            this.commercialInvoiceGroupBox.TabIndex = 0;
            this.commercialInvoiceGroupBox.TabStop = false;
            this.commercialInvoiceGroupBox.Text = "";
            // 
            // customsIssuingAuthorityLabel
            // 
            this.customsIssuingAuthorityLabel.AutoSize = true;
            this.customsIssuingAuthorityLabel.Location = new Point(32, 72);
            this.customsIssuingAuthorityLabel.Name = "";
            this.customsIssuingAuthorityLabel.Size = new Size(93, 13);
            this.customsIssuingAuthorityLabel.TabIndex = 8;
            this.customsIssuingAuthorityLabel.Text = "";
            // 
            // customsIssuingAuthorityComboBox
            // 
            this.customsIssuingAuthorityComboBox.BackColor = Color.White;
            this.customsIssuingAuthorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customsIssuingAuthorityComboBox.FormattingEnabled = true;
            this.customsIssuingAuthorityComboBox.Location = new Point(125, 69);
            this.customsIssuingAuthorityComboBox.Name = "";
            this.customsIssuingAuthorityComboBox.PromptText = "";
            this.customsIssuingAuthorityComboBox.Size = new Size(198, 21);
            this.customsIssuingAuthorityComboBox.TabIndex = 9;
            // 
            // customsIssuingAuthorityCheckBox
            // 
            this.customsIssuingAuthorityCheckBox.AutoSize = true;
            this.customsIssuingAuthorityCheckBox.Location = new Point(9, 68);
            this.customsIssuingAuthorityCheckBox.Name = "";
            this.customsIssuingAuthorityCheckBox.Size = new Size(15, 14);
            this.customsIssuingAuthorityCheckBox.TabIndex = 7;
            this.customsIssuingAuthorityCheckBox.UseVisualStyleBackColor = true;
            // 
            // customsRecipientTinBox
            // 
            this.customsRecipientTinBox.BackColor = Color.White;
            this.customsRecipientTinBox.Location = new Point(125, 17);
            this.customsRecipientTinBox.Name = "";
            this.customsRecipientTinBox.Size = new Size(198, 21);
            this.customsRecipientTinBox.TabIndex = 2;
            // 
            // customsRecipientTinCheckBox
            // 
            this.customsRecipientTinCheckBox.AutoSize = true;
            this.customsRecipientTinCheckBox.Location = new Point(9, 20);
            this.customsRecipientTinCheckBox.Name = "";
            this.customsRecipientTinCheckBox.Size = new Size(15, 14);
            this.customsRecipientTinCheckBox.TabIndex = 0;
            this.customsRecipientTinCheckBox.UseVisualStyleBackColor = true;
            // 
            // customsRecipientTinLabel
            // 
            this.customsRecipientTinLabel.AutoSize = true;
            this.customsRecipientTinLabel.Location = new Point(37, 20);
            this.customsRecipientTinLabel.Name = "";
            this.customsRecipientTinLabel.Size = new Size(89, 13);
            this.customsRecipientTinLabel.TabIndex = 1;
            this.customsRecipientTinLabel.Text = "";
            // 
            // customsRecipientTinTypeLabel
            // 
            this.customsRecipientTinTypeLabel.AutoSize = true;
            this.customsRecipientTinTypeLabel.Location = new Point(73, 45);
            this.customsRecipientTinTypeLabel.Name = "";
            this.customsRecipientTinTypeLabel.Size = new Size(52, 13);
            this.customsRecipientTinTypeLabel.TabIndex = 4;
            this.customsRecipientTinTypeLabel.Text = "";
            // 
            // customsRecipientTinTypeComboBox
            // 
            this.customsRecipientTinTypeComboBox.BackColor = Color.White;
            this.customsRecipientTinTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customsRecipientTinTypeComboBox.FormattingEnabled = true;
            this.customsRecipientTinTypeComboBox.Location = new Point(125, 42);
            this.customsRecipientTinTypeComboBox.Name = "";
            this.customsRecipientTinTypeComboBox.PromptText = "";
            this.customsRecipientTinTypeComboBox.Size = new Size(198, 21);
            this.customsRecipientTinTypeComboBox.TabIndex = 5;
            // 
            // customsRecipientTinTypeCheckBox
            // 
            this.customsRecipientTinTypeCheckBox.AutoSize = true;
            this.customsRecipientTinTypeCheckBox.Location = new Point(9, 45);
            this.customsRecipientTinTypeCheckBox.Name = "";
            this.customsRecipientTinTypeCheckBox.Size = new Size(15, 14);
            this.customsRecipientTinTypeCheckBox.TabIndex = 3;
            this.customsRecipientTinTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // customsBorderEdge
            // 
            this.customsBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.customsBorderEdge.AutoSize = false;
            this.customsBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.customsBorderEdge.Location = new Point(29, 19);
            this.customsBorderEdge.Name = "";
            this.customsBorderEdge.Size = new Size(1, 74);
            this.customsBorderEdge.Text = "";
            // 
            // issuingAuthorityGroupBox
            // 
            this.issuingAuthorityGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.issuingAuthorityGroupBox.Controls.Add(this.movementIndicatorComboBox);
            this.issuingAuthorityGroupBox.Controls.Add(this.movementIndicatorLabel);
            this.issuingAuthorityGroupBox.Controls.Add(this.movementIndicatorCheckBox);
            this.issuingAuthorityGroupBox.Controls.Add(this.movementIndicatorBorderEdge);
            this.issuingAuthorityGroupBox.Location = new Point(6, 8);
            this.issuingAuthorityGroupBox.Name = "";
            this.issuingAuthorityGroupBox.Size = new Size(1240, 51);
            this.issuingAuthorityGroupBox.TabIndex = 1;
            this.issuingAuthorityGroupBox.TabStop = false;
            this.issuingAuthorityGroupBox.Text = "";
            // 
            // movementIndicatorComboBox
            // 
            this.movementIndicatorComboBox.BackColor = Color.White;
            this.movementIndicatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.movementIndicatorComboBox.FormattingEnabled = true;
            this.movementIndicatorComboBox.Location = new Point(125, 17);
            this.movementIndicatorComboBox.Name = "";
            this.movementIndicatorComboBox.PromptText = "";
            this.movementIndicatorComboBox.Size = new Size(198, 21);
            this.movementIndicatorComboBox.TabIndex = 2;
            // 
            // movementIndicatorLabel
            // 
            this.movementIndicatorLabel.AutoSize = true;
            this.movementIndicatorLabel.Location = new Point(32, 20);
            this.movementIndicatorLabel.Name = "";
            this.movementIndicatorLabel.Size = new Size(84, 13);
            this.movementIndicatorLabel.TabIndex = 1;
            this.movementIndicatorLabel.Text = "";
            // 
            // movementIndicatorCheckBox
            // 
            this.movementIndicatorCheckBox.AutoSize = true;
            this.movementIndicatorCheckBox.Location = new Point(9, 20);
            this.movementIndicatorCheckBox.Name = "";
            this.movementIndicatorCheckBox.Size = new Size(15, 14);
            this.movementIndicatorCheckBox.TabIndex = 0;
            this.movementIndicatorCheckBox.UseVisualStyleBackColor = true;
            // 
            // movementIndicatorBorderEdge
            // 
            this.movementIndicatorBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.movementIndicatorBorderEdge.AutoSize = false;
            this.movementIndicatorBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.movementIndicatorBorderEdge.Location = new Point(29, 17);
            this.movementIndicatorBorderEdge.Name = "";
            this.movementIndicatorBorderEdge.Size = new Size(1, 23);
            this.movementIndicatorBorderEdge.Text = "";
            // 
            // smartPostConfirmComboBox
            // 
            this.smartPostConfirmComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.smartPostConfirmComboBox.Enabled = false;
            this.smartPostConfirmComboBox.FormattingEnabled = true;
            this.smartPostConfirmComboBox.Location = new Point(113, 44);
            this.smartPostConfirmComboBox.Name = "";
            this.smartPostConfirmComboBox.PromptText = "";
            this.smartPostConfirmComboBox.Size = new Size(173, 21);
            this.smartPostConfirmComboBox.TabIndex = 3;
            this.smartPostConfirmComboBox.Visible = false;
            // 
            // smartPostConfirmLabel
            // 
            this.smartPostConfirmLabel.AutoSize = true;
            this.smartPostConfirmLabel.BackColor = Color.Transparent;
            this.smartPostConfirmLabel.Enabled = false;
            this.smartPostConfirmLabel.Location = new Point(65, 47);
            this.smartPostConfirmLabel.Name = "";
            this.smartPostConfirmLabel.Size = new Size(42, 13);
            this.smartPostConfirmLabel.TabIndex = 83;
            this.smartPostConfirmLabel.Text = "";
            this.smartPostConfirmLabel.Visible = false;
            // 
            // smartPostEndorsementOtherCheckBox
            // 
            this.smartPostEndorsementOtherCheckBox.AutoSize = true;
            this.smartPostEndorsementOtherCheckBox.Checked = true;
            this.smartPostEndorsementOtherCheckBox.CheckState = CheckState.Checked;
            this.smartPostEndorsementOtherCheckBox.Enabled = false;
            this.smartPostEndorsementOtherCheckBox.Location = new Point(9, 46);
            this.smartPostEndorsementOtherCheckBox.Name = "";
            this.smartPostEndorsementOtherCheckBox.Size = new Size(15, 14);
            this.smartPostEndorsementOtherCheckBox.TabIndex = 2;
            this.smartPostEndorsementOtherCheckBox.Tag = "";
            this.smartPostEndorsementOtherCheckBox.UseVisualStyleBackColor = true;
            this.smartPostEndorsementOtherCheckBox.Visible = false;
            // 
            // customsGroupBox
            // 
            this.customsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.customsGroupBox.Controls.Add(this.createCommercialInvoiceOptionCheckBox);
            this.customsGroupBox.Controls.Add(this.fileElectronicallyCheckBox);
            this.customsGroupBox.Controls.Add(this.createCommercialInvoiceCheckBox);
            this.customsGroupBox.Controls.Add(this.fileElectronicallyOptionCheckBox);
            this.customsGroupBox.Controls.Add(this.fileElectronicallyBorderEdge);
            this.customsGroupBox.Location = new Point(6, 4);
            this.customsGroupBox.Name = "";
            this.customsGroupBox.Size = new Size(1240, 72);
            this.customsGroupBox.TabIndex = 0;
            this.customsGroupBox.TabStop = false;
            this.customsGroupBox.Text = "";
            // 
            // createCommercialInvoiceOptionCheckBox
            // 
            this.createCommercialInvoiceOptionCheckBox.AutoSize = true;
            this.createCommercialInvoiceOptionCheckBox.BackColor = Color.White;
            this.createCommercialInvoiceOptionCheckBox.Location = new Point(47, 19);
            this.createCommercialInvoiceOptionCheckBox.Name = "";
            this.createCommercialInvoiceOptionCheckBox.Size = new Size(152, 17);
            this.createCommercialInvoiceOptionCheckBox.TabIndex = 5;
            this.createCommercialInvoiceOptionCheckBox.Text = "";
            this.createCommercialInvoiceOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // fileElectronicallyCheckBox
            // 
            this.fileElectronicallyCheckBox.AutoSize = true;
            this.fileElectronicallyCheckBox.Location = new Point(9, 41);
            this.fileElectronicallyCheckBox.Name = "";
            this.fileElectronicallyCheckBox.Size = new Size(15, 14);
            this.fileElectronicallyCheckBox.TabIndex = 6;
            this.fileElectronicallyCheckBox.UseVisualStyleBackColor = true;
            // 
            // createCommercialInvoiceCheckBox
            // 
            this.createCommercialInvoiceCheckBox.AutoSize = true;
            this.createCommercialInvoiceCheckBox.Location = new Point(9, 20);
            this.createCommercialInvoiceCheckBox.Name = "";
            this.createCommercialInvoiceCheckBox.Size = new Size(15, 14);
            this.createCommercialInvoiceCheckBox.TabIndex = 4;
            this.createCommercialInvoiceCheckBox.UseVisualStyleBackColor = true;
            // 
            // fileElectronicallyOptionCheckBox
            // 
            this.fileElectronicallyOptionCheckBox.AutoSize = true;
            this.fileElectronicallyOptionCheckBox.BackColor = Color.White;
            this.fileElectronicallyOptionCheckBox.Location = new Point(71, 40);
            this.fileElectronicallyOptionCheckBox.Name = "";
            this.fileElectronicallyOptionCheckBox.Size = new Size(106, 17);
            this.fileElectronicallyOptionCheckBox.TabIndex = 7;
            this.fileElectronicallyOptionCheckBox.Text = "";
            this.fileElectronicallyOptionCheckBox.UseVisualStyleBackColor = false;
            // 
            // fileElectronicallyBorderEdge
            // 
            this.fileElectronicallyBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.fileElectronicallyBorderEdge.AutoSize = false;
            this.fileElectronicallyBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.fileElectronicallyBorderEdge.Location = new Point(29, 17);
            this.fileElectronicallyBorderEdge.Name = "";
            this.fileElectronicallyBorderEdge.Size = new Size(1, 44);
            this.fileElectronicallyBorderEdge.Text = "";
            // 
            // payorDutiesAccountBox
            // 
            this.payorDutiesAccountBox.Location = new Point(159, 155);
            this.profileHelper.SetMaxLengthSource(this.payorDutiesAccountBox, EntityFieldLengthSource.FedExAccountNumber);
            this.payorDutiesAccountBox.Name = "";
            this.payorDutiesAccountBox.Size = new Size(173, 20);
            this.payorDutiesAccountBox.TabIndex = 7;
            // 
            // payorDutiesAccountLabel
            // 
            this.payorDutiesAccountLabel.AutoSize = true;
            this.payorDutiesAccountLabel.BackColor = Color.White;
            this.payorDutiesAccountLabel.Location = new Point(92, 158);
            this.payorDutiesAccountLabel.Name = "";
            this.payorDutiesAccountLabel.Size = new Size(61, 13);
            this.payorDutiesAccountLabel.TabIndex = 15;
            this.payorDutiesAccountLabel.Text = "";
            // 
            // referenceComboBox
            // 
            this.referenceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.referenceComboBox.FormattingEnabled = true;
            this.referenceComboBox.Location = new Point(159, 128);
            this.referenceComboBox.Name = "";
            this.referenceComboBox.PromptText = "";
            this.referenceComboBox.Size = new Size(173, 21);
            this.referenceComboBox.TabIndex = 5;
            // 
            // referenceLabel
            // 
            this.referenceLabel.AutoSize = true;
            this.referenceLabel.BackColor = Color.White;
            this.referenceLabel.Location = new Point(60, 131);
            this.referenceLabel.Name = "";
            this.referenceLabel.Size = new Size(93, 13);
            this.referenceLabel.TabIndex = 13;
            this.referenceLabel.Text = "";
            // 
            // payorDutiesCheckBox
            // 
            this.payorDutiesCheckBox.AutoSize = true;
            this.payorDutiesCheckBox.Checked = true;
            this.payorDutiesCheckBox.CheckState = CheckState.Checked;
            this.payorDutiesCheckBox.Location = new Point(9, 158);
            this.payorDutiesCheckBox.Name = "";
            this.payorDutiesCheckBox.Size = new Size(15, 14);
            this.payorDutiesCheckBox.TabIndex = 6;
            this.payorDutiesCheckBox.Tag = "";
            this.payorDutiesCheckBox.UseVisualStyleBackColor = true;
            // 
            // serviceOptionsCheckBox
            // 
            this.serviceOptionsCheckBox.AutoSize = true;
            this.serviceOptionsCheckBox.Checked = true;
            this.serviceOptionsCheckBox.CheckState = CheckState.Checked;
            this.serviceOptionsCheckBox.Location = new Point(9, 131);
            this.serviceOptionsCheckBox.Name = "";
            this.serviceOptionsCheckBox.Size = new Size(15, 14);
            this.serviceOptionsCheckBox.TabIndex = 4;
            this.serviceOptionsCheckBox.Tag = "";
            this.serviceOptionsCheckBox.UseVisualStyleBackColor = true;
            // 
            // originCountryComboBox
            // 
            this.originCountryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.originCountryComboBox.FormattingEnabled = true;
            this.originCountryComboBox.Location = new Point(110, 22);
            this.originCountryComboBox.Name = "";
            this.originCountryComboBox.Size = new Size(198, 21);
            this.originCountryComboBox.TabIndex = 1;
            // 
            // originCountryLabel
            // 
            this.originCountryLabel.AutoSize = true;
            this.originCountryLabel.Location = new Point(37, 25);
            this.originCountryLabel.Name = "";
            this.originCountryLabel.Size = new Size(65, 13);
            this.originCountryLabel.TabIndex = 19;
            this.originCountryLabel.Text = "";
            // 
            // originCountryBorderEdge
            // 
            this.originCountryBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.originCountryBorderEdge.AutoSize = false;
            this.originCountryBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
            this.originCountryBorderEdge.Location = new Point(30, 16);
            this.originCountryBorderEdge.Name = "";
            this.originCountryBorderEdge.Size = new Size(1, 31);
            this.originCountryBorderEdge.Text = "";
            // 
            // FedExProfileControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.serviceTabControl);
            this.Name = "";
            this.Size = new Size(1257, 1150);
            this.accountGroupBox2.ResumeLayout(false);
            this.accountGroupBox2.PerformLayout();
            this.residentialGroupBox.ResumeLayout(false);
            this.residentialGroupBox.PerformLayout();
            this.serviceTabControl.ResumeLayout(false);
            this.accountTab.ResumeLayout(false);
            this.customsPanel.ResumeLayout(false);
            this.customsPanel.PerformLayout();
            this.smartPostGroupBox.ResumeLayout(false);
            this.smartPostGroupBox.PerformLayout();
            ((ISupportInitialize) this.noticePictureBox).EndInit();
            this.thirdPartyGroupBox.ResumeLayout(false);
            this.thirdPartyGroupBox.PerformLayout();
            this.returnsGroupBox.ResumeLayout(false);
            this.returnsGroupBox.PerformLayout();
            this.rmaGroupBox.ResumeLayout(false);
            this.rmaGroupBox.PerformLayout();
            ((ISupportInitialize) this.applyReturnProfilePictureBox).EndInit();
            this.dutiesGroupBox.ResumeLayout(false);
            this.dutiesGroupBox.PerformLayout();
            this.insuranceGroupBox.ResumeLayout(false);
            this.insuranceGroupBox.PerformLayout();
            this.originResidentialGroupBox.ResumeLayout(false);
            this.originResidentialGroupBox.PerformLayout();
            this.referenceGroupBox.ResumeLayout(false);
            this.referenceGroupBox.PerformLayout();
            this.serviceGroupBox.ResumeLayout(false);
            this.serviceGroupBox.PerformLayout();
            this.optionsTabPage.ResumeLayout(false);
            this.accountGroupBox.ResumeLayout(false);
            this.accountGroupBox.PerformLayout();
            this.customsTab.ResumeLayout(false);
            this.issuingAuthorityGroupBox.ResumeLayout(false);
            this.issuingAuthorityGroupBox.PerformLayout();
            this.commercialInvoiceGroupBox.ResumeLayout(false);
            this.commercialInvoiceGroupBox.PerformLayout();
            this.customsGroupBox.ResumeLayout(false);
            this.customsGroupBox.PerformLayout();
            ((ISupportInitialize) this.profileHelper).EndInit();
            this.ResumeLayout(false);
        }
    }
}
