public partial class EndiciaProfilePanel : PostalProfileControlBase
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelService;
    private System.Windows.Forms.ComboBox comboService;
    private System.Windows.Forms.CheckBox checkBoxService;
    private System.Windows.Forms.CheckBox stealthState;
    private System.Windows.Forms.CheckBox hidePostage;
    private System.Windows.Forms.Label labelStealth;
    private System.Windows.Forms.CheckBox noPostage;
    private System.Windows.Forms.Label labelNoPostage;
    private System.Windows.Forms.CheckBox noPostageState;
    private System.Windows.Forms.GroupBox groupBoxOptions;
    private System.Windows.Forms.CheckBox checkBoxCODae;
    private System.Windows.Forms.CheckBox checkBoxStealthPostage;
    private System.Windows.Forms.CheckBox checkBoxNote1;
    private System.Windows.Forms.CheckBox checkBoxRequiredTracking;
    private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderEdge10;
    private System.Windows.Forms.Label labelUspsAuthenticatorBorder;
    private TemplateTokenTextBox uspsAuthenticatorText;
    private System.Windows.Forms.Label labelUspsAuthenticatorText;
    private System.Windows.Forms.Label stealthPostageLabel;
    private TemplateTokenTextBox smartStealthPostage;
    private System.Windows.Forms.Label stealthPostageTextLabel;
    private TemplateTokenTextBox textNote1Variable;
    private System.Windows.Forms.Label labelNote1Text;
    private TemplateTokenTextBox requiredTracking;
    private System.Windows.Forms.Label requiredTrackingTextLabel;
    private FieldLengthProvider fieldLengthProvider;
    private System.Windows.Forms.GroupBox groupBoxParcelSelect;
    private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderEdge2;
    private System.Windows.Forms.Label labelEntryFacility;
    private System.Windows.Forms.ComboBox comboEntryFacility;
    private System.Windows.Forms.CheckBox checkBoxEntryFacility;
    private System.Windows.Forms.Label labelSortType;
    private System.Windows.Forms.ComboBox comboSortType;
    private System.Windows.Forms.CheckBox checkBoxSortType;
    private System.Windows.Forms.CheckBox scanBasedPayment;
    private System.Windows.Forms.CheckBox scanBasedPaymentState;
    private System.Windows.Forms.GroupBox groupBoxCustoms;
    private RequestedLabelFormatProfileControl requestedLabelFormatControl;
    private System.Windows.Forms.CheckBox requestedLabelFormatState;
    private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderEdge9;
    private readonly EndiciaReseller endiciaReseller;

    public EndiciaProfilePanel(EndiciaReseller endiciaReseller)
    {
        InitializeComponent();
        LayoutHelper.Arrange(panelGroups);

        this.endiciaReseller = endiciaReseller;

        if (!IsScanBasedPaymentSupported())
        {
            scanBasedPaymentState.Visible = false;
            scanBasedPayment.Visible = false;
            groupAdditional.Height -= scanBasedPayment.Bottom - lastDefaultOption.Bottom;
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
        this.components = new System.ComponentModel.Container();
        this.labelService = new System.Windows.Forms.Label();
        this.comboService = new System.Windows.Forms.ComboBox();
        this.checkBoxService = new System.Windows.Forms.CheckBox();
        this.stealthState = new System.Windows.Forms.CheckBox();
        this.hidePostage = new System.Windows.Forms.CheckBox();
        this.labelStealth = new System.Windows.Forms.Label();
        this.noPostage = new System.Windows.Forms.CheckBox();
        this.labelNoPostage = new System.Windows.Forms.Label();
        this.noPostageState = new System.Windows.Forms.CheckBox();
        this.groupBoxOptions = new System.Windows.Forms.GroupBox();
        this.checkBoxCODae = new System.Windows.Forms.CheckBox();
        this.checkBoxStealthPostage = new System.Windows.Forms.CheckBox();
        this.checkBoxNote1 = new System.Windows.Forms.CheckBox();
        this.checkBoxRequiredTracking = new System.Windows.Forms.CheckBox();
        this.borderEdge10 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
        this.labelUspsAuthenticatorBorder = new System.Windows.Forms.Label();
        this.uspsAuthenticatorText = new TemplateTokenTextBox();
        this.labelUspsAuthenticatorText = new System.Windows.Forms.Label();
        this.stealthPostageLabel = new System.Windows.Forms.Label();
        this.smartStealthPostage = new TemplateTokenTextBox();
        this.stealthPostageTextLabel = new System.Windows.Forms.Label();
        this.textNote1Variable = new TemplateTokenTextBox();
        this.labelNote1Text = new System.Windows.Forms.Label();
        this.requiredTracking = new TemplateTokenTextBox();
        this.requiredTrackingTextLabel = new System.Windows.Forms.Label();
        this.fieldLengthProvider = new FieldLengthProvider(this.components);
        this.groupBoxParcelSelect = new System.Windows.Forms.GroupBox();
        this.borderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
        this.labelEntryFacility = new System.Windows.Forms.Label();
        this.comboEntryFacility = new System.Windows.Forms.ComboBox();
        this.checkBoxEntryFacility = new System.Windows.Forms.CheckBox();
        this.labelSortType = new System.Windows.Forms.Label();
        this.comboSortType = new System.Windows.Forms.ComboBox();
        this.checkBoxSortType = new System.Windows.Forms.CheckBox();
        this.scanBasedPayment = new System.Windows.Forms.CheckBox();
        this.scanBasedPaymentState = new System.Windows.Forms.CheckBox();
        this.groupBoxCustoms = new System.Windows.Forms.GroupBox();
        this.requestedLabelFormatControl = new RequestedLabelFormatProfileControl();
        this.requestedLabelFormatState = new System.Windows.Forms.CheckBox();
        this.borderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
        this.groupShipment.SuspendLayout();
        this.groupLabelOptions.SuspendLayout();
        this.groupWeight.SuspendLayout();
        this.panelGroups.SuspendLayout();
        this.groupAdditional.SuspendLayout();
        this.groupReturns.SuspendLayout();
        this.groupInsurance.SuspendLayout();
        this.groupBoxCustoms.SuspendLayout();
        this.groupBoxOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
        this.groupBoxParcelSelect.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupShipment
        // 
        this.groupShipment.Controls.Add(this.labelService);
        this.groupShipment.Controls.Add(this.comboService);
        this.groupShipment.Controls.Add(this.checkBoxService);
        this.groupShipment.Size = new System.Drawing.Size(411, 82);
        this.groupShipment.Controls.SetChildIndex(this.checkBoxService, 0);
        this.groupShipment.Controls.SetChildIndex(this.packagingState, 0);
        this.groupShipment.Controls.SetChildIndex(this.comboService, 0);
        this.groupShipment.Controls.SetChildIndex(this.labelService, 0);
        this.groupShipment.Controls.SetChildIndex(this.packagingControl, 0);
        this.groupShipment.Controls.SetChildIndex(this.labelPackaging, 0);
        this.groupShipment.Controls.SetChildIndex(this.borderEdgeShipment, 0);
        // 
        // groupLabelOptions
        // 
        this.groupLabelOptions.Controls.Add(this.noPostageState);
        this.groupLabelOptions.Controls.Add(this.noPostage);
        this.groupLabelOptions.Controls.Add(this.labelNoPostage);
        this.groupLabelOptions.Controls.Add(this.hidePostage);
        this.groupLabelOptions.Controls.Add(this.labelStealth);
        this.groupLabelOptions.Controls.Add(this.stealthState);
        this.groupLabelOptions.Location = new System.Drawing.Point(8, 94);
        this.groupLabelOptions.Size = new System.Drawing.Size(411, 264);
        this.groupLabelOptions.Controls.SetChildIndex(this.borderEdgeLabelOptions, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.stealthState, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.labelStealth, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.hidePostage, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.labelNoPostage, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.noPostage, 0);
        this.groupLabelOptions.Controls.SetChildIndex(this.noPostageState, 0);
        // 
        // packagingState
        // 
        this.packagingState.Location = new System.Drawing.Point(9, 47);
        // 
        // labelPackaging
        // 
        this.labelPackaging.Location = new System.Drawing.Point(65, 47);
        // 
        // packagingControl
        // 
        this.packagingControl.Location = new System.Drawing.Point(110, 44);
        // 
        // borderEdgeShipment
        // 
        this.borderEdgeShipment.Size = new System.Drawing.Size(1, 54);
        // 
        // groupWeight
        // 
        this.groupWeight.Location = new System.Drawing.Point(8, 514);
        // 
        // borderEdgeLabelOptions
        // 
        this.borderEdgeLabelOptions.Size = new System.Drawing.Size(1, 232);
        // 
        // panelGroups
        // 
        this.panelGroups.Controls.Add(this.groupBoxOptions);
        this.panelGroups.Controls.Add(this.groupBoxParcelSelect);
        this.panelGroups.Controls.Add(this.groupBoxCustoms);
        this.panelGroups.Size = new System.Drawing.Size(431, 957);
        this.panelGroups.Controls.SetChildIndex(this.groupBoxParcelSelect, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupAdditional, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupInsurance, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupBoxOptions, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupWeight, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupReturns, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupBoxCustoms, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupLabelOptions, 0);
        this.panelGroups.Controls.SetChildIndex(this.groupShipment, 0);
        // 
        // groupAdditional
        // 
        this.groupAdditional.Controls.Add(this.scanBasedPaymentState);
        this.groupAdditional.Controls.Add(this.scanBasedPayment);
        this.groupAdditional.Location = new System.Drawing.Point(8, 923);
        this.groupAdditional.Size = new System.Drawing.Size(417, 76);
        this.groupAdditional.Controls.SetChildIndex(this.scanBasedPayment, 0);
        this.groupAdditional.Controls.SetChildIndex(this.scanBasedPaymentState, 0);
        // 
        // groupReturns
        // 
        this.groupReturns.Location = new System.Drawing.Point(8, 427);
        // 
        // groupInsurance
        // 
        this.groupInsurance.Location = new System.Drawing.Point(8, 761);
        // 
        // groupBoxCustoms
        // 
        this.groupBoxCustoms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxCustoms.Controls.Add(this.requestedLabelFormatControl);
        this.groupBoxCustoms.Controls.Add(this.requestedLabelFormatState);
        this.groupBoxCustoms.Controls.Add(this.borderEdge9);
        this.groupBoxCustoms.Name = "groupBoxCustoms";
        this.groupBoxCustoms.Location = new System.Drawing.Point(8, 364);
        this.groupBoxCustoms.Size = new System.Drawing.Size(411, 58);
        this.groupBoxCustoms.TabIndex = 13;
        this.groupBoxCustoms.TabStop = false;
        this.groupBoxCustoms.Text = "Additional Options";
        // 
        // requestedLabelFormatControl
        // 
        this.requestedLabelFormatControl.Font = new System.Drawing.Font(ObfuscatedStrings.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F);
        this.requestedLabelFormatControl.Location = new System.Drawing.Point(35, 22);
        this.requestedLabelFormatControl.Name = "requestedLabelFormatControl";
        this.requestedLabelFormatControl.Size = new System.Drawing.Size(267, 21);
        this.requestedLabelFormatControl.State = false;
        this.requestedLabelFormatControl.TabIndex = 101;
        // 
        // requestedLabelFormatState
        // 
        this.requestedLabelFormatState.AutoSize = true;
        this.requestedLabelFormatState.Location = new System.Drawing.Point(9, 25);
        this.requestedLabelFormatState.Name = ObfuscatedStrings.Decode("ᓛᓎᓚᓞᓎᓜᓝᓎᓍᒵᓊᓋᓎᓕᒯᓘᓛᓖᓊᓝᒼᓝᓊᓝᓎ");
        this.requestedLabelFormatState.Size = new System.Drawing.Size(15, 14);
        this.requestedLabelFormatState.TabIndex = 0;
        this.requestedLabelFormatState.UseVisualStyleBackColor = true;
        // 
        // borderEdge9
        // 
        this.borderEdge9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.borderEdge9.AutoSize = false;
        this.borderEdge9.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
        this.borderEdge9.Location = new System.Drawing.Point(29, 20);
        this.borderEdge9.Name = ObfuscatedStrings.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚᒚ");
        this.borderEdge9.Size = new System.Drawing.Size(1, 28);
        this.borderEdge9.Text = ObfuscatedStrings.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚᒚ");
        // 
        // labelService
        // 
        this.labelService.AutoSize = true;
        this.labelService.Location = new System.Drawing.Point(52, 20);
        this.labelService.Name = "labelService";
        this.labelService.Size = new System.Drawing.Size(50, 13);
        this.labelService.TabIndex = 14;
        this.labelService.Text = "Service:";
        // 
        // comboService
        // 
        this.comboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboService.FormattingEnabled = true;
        this.comboService.Location = new System.Drawing.Point(110, 17);
        this.comboService.Name = "comboService";
        this.comboService.Size = new System.Drawing.Size(206, 21);
        this.comboService.TabIndex = 15;
        // 
        // checkBoxService
        // 
        this.checkBoxService.AutoSize = true;
        this.checkBoxService.Location = new System.Drawing.Point(9, 20);
        this.checkBoxService.Name = "checkBoxService";
        this.checkBoxService.Size = new System.Drawing.Size(15, 14);
        this.checkBoxService.TabIndex = 16;
        this.checkBoxService.UseVisualStyleBackColor = true;
        // 
        // stealthState
        // 
        this.stealthState.AutoSize = true;
        this.stealthState.Location = new System.Drawing.Point(9, 213);
        this.stealthState.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒼᓝᓎᓊᓕᓝᓑ");
        this.stealthState.Size = new System.Drawing.Size(15, 14);
        this.stealthState.TabIndex = 67;
        this.stealthState.UseVisualStyleBackColor = true;
        // 
        // hidePostage
        // 
        this.hidePostage.AutoSize = true;
        this.hidePostage.BackColor = System.Drawing.Color.Transparent;
        this.hidePostage.Location = new System.Drawing.Point(110, 213);
        this.hidePostage.Name = ObfuscatedStrings.Decode("ᓑᓒᓍᓎᒹᓘᓜᓝᓊᓐᓎ");
        this.hidePostage.Size = new System.Drawing.Size(89, 17);
        this.hidePostage.TabIndex = 69;
        this.hidePostage.Text = ObfuscatedStrings.Decode("ᒱᓒᓍᓎᒉᒹᓘᓜᓝᓊᓐᓎ");
        this.hidePostage.UseVisualStyleBackColor = false;
        // 
        // labelStealth
        // 
        this.labelStealth.AutoSize = true;
        this.labelStealth.BackColor = System.Drawing.Color.Transparent;
        this.labelStealth.Location = new System.Drawing.Point(56, 214);
        this.labelStealth.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒼᓝᓎᓊᓕᓝᓑ");
        this.labelStealth.Size = new System.Drawing.Size(45, 13);
        this.labelStealth.TabIndex = 68;
        this.labelStealth.Text = ObfuscatedStrings.Decode("ᒼᓝᓎᓊᓕᓝᓑᒣ");
        // 
        // noPostage
        // 
        this.noPostage.AutoSize = true;
        this.noPostage.BackColor = System.Drawing.Color.Transparent;
        this.noPostage.Location = new System.Drawing.Point(110, 236);
        this.noPostage.Name = ObfuscatedStrings.Decode("ᓗᓘᒹᓘᓜᓝᓊᓐᓎ");
        this.noPostage.Size = new System.Drawing.Size(214, 17);
        this.noPostage.TabIndex = 73;
        this.noPostage.Text = ObfuscatedStrings.Decode("ᒰᓎᓗᓎᓛᓊᓝᓎᒉᓕᓊᓋᓎᓕᒉᓝᓑᓊᓝᒉᓒᓜᒉᓗᓘᓝᒉᓙᓘᓜᓝᓊᓐᓎᒖᓙᓊᓒᓍ");
        this.noPostage.UseVisualStyleBackColor = false;
        // 
        // labelNoPostage
        // 
        this.labelNoPostage.AutoSize = true;
        this.labelNoPostage.BackColor = System.Drawing.Color.Transparent;
        this.labelNoPostage.Location = new System.Drawing.Point(35, 237);
        this.labelNoPostage.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒷᓘᒹᓘᓜᓝᓊᓐᓎ");
        this.labelNoPostage.Size = new System.Drawing.Size(66, 13);
        this.labelNoPostage.TabIndex = 70;
        this.labelNoPostage.Text = ObfuscatedStrings.Decode("ᒷᓘᒉᒹᓘᓜᓝᓊᓐᓎᒣ");
        // 
        // noPostageState
        // 
        this.noPostageState.AutoSize = true;
        this.noPostageState.Location = new System.Drawing.Point(9, 237);
        this.noPostageState.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒷᓘᒹᓘᓜᓝᓊᓐᓎ");
        this.noPostageState.Size = new System.Drawing.Size(15, 14);
        this.noPostageState.TabIndex = 72;
        this.noPostageState.UseVisualStyleBackColor = true;
        // 
        // groupBoxOptions
        // 
        this.groupBoxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxOptions.Controls.Add(this.checkBoxCODae);
        this.groupBoxOptions.Controls.Add(this.checkBoxStealthPostage);
        this.groupBoxOptions.Controls.Add(this.checkBoxNote1);
        this.groupBoxOptions.Controls.Add(this.checkBoxRequiredTracking);
        this.groupBoxOptions.Controls.Add(this.borderEdge10);
        this.groupBoxOptions.Controls.Add(this.labelUspsAuthenticatorBorder);
        this.groupBoxOptions.Controls.Add(this.uspsAuthenticatorText);
        this.groupBoxOptions.Controls.Add(this.labelUspsAuthenticatorText);
        this.groupBoxOptions.Controls.Add(this.stealthPostageLabel);
        this.groupBoxOptions.Controls.Add(this.smartStealthPostage);
        this.groupBoxOptions.Controls.Add(this.stealthPostageTextLabel);
        this.groupBoxOptions.Controls.Add(this.textNote1Variable);
        this.groupBoxOptions.Controls.Add(this.labelNote1Text);
        this.groupBoxOptions.Controls.Add(this.requiredTracking);
        this.groupBoxOptions.Controls.Add(this.requiredTrackingTextLabel);
        this.groupBoxOptions.Location = new System.Drawing.Point(8, 574);
        this.groupBoxOptions.Name = "groupBoxOptions";
        this.groupBoxOptions.Size = new System.Drawing.Size(411, 180);
        this.groupBoxOptions.TabIndex = 4;
        this.groupBoxOptions.TabStop = false;
        this.groupBoxOptions.Text = "Options";
        // 
        // checkBoxCODae
        // 
        this.checkBoxCODae.AutoSize = true;
        this.checkBoxCODae.Location = new System.Drawing.Point(9, 134);
        this.checkBoxCODae.Name = "checkBoxCODae";
        this.checkBoxCODae.Size = new System.Drawing.Size(15, 14);
        this.checkBoxCODae.TabIndex = 6;
        this.checkBoxCODae.UseVisualStyleBackColor = true;
        // 
        // checkBoxStealthPostage
        // 
        this.checkBoxStealthPostage.AutoSize = true;
        this.checkBoxStealthPostage.Location = new System.Drawing.Point(9, 74);
        this.checkBoxStealthPostage.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒜ");
        this.checkBoxStealthPostage.Size = new System.Drawing.Size(15, 14);
        this.checkBoxStealthPostage.TabIndex = 4;
        this.checkBoxStealthPostage.UseVisualStyleBackColor = true;
        // 
        // checkBoxNote1
        // 
        this.checkBoxNote1.AutoSize = true;
        this.checkBoxNote1.Location = new System.Drawing.Point(9, 46);
        this.checkBoxNote1.Name = "checkBoxNote1";
        this.checkBoxNote1.Size = new System.Drawing.Size(15, 14);
        this.checkBoxNote1.TabIndex = 2;
        this.checkBoxNote1.UseVisualStyleBackColor = true;
        // 
        // checkBoxRequiredTracking
        // 
        this.checkBoxRequiredTracking.AutoSize = true;
        this.checkBoxRequiredTracking.Location = new System.Drawing.Point(9, 20);
        this.checkBoxRequiredTracking.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒚ");
        this.checkBoxRequiredTracking.Size = new System.Drawing.Size(15, 14);
        this.checkBoxRequiredTracking.TabIndex = 0;
        this.checkBoxRequiredTracking.UseVisualStyleBackColor = true;
        // 
        // borderEdge10
        // 
        this.borderEdge10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.borderEdge10.AutoSize = false;
        this.borderEdge10.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
        this.borderEdge10.Location = new System.Drawing.Point(29, 20);
        this.borderEdge10.Name = "";
        this.borderEdge10.Size = new System.Drawing.Size(1, 150);
        this.borderEdge10.Text = "";
        // 
        // borderEdgeInsurance
        // 
        this.borderEdgeInsurance.Size = new System.Drawing.Size(1, 47);
        // 
        // labelUspsAuthenticatorBorder
        // 
        this.labelUspsAuthenticatorBorder.AutoSize = true;
        this.labelUspsAuthenticatorBorder.BackColor = System.Drawing.Color.White;
        this.labelUspsAuthenticatorBorder.ForeColor = System.Drawing.Color.DimGray;
        this.labelUspsAuthenticatorBorder.Location = new System.Drawing.Point(136, 155);
        this.labelUspsAuthenticatorBorder.Name = "labelUspsAuthenticatorBorder";
        this.labelUspsAuthenticatorBorder.Size = new System.Drawing.Size(247, 13);
        this.labelUspsAuthenticatorBorder.TabIndex = 95;
        this.labelUspsAuthenticatorBorder.Text = "Provide the 20 character permit number";
        // 
        // uspsAuthenticatorText
        // 
        this.uspsAuthenticatorText.Location = new System.Drawing.Point(139, 131);
        this.uspsAuthenticatorText.SetMaxLength(32767);
        this.fieldLengthProvider.SetMaxLengthSource(this.uspsAuthenticatorText, 77);
        this.uspsAuthenticatorText.Name = "uspsAuthenticatorText";
        this.uspsAuthenticatorText.Size = new System.Drawing.Size(236, 21);
        this.uspsAuthenticatorText.TabIndex = 7;
        // 
        // labelUspsAuthenticatorText
        // 
        this.labelUspsAuthenticatorText.AutoSize = true;
        this.labelUspsAuthenticatorText.BackColor = System.Drawing.Color.White;
        this.labelUspsAuthenticatorText.Location = new System.Drawing.Point(58, 134);
        this.labelUspsAuthenticatorText.Name = "labelUspsAuthenticatorText";
        this.labelUspsAuthenticatorText.Size = new System.Drawing.Size(75, 13);
        this.labelUspsAuthenticatorText.TabIndex = 93;
        this.labelUspsAuthenticatorText.Text = "CODae Permit:";
        // 
        // stealthPostageLabel
        // 
        this.stealthPostageLabel.AutoSize = true;
        this.stealthPostageLabel.BackColor = System.Drawing.Color.White;
        this.stealthPostageLabel.ForeColor = System.Drawing.Color.DimGray;
        this.stealthPostageLabel.Location = new System.Drawing.Point(69, 100);
        this.stealthPostageLabel.Name = "stealthPostageLabel";
        this.stealthPostageLabel.Size = new System.Drawing.Size(328, 13);
        this.stealthPostageLabel.TabIndex = 92;
        this.stealthPostageLabel.Text = "Required if \'Stealth Postage\' is selected under Print Options.";
        // 
        // smartStealthPostage
        // 
        this.smartStealthPostage.Location = new System.Drawing.Point(139, 72);
        this.smartStealthPostage.SetMaxLength(32767);
        this.fieldLengthProvider.SetMaxLengthSource(this.smartStealthPostage, 78);
        this.smartStealthPostage.Name = "smartStealthPostage";
        this.smartStealthPostage.Size = new System.Drawing.Size(236, 21);
        this.smartStealthPostage.TabIndex = 5;
        // 
        // stealthPostageTextLabel
        // 
        this.stealthPostageTextLabel.AutoSize = true;
        this.stealthPostageTextLabel.BackColor = System.Drawing.Color.White;
        this.stealthPostageTextLabel.Location = new System.Drawing.Point(48, 74);
        this.stealthPostageTextLabel.Name = "stealthPostageTextLabel";
        this.stealthPostageTextLabel.Size = new System.Drawing.Size(88, 13);
        this.stealthPostageTextLabel.TabIndex = 90;
        this.stealthPostageTextLabel.Text = "Stealth Postage:";
        // 
        // textNote1Variable
        // 
        this.textNote1Variable.Location = new System.Drawing.Point(139, 45);
        this.textNote1Variable.SetMaxLength(32767);
        this.fieldLengthProvider.SetMaxLengthSource(this.textNote1Variable, 78);
        this.textNote1Variable.Name = "textNote1Variable";
        this.textNote1Variable.Size = new System.Drawing.Size(236, 21);
        this.textNote1Variable.TabIndex = 3;
        // 
        // labelNote1Text
        // 
        this.labelNote1Text.AutoSize = true;
        this.labelNote1Text.BackColor = System.Drawing.Color.White;
        this.labelNote1Text.Location = new System.Drawing.Point(48, 47);
        this.labelNote1Text.Name = "labelNote1Text";
        this.labelNote1Text.Size = new System.Drawing.Size(88, 13);
        this.labelNote1Text.TabIndex = 88;
        this.labelNote1Text.Text = "Description:";
        // 
        // requiredTracking
        // 
        this.requiredTracking.Location = new System.Drawing.Point(139, 18);
        this.requiredTracking.SetMaxLength(32767);
        this.fieldLengthProvider.SetMaxLengthSource(this.requiredTracking, 78);
        this.requiredTracking.Name = "requiredTracking";
        this.requiredTracking.Size = new System.Drawing.Size(236, 21);
        this.requiredTracking.TabIndex = 1;
        // 
        // requiredTrackingTextLabel
        // 
        this.requiredTrackingTextLabel.AutoSize = true;
        this.requiredTrackingTextLabel.BackColor = System.Drawing.Color.White;
        this.requiredTrackingTextLabel.Location = new System.Drawing.Point(48, 20);
        this.requiredTrackingTextLabel.Name = "requiredTrackingTextLabel";
        this.requiredTrackingTextLabel.Size = new System.Drawing.Size(88, 13);
        this.requiredTrackingTextLabel.TabIndex = 86;
        this.requiredTrackingTextLabel.Text = "Required Text:";
        // 
        // groupBoxParcelSelect
        // 
        this.groupBoxParcelSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxParcelSelect.Controls.Add(this.borderEdge2);
        this.groupBoxParcelSelect.Controls.Add(this.labelEntryFacility);
        this.groupBoxParcelSelect.Controls.Add(this.comboEntryFacility);
        this.groupBoxParcelSelect.Controls.Add(this.checkBoxEntryFacility);
        this.groupBoxParcelSelect.Controls.Add(this.labelSortType);
        this.groupBoxParcelSelect.Controls.Add(this.comboSortType);
        this.groupBoxParcelSelect.Controls.Add(this.checkBoxSortType);
        this.groupBoxParcelSelect.Location = new System.Drawing.Point(8, 822);
        this.groupBoxParcelSelect.Name = ObfuscatedStrings.Decode("ᓐᓛᓘᓞᓙᒹᓊᓛᓌᓎᓕᒼᓎᓕᓎᓌᓝ");
        this.groupBoxParcelSelect.Size = new System.Drawing.Size(417, 90);
        this.groupBoxParcelSelect.TabIndex = 10;
        this.groupBoxParcelSelect.TabStop = false;
        this.groupBoxParcelSelect.Text = ObfuscatedStrings.Decode("ᒹᓊᓛᓌᓎᓕᒉᒼᓎᓕᓎᓌᓝ");
        // 
        // borderEdge2
        // 
        this.borderEdge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.borderEdge2.AutoSize = false;
        this.borderEdge2.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCalendar;
        this.borderEdge2.Location = new System.Drawing.Point(29, 20);
        this.borderEdge2.Name = "borderEdge2";
        this.borderEdge2.Size = new System.Drawing.Size(1, 60);
        this.borderEdge2.Text = "";
        // 
        // labelEntryFacility
        // 
        this.labelEntryFacility.AutoSize = true;
        this.labelEntryFacility.Location = new System.Drawing.Point(46, 56);
        this.labelEntryFacility.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒮᓗᓝᓛᓢᒯᓊᓌᓒᓕᓒᓝᓢ");
        this.labelEntryFacility.Size = new System.Drawing.Size(73, 13);
        this.labelEntryFacility.TabIndex = 21;
        this.labelEntryFacility.Text = ObfuscatedStrings.Decode("ᒮᓗᓝᓛᓢᒉᒯᓊᓌᓒᓕᓒᓝᓢᒣ");
        // 
        // comboEntryFacility
        // 
        this.comboEntryFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboEntryFacility.FormattingEnabled = true;
        this.comboEntryFacility.Location = new System.Drawing.Point(121, 53);
        this.comboEntryFacility.Name = ObfuscatedStrings.Decode("ᓎᓗᓝᓛᓢᒯᓊᓌᓒᓕᓒᓝᓢ");
        this.comboEntryFacility.Size = new System.Drawing.Size(206, 21);
        this.comboEntryFacility.TabIndex = 22;
        // 
        // checkBoxEntryFacility
        // 
        this.checkBoxEntryFacility.AutoSize = true;
        this.checkBoxEntryFacility.Location = new System.Drawing.Point(9, 56);
        this.checkBoxEntryFacility.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒮᓗᓝᓛᓢᒯᓊᓌᓒᓕᓒᓝᓢ");
        this.checkBoxEntryFacility.Size = new System.Drawing.Size(15, 14);
        this.checkBoxEntryFacility.TabIndex = 20;
        this.checkBoxEntryFacility.UseVisualStyleBackColor = true;
        // 
        // labelSortType
        // 
        this.labelSortType.AutoSize = true;
        this.labelSortType.Location = new System.Drawing.Point(60, 29);
        this.labelSortType.Name = ObfuscatedStrings.Decode("ᓕᓊᓋᓎᓕᒼᓘᓛᓝᒽᓢᓙᓎ");
        this.labelSortType.Size = new System.Drawing.Size(58, 13);
        this.labelSortType.TabIndex = 17;
        this.labelSortType.Text = ObfuscatedStrings.Decode("ᒼᓘᓛᓝᒉᒽᓢᓙᓎᒣ");
        // 
        // comboSortType
        // 
        this.comboSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboSortType.FormattingEnabled = true;
        this.comboSortType.Location = new System.Drawing.Point(121, 26);
        this.comboSortType.Name = ObfuscatedStrings.Decode("ᓜᓘᓛᓝᒽᓢᓙᓎ");
        this.comboSortType.Size = new System.Drawing.Size(206, 21);
        this.comboSortType.TabIndex = 18;
        // 
        // checkBoxSortType
        // 
        this.checkBoxSortType.AutoSize = true;
        this.checkBoxSortType.Location = new System.Drawing.Point(9, 29);
        this.checkBoxSortType.Name = ObfuscatedStrings.Decode("ᓜᓝᓊᓝᓎᒼᓘᓛᓝᒽᓢᓙᓎ");
        this.checkBoxSortType.Size = new System.Drawing.Size(15, 14);
        this.checkBoxSortType.TabIndex = 19;
        this.checkBoxSortType.UseVisualStyleBackColor = true;
        // 
        // scanBasedPayment
        // 
        this.scanBasedPayment.AutoSize = true;
        this.scanBasedPayment.BackColor = System.Drawing.Color.Transparent;
        this.scanBasedPayment.Location = new System.Drawing.Point(47, 45);
        this.scanBasedPayment.Name = ObfuscatedStrings.Decode("ᓜᓌᓊᓗᒫᓊᓜᓎᓍᒹᓊᓢᓖᓎᓗᓝ");
        this.scanBasedPayment.Size = new System.Drawing.Size(127, 17);
        this.scanBasedPayment.TabIndex = 99;
        this.scanBasedPayment.Text = ObfuscatedStrings.Decode("ᒼᓌᓊᓗᒖᒫᓊᓜᓎᓍᒉᒹᓊᓢᓖᓎᓗᓝ");
        this.scanBasedPayment.UseVisualStyleBackColor = false;
        // 
        // scanBasedPaymentState
        // 
        this.scanBasedPaymentState.AutoSize = true;
        this.scanBasedPaymentState.Location = new System.Drawing.Point(9, 46);
        this.scanBasedPaymentState.Name = ObfuscatedStrings.Decode("ᓜᓌᓊᓗᒫᓊᓜᓎᓍᒹᓊᓢᓖᓎᓗᓝᒼᓝᓊᓝᓎ");
        this.scanBasedPaymentState.Size = new System.Drawing.Size(15, 14);
        this.scanBasedPaymentState.TabIndex = 98;
        this.scanBasedPaymentState.UseVisualStyleBackColor = true;
        // 
        // EndiciaProfilePanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "EndiciaProfilePanel";
        this.Size = new System.Drawing.Size(439, 983);
        this.groupShipment.ResumeLayout(false);
        this.groupShipment.PerformLayout();
        this.groupLabelOptions.ResumeLayout(false);
        this.groupLabelOptions.PerformLayout();
        this.groupWeight.ResumeLayout(false);
        this.groupWeight.PerformLayout();
        this.panelGroups.ResumeLayout(false);
        this.groupAdditional.ResumeLayout(false);
        this.groupAdditional.PerformLayout();
        this.groupReturns.ResumeLayout(false);
        this.groupReturns.PerformLayout();
        this.groupInsurance.ResumeLayout(false);
        this.groupInsurance.PerformLayout();
        this.groupBoxCustoms.ResumeLayout(false);
        this.groupBoxCustoms.PerformLayout();
        this.groupBoxOptions.ResumeLayout(false);
        this.groupBoxOptions.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
        this.groupBoxParcelSelect.ResumeLayout(false);
        this.groupBoxParcelSelect.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
