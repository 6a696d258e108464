using System.Windows.Forms;
using RenvaTia.Data.Utility;
using RenvaTia.Properties;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    public partial class EndiciaShipmentControl
    {
        private System.ComponentModel.IContainer components;
        private CollapsiblePanel fromSection;
        private OriginAddressControl originControl;
        private Panel accountPanel;
        private Label fromResidentialLabel;
        private Label fromLabel;
        private ShipmentTypeComboBox endiciaAccount;
        private CollapsiblePanel endiciaTransactionToggleSection;
        private CheckBox noPostageBox;
        private Label noPostageLabel;
        private CheckBox stealthBox;
        private Label stealthLabel;
        private Label memoLabel;
        private TokenTextBox memo2;
        private Label memoLabel2;
        private TokenTextBox memo1;
        private TokenTextBox memo3;
        private Label memoLabel3;
        private Label warningLabel;
        private PictureBox warningPictureBox;
        private Label referenceIdNoteLabel;
        private TokenTextBox referenceID1;
        private Label referenceIdLabel;
        private TokenTextBox referenceID2;
        private Label referenceIdLabel2;
        private TokenTextBox referenceID3;
        private Label referenceIdLabel3;
        private TokenTextBox referenceID4;
        private Label referenceIdLabel4;
        private TokenTextBox groupCode;
        private Label groupCodeLabel;
        private FieldLengthProvider fieldLengthProvider;
        private CollapsiblePanel endiciaShippingToggleSection;
        private Label sortTypeLabel;
        private Label entryFacilityLabel;
        private ShipmentTypeComboBox entryFacility;
        private ShipmentTypeComboBox sortType;
        private RenvaTia.Shipping.Carriers.Endicia.ScanBasedReturnEditor returnsControl;

        #region Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fromSection = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.originControl = new RenvaTia.Shipping.Settings.Origin.OriginAddressControl();
            this.accountPanel = new System.Windows.Forms.Panel();
            this.fromResidentialLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.endiciaAccount = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.endiciaTransactionToggleSection = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.referenceIdNoteLabel = new System.Windows.Forms.Label();
            this.referenceID1 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.referenceIdLabel = new System.Windows.Forms.Label();
            this.referenceID2 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.referenceIdLabel2 = new System.Windows.Forms.Label();
            this.referenceID3 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.referenceIdLabel3 = new System.Windows.Forms.Label();
            this.referenceID4 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.referenceIdLabel4 = new System.Windows.Forms.Label();
            this.groupCode = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.groupCodeLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            this.memo3 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memoLabel3 = new System.Windows.Forms.Label();
            this.memo2 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memoLabel2 = new System.Windows.Forms.Label();
            this.memo1 = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.memoLabel = new System.Windows.Forms.Label();
            this.stealthLabel = new System.Windows.Forms.Label();
            this.stealthBox = new System.Windows.Forms.CheckBox();
            this.noPostageBox = new System.Windows.Forms.CheckBox();
            this.noPostageLabel = new System.Windows.Forms.Label();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.endiciaShippingToggleSection = new RenvaTia.UI.Controls.CollapsiblePanel();
            this.entryFacility = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.sortType = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            this.sortTypeLabel = new System.Windows.Forms.Label();
            this.entryFacilityLabel = new System.Windows.Forms.Label();
            this.returnsControl = new RenvaTia.Shipping.Carriers.Endicia.ScanBasedReturnEditor();
            ((System.ComponentModel.ISupportInitialize)(this.sectionOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionOptions.ContentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionRecipient.ContentPanel)).BeginInit();
            this.sectionRecipient.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionLabelOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionLabelOptions.ContentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionShipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionShipment.ContentPanel)).BeginInit();
            this.sectionShipment.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionReturns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionReturns.ContentPanel)).BeginInit();
            this.sectionReturns.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromSection.ContentPanel)).BeginInit();
            this.fromSection.ContentPanel.SuspendLayout();
            this.accountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaTransactionToggleSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaTransactionToggleSection.ContentPanel)).BeginInit();
            this.endiciaTransactionToggleSection.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaShippingToggleSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaShippingToggleSection.ContentPanel)).BeginInit();
            this.endiciaShippingToggleSection.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // insuranceControl
            // 
            this.insuranceControl.Location = new System.Drawing.Point(14, 340);
            this.insuranceControl.Size = new System.Drawing.Size(421, 50);
            this.insuranceControl.TabIndex = 99;
            // 
            // sectionOptions
            // 
            this.sectionOptions.Location = new System.Drawing.Point(3, 468);
            this.sectionOptions.Size = new System.Drawing.Size(447, 24);
            this.sectionOptions.TabIndex = 4;
            // 
            // confirmationLabel
            // 
            this.confirmationLabel.Location = new System.Drawing.Point(13, 280);
            // 
            // confirmation
            // 
            this.confirmation.Location = new System.Drawing.Point(83, 280);
            // 
            // sectionRecipient.ContentPanel
            // 
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientInfoControl);
            this.sectionRecipient.ContentPanel.Controls.Add(this.residentialDeterminationComboBox);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientResidentialLabel);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientControl);
            this.sectionRecipient.Location = new System.Drawing.Point(3, 34);
            this.sectionRecipient.Size = new System.Drawing.Size(447, 24);
            this.sectionRecipient.TabIndex = 1;
            // 
            // recipientControl
            // 
            this.recipientControl.Size = new System.Drawing.Size(433, 330);
            // 
            // sectionLabelOptions
            // 
            this.sectionLabelOptions.Location = new System.Drawing.Point(3, 597);
            this.sectionLabelOptions.Size = new System.Drawing.Size(447, 24);
            this.sectionLabelOptions.TabIndex = 6;
            // 
            // sectionShipment.ContentPanel
            // 
            this.sectionShipment.ContentPanel.Controls.Add(this.service);
            this.sectionShipment.ContentPanel.Controls.Add(this.confirmationLabel);
            this.sectionShipment.ContentPanel.Controls.Add(this.confirmation);
            this.sectionShipment.ContentPanel.Controls.Add(this.insuranceControl);
            this.sectionShipment.ContentPanel.Controls.Add(this.noPostageBox);
            this.sectionShipment.ContentPanel.Controls.Add(this.noPostageLabel);
            this.sectionShipment.ContentPanel.Controls.Add(this.stealthBox);
            this.sectionShipment.ContentPanel.Controls.Add(this.stealthLabel);
            this.sectionShipment.Location = new System.Drawing.Point(3, 63);
            this.sectionShipment.Size = new System.Drawing.Size(447, 430);
            this.sectionShipment.TabIndex = 2;
            // 
            // sectionReturns.ContentPanel
            // 
            this.sectionReturns.ContentPanel.Controls.Add(this.returnsControl);
            this.sectionReturns.Location = new System.Drawing.Point(3, 626);
            this.sectionReturns.Size = new System.Drawing.Size(447, 24);
            this.sectionReturns.TabIndex = 7;
            // 
            // fromSection
            // 
            this.fromSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fromSection.Collapsed = true;
            // 
            // fromSection.ContentPanel
            // 
            this.fromSection.ContentPanel.Controls.Add(this.originControl);
            this.fromSection.ContentPanel.Controls.Add(this.accountPanel);
            this.fromSection.ExpandedHeight = 453;
            this.fromSection.ExtraText = "";
            this.fromSection.Location = new System.Drawing.Point(3, 5);
            this.fromSection.Name = "fromSection";
            this.fromSection.SectionName = "originControl";
            this.fromSection.SettingsKey = "originControl";
            this.fromSection.Size = new System.Drawing.Size(447, 24);
            this.fromSection.TabIndex = 0;
            // 
            // originControl
            // 
            this.originControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.originControl.Entry = RenvaTia.Data.Controls.ValidationFlags.Name | RenvaTia.Data.Controls.ValidationFlags.Company | RenvaTia.Data.Controls.ValidationFlags.Street | RenvaTia.Data.Controls.ValidationFlags.City | RenvaTia.Data.Controls.ValidationFlags.State | RenvaTia.Data.Controls.ValidationFlags.PostalCode | RenvaTia.Data.Controls.ValidationFlags.Country | RenvaTia.Data.Controls.ValidationFlags.Email | RenvaTia.Data.Controls.ValidationFlags.Phone;
            this.originControl.BackColor = System.Drawing.Color.Transparent;
            this.originControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.originControl.Location = new System.Drawing.Point(4, 51);
            this.originControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.originControl.Name = "originControl";
            this.originControl.Size = new System.Drawing.Size(433, 403);
            this.originControl.TabIndex = 10;
            this.originControl.SettingsChanged += new System.EventHandler(this.OnUpdateSectionDescription);
            // 
            // accountPanel
            // 
            this.accountPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.accountPanel.BackColor = System.Drawing.Color.Transparent;
            this.accountPanel.Controls.Add(this.fromResidentialLabel);
            this.accountPanel.Controls.Add(this.fromLabel);
            this.accountPanel.Controls.Add(this.endiciaAccount);
            this.accountPanel.Location = new System.Drawing.Point(4, 0);
            this.accountPanel.Name = "accountPanel";
            this.accountPanel.Size = new System.Drawing.Size(432, 50);
            this.accountPanel.TabIndex = 0;
            // 
            // fromResidentialLabel
            // 
            this.fromResidentialLabel.AutoSize = true;
            this.fromResidentialLabel.Location = new System.Drawing.Point(24, 29);
            this.fromResidentialLabel.Name = "fromResidentialLabel";
            this.fromResidentialLabel.Size = new System.Drawing.Size(50, 13);
            this.fromResidentialLabel.TabIndex = 4;
            this.fromResidentialLabel.Text = "label1";
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.BackColor = System.Drawing.Color.Transparent;
            this.fromLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromLabel.Location = new System.Drawing.Point(3, 7);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(46, 13);
            this.fromLabel.TabIndex = 2;
            this.fromLabel.Text = "Eddition";
            // 
            // endiciaAccount
            // 
            this.endiciaAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.endiciaAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endiciaAccount.FormattingEnabled = true;
            this.endiciaAccount.Location = new System.Drawing.Point(79, 25);
            this.endiciaAccount.Name = "endiciaAccount";
            this.endiciaAccount.SetPromptText("(Multiple Values)");
            this.endiciaAccount.Size = new System.Drawing.Size(339, 21);
            this.endiciaAccount.TabIndex = 3;
            this.endiciaAccount.SelectedIndexChanged += new System.EventHandler(this.OnUpdateSectionDescription);
            // 
            // endiciaTransactionToggleSection
            // 
            this.endiciaTransactionToggleSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.endiciaTransactionToggleSection.Collapsed = true;
            // 
            // endiciaTransactionToggleSection.ContentPanel
            // 
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceIdNoteLabel);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceID1);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceIdLabel);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceID2);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceIdLabel2);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceID3);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceIdLabel3);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceID4);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.referenceIdLabel4);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.groupCode);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.groupCodeLabel);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.warningLabel);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.warningPictureBox);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memo3);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memoLabel3);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memo2);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memoLabel2);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memo1);
            this.endiciaTransactionToggleSection.ContentPanel.Controls.Add(this.memoLabel);
            this.endiciaTransactionToggleSection.ExpandedHeight = 312;
            this.endiciaTransactionToggleSection.ExtraText = "";
            this.endiciaTransactionToggleSection.Location = new System.Drawing.Point(3, 439);
            this.endiciaTransactionToggleSection.Name = "endiciaTransactionToggleSection";
            this.endiciaTransactionToggleSection.SectionName = "endiciaTransaction";
            this.endiciaTransactionToggleSection.SettingsKey = "endiciaTransactionTS";
            this.endiciaTransactionToggleSection.Size = new System.Drawing.Size(447, 24);
            this.endiciaTransactionToggleSection.TabIndex = 3;
            // 
            // referenceIdNoteLabel
            // 
            this.referenceIdNoteLabel.AutoSize = true;
            this.referenceIdNoteLabel.BackColor = System.Drawing.Color.White;
            this.referenceIdNoteLabel.ForeColor = System.Drawing.Color.DimGray;
            this.referenceIdNoteLabel.Location = new System.Drawing.Point(98, 146);
            this.referenceIdNoteLabel.Name = "referenceIdNoteLabel";
            this.referenceIdNoteLabel.Size = new System.Drawing.Size(247, 13);
            this.referenceIdNoteLabel.TabIndex = 85;
            this.referenceIdNoteLabel.Text = "(Will be used as the \"Customer ID\" if RDT is checked)";
            // 
            // referenceID1
            // 
            this.referenceID1.Location = new System.Drawing.Point(101, 122);
            this.referenceID1.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.referenceID1, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaReference);
            this.referenceID1.Name = "referenceID1";
            this.referenceID1.Size = new System.Drawing.Size(236, 21);
            this.referenceID1.TabIndex = 3;
            // 
            // referenceIdLabel
            // 
            this.referenceIdLabel.AutoSize = true;
            this.referenceIdLabel.BackColor = System.Drawing.Color.White;
            this.referenceIdLabel.Location = new System.Drawing.Point(24, 125);
            this.referenceIdLabel.Name = "referenceIdLabel";
            this.referenceIdLabel.Size = new System.Drawing.Size(75, 13);
            this.referenceIdLabel.TabIndex = 83;
            this.referenceIdLabel.Text = "Reference ID:";
            // 
            // referenceID2
            // 
            this.referenceID2.Location = new System.Drawing.Point(101, 170);
            this.referenceID2.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.referenceID2, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaReference);
            this.referenceID2.Name = "referenceID2";
            this.referenceID2.Size = new System.Drawing.Size(236, 21);
            this.referenceID2.TabIndex = 4;
            // 
            // referenceIdLabel2
            // 
            this.referenceIdLabel2.AutoSize = true;
            this.referenceIdLabel2.BackColor = System.Drawing.Color.White;
            this.referenceIdLabel2.Location = new System.Drawing.Point(15, 173);
            this.referenceIdLabel2.Name = "referenceIdLabel2";
            this.referenceIdLabel2.Size = new System.Drawing.Size(84, 13);
            this.referenceIdLabel2.TabIndex = 84;
            this.referenceIdLabel2.Text = "Reference ID 2:";
            // 
            // referenceID3
            // 
            this.referenceID3.Location = new System.Drawing.Point(101, 199);
            this.referenceID3.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.referenceID3, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaReference);
            this.referenceID3.Name = "referenceID3";
            this.referenceID3.Size = new System.Drawing.Size(236, 21);
            this.referenceID3.TabIndex = 5;
            // 
            // referenceIdLabel3
            // 
            this.referenceIdLabel3.AutoSize = true;
            this.referenceIdLabel3.BackColor = System.Drawing.Color.White;
            this.referenceIdLabel3.Location = new System.Drawing.Point(15, 202);
            this.referenceIdLabel3.Name = "referenceIdLabel3";
            this.referenceIdLabel3.Size = new System.Drawing.Size(84, 13);
            this.referenceIdLabel3.TabIndex = 85;
            this.referenceIdLabel3.Text = "Reference ID 3:";
            // 
            // referenceID4
            // 
            this.referenceID4.Location = new System.Drawing.Point(101, 228);
            this.referenceID4.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.referenceID4, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaReference);
            this.referenceID4.Name = "referenceID4";
            this.referenceID4.Size = new System.Drawing.Size(236, 21);
            this.referenceID4.TabIndex = 6;
            // 
            // referenceIdLabel4
            // 
            this.referenceIdLabel4.AutoSize = true;
            this.referenceIdLabel4.BackColor = System.Drawing.Color.White;
            this.referenceIdLabel4.Location = new System.Drawing.Point(15, 231);
            this.referenceIdLabel4.Name = "referenceIdLabel4";
            this.referenceIdLabel4.Size = new System.Drawing.Size(84, 13);
            this.referenceIdLabel4.TabIndex = 86;
            this.referenceIdLabel4.Text = "Reference ID 4:";
            // 
            // groupCode
            // 
            this.groupCode.Location = new System.Drawing.Point(101, 257);
            this.groupCode.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.groupCode, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaReference);
            this.groupCode.Name = "groupCode";
            this.groupCode.Size = new System.Drawing.Size(236, 21);
            this.groupCode.TabIndex = 7;
            // 
            // groupCodeLabel
            // 
            this.groupCodeLabel.AutoSize = true;
            this.groupCodeLabel.BackColor = System.Drawing.Color.White;
            this.groupCodeLabel.Location = new System.Drawing.Point(31, 260);
            this.groupCodeLabel.Name = "groupCodeLabel";
            this.groupCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.groupCodeLabel.TabIndex = 87;
            this.groupCodeLabel.Text = "Group Code:";
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.BackColor = System.Drawing.Color.White;
            this.warningLabel.ForeColor = System.Drawing.Color.DimGray;
            this.warningLabel.Location = new System.Drawing.Point(31, 91);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(328, 13);
            this.warningLabel.TabIndex = 82;
            this.warningLabel.Text = "(Endicia does not allow Rubber Stamps 1 and 2 for this service type)";
            // 
            // warningPictureBox
            // 
            this.warningPictureBox.BackColor = System.Drawing.Color.White;
            this.warningPictureBox.Image = Resources.exclamation16;
            this.warningPictureBox.Location = new System.Drawing.Point(13, 89);
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.Size = new System.Drawing.Size(16, 16);
            this.warningPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.warningPictureBox.TabIndex = 81;
            this.warningPictureBox.TabStop = false;
            // 
            // memo3
            // 
            this.memo3.Location = new System.Drawing.Point(101, 63);
            this.memo3.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo3, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo3.Name = "memo3";
            this.memo3.Size = new System.Drawing.Size(236, 21);
            this.memo3.TabIndex = 2;
            // 
            // memoLabel3
            // 
            this.memoLabel3.AutoSize = true;
            this.memoLabel3.BackColor = System.Drawing.Color.White;
            this.memoLabel3.Location = new System.Drawing.Point(10, 65);
            this.memoLabel3.Name = "memoLabel3";
            this.memoLabel3.Size = new System.Drawing.Size(88, 13);
            this.memoLabel3.TabIndex = 79;
            this.memoLabel3.Text = "Rubber Stamp 3:";
            // 
            // memo2
            // 
            this.memo2.Location = new System.Drawing.Point(101, 36);
            this.memo2.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo2, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo2.Name = "memo2";
            this.memo2.Size = new System.Drawing.Size(236, 21);
            this.memo2.TabIndex = 1;
            // 
            // memoLabel2
            // 
            this.memoLabel2.AutoSize = true;
            this.memoLabel2.BackColor = System.Drawing.Color.White;
            this.memoLabel2.Location = new System.Drawing.Point(10, 38);
            this.memoLabel2.Name = "memoLabel2";
            this.memoLabel2.Size = new System.Drawing.Size(88, 13);
            this.memoLabel2.TabIndex = 77;
            this.memoLabel2.Text = "Rubber Stamp 2:";
            // 
            // memo1
            // 
            this.memo1.Location = new System.Drawing.Point(101, 9);
            this.memo1.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo1, RenvaTia.Data.Utility.EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo1.Name = "memo1";
            this.memo1.Size = new System.Drawing.Size(236, 21);
            this.memo1.TabIndex = 0;
            // 
            // memoLabel
            // 
            this.memoLabel.AutoSize = true;
            this.memoLabel.BackColor = System.Drawing.Color.White;
            this.memoLabel.Location = new System.Drawing.Point(10, 11);
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.Size = new System.Drawing.Size(88, 13);
            this.memoLabel.TabIndex = 0;
            this.memoLabel.Text = "Rubber Stamp 1:";
            // 
            // stealthLabel
            // 
            this.stealthLabel.AutoSize = true;
            this.stealthLabel.BackColor = System.Drawing.Color.White;
            this.stealthLabel.Location = new System.Drawing.Point(32, 300);
            this.stealthLabel.Name = "stealthLabel";
            this.stealthLabel.Size = new System.Drawing.Size(45, 13);
            this.stealthLabel.TabIndex = 55;
            this.stealthLabel.Text = "Stealth:";
            // 
            // stealthBox
            // 
            this.stealthBox.AutoSize = true;
            this.stealthBox.BackColor = System.Drawing.Color.White;
            this.stealthBox.Location = new System.Drawing.Point(83, 300);
            this.stealthBox.Name = "stealthBox";
            this.stealthBox.Size = new System.Drawing.Size(89, 17);
            this.stealthBox.TabIndex = 56;
            this.stealthBox.Text = "Hide Postage";
            this.stealthBox.UseVisualStyleBackColor = false;
            // 
            // noPostageBox
            // 
            this.noPostageBox.AutoSize = true;
            this.noPostageBox.BackColor = System.Drawing.Color.White;
            this.noPostageBox.Location = new System.Drawing.Point(83, 320);
            this.noPostageBox.Name = "noPostageBox";
            this.noPostageBox.Size = new System.Drawing.Size(214, 17);
            this.noPostageBox.TabIndex = 58;
            this.noPostageBox.Text = "Process as no-postage (Confirmation Only)";
            this.noPostageBox.UseVisualStyleBackColor = false;
            // 
            // noPostageLabel
            // 
            this.noPostageLabel.AutoSize = true;
            this.noPostageLabel.BackColor = System.Drawing.Color.White;
            this.noPostageLabel.Location = new System.Drawing.Point(10, 320);
            this.noPostageLabel.Name = "noPostageLabel";
            this.noPostageLabel.Size = new System.Drawing.Size(66, 13);
            this.noPostageLabel.TabIndex = 57;
            this.noPostageLabel.Text = "No Postage:";
            // 
            // endiciaShippingToggleSection
            // 
            this.endiciaShippingToggleSection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // endiciaShippingToggleSection.ContentPanel
            // 
            this.endiciaShippingToggleSection.ContentPanel.Controls.Add(this.entryFacility);
            this.endiciaShippingToggleSection.ContentPanel.Controls.Add(this.sortType);
            this.endiciaShippingToggleSection.ContentPanel.Controls.Add(this.sortTypeLabel);
            this.endiciaShippingToggleSection.ContentPanel.Controls.Add(this.entryFacilityLabel);
            this.endiciaShippingToggleSection.ExtraText = "";
            this.endiciaShippingToggleSection.Location = new System.Drawing.Point(3, 497);
            this.endiciaShippingToggleSection.Name = "endiciaShippingToggleSection";
            this.endiciaShippingToggleSection.SectionName = "endiciaShipping";
            this.endiciaShippingToggleSection.SettingsKey = "endiciaShippingTS";
            this.endiciaShippingToggleSection.Size = new System.Drawing.Size(447, 95);
            this.endiciaShippingToggleSection.TabIndex = 5;
            // 
            // entryFacility
            // 
            this.entryFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entryFacility.FormattingEnabled = true;
            this.entryFacility.Location = new System.Drawing.Point(83, 36);
            this.entryFacility.Name = "entryFacility";
            this.entryFacility.SetPromptText("(Multiple Values)");
            this.entryFacility.Size = new System.Drawing.Size(167, 21);
            this.entryFacility.TabIndex = 101;
            // 
            // sortType
            // 
            this.sortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortType.FormattingEnabled = true;
            this.sortType.Location = new System.Drawing.Point(83, 9);
            this.sortType.Name = "sortType";
            this.sortType.SetPromptText("(Multiple Values)");
            this.sortType.Size = new System.Drawing.Size(167, 21);
            this.sortType.TabIndex = 100;
            // 
            // sortTypeLabel
            // 
            this.sortTypeLabel.AutoSize = true;
            this.sortTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.sortTypeLabel.Location = new System.Drawing.Point(8, 39);
            this.sortTypeLabel.Name = "sortTypeLabel";
            this.sortTypeLabel.Size = new System.Drawing.Size(73, 13);
            this.sortTypeLabel.TabIndex = 25;
            this.sortTypeLabel.Text = "Machinable:";
            // 
            // entryFacilityLabel
            // 
            this.entryFacilityLabel.AutoSize = true;
            this.entryFacilityLabel.BackColor = System.Drawing.Color.Transparent;
            this.entryFacilityLabel.Location = new System.Drawing.Point(22, 12);
            this.entryFacilityLabel.Name = "entryFacilityLabel";
            this.entryFacilityLabel.Size = new System.Drawing.Size(58, 13);
            this.entryFacilityLabel.TabIndex = 23;
            this.entryFacilityLabel.Text = "Presort:";
            // 
            // EndiciaShipmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.fromSection);
            this.Controls.Add(this.endiciaTransactionToggleSection);
            this.Controls.Add(this.endiciaShippingToggleSection);
            this.Name = "EndiciaShipmentControl";
            this.Size = new System.Drawing.Size(453, 1119);
            this.Controls.SetChildIndex(this.sectionReturns, 0);
            this.Controls.SetChildIndex(this.sectionLabelOptions, 0);
            this.Controls.SetChildIndex(this.endiciaShippingToggleSection, 0);
            this.Controls.SetChildIndex(this.sectionOptions, 0);
            this.Controls.SetChildIndex(this.endiciaTransactionToggleSection, 0);
            this.Controls.SetChildIndex(this.sectionShipment, 0);
            this.Controls.SetChildIndex(this.sectionRecipient, 0);
            this.Controls.SetChildIndex(this.fromSection, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sectionOptions.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionRecipient.ContentPanel)).EndInit();
            this.sectionRecipient.ContentPanel.ResumeLayout(false);
            this.sectionRecipient.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionLabelOptions.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionLabelOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionShipment.ContentPanel)).EndInit();
            this.sectionShipment.ContentPanel.ResumeLayout(false);
            this.sectionShipment.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionShipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionReturns.ContentPanel)).EndInit();
            this.sectionReturns.ContentPanel.ResumeLayout(false);
            this.sectionReturns.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionReturns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromSection.ContentPanel)).EndInit();
            this.fromSection.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fromSection)).EndInit();
            this.accountPanel.ResumeLayout(false);
            this.accountPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaTransactionToggleSection.ContentPanel)).EndInit();
            this.endiciaTransactionToggleSection.ContentPanel.ResumeLayout(false);
            this.endiciaTransactionToggleSection.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaTransactionToggleSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaShippingToggleSection.ContentPanel)).EndInit();
            this.endiciaShippingToggleSection.ContentPanel.ResumeLayout(false);
            this.endiciaShippingToggleSection.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endiciaShippingToggleSection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
