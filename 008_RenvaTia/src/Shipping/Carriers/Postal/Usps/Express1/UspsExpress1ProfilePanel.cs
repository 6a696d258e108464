/*
 * Edits the USPS settings of a shipping profile for the Express1 USPS shipment type, and is
 * registered as that type's CarrierProfileBase component. The constructor first points its group
 * and row fields at controls the base already owns. It then lays out its own account, address
 * validation, hidden postage, memo and label format rows inside those groups and keeps the
 * resulting colours. LoadProfile lets the base load the profile, fills the account list, and then
 * binds each setting to its checkbox, editor and label, finishing with the base's return rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// Profile control for USPS Express 1 profiles
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.Express1Usps)]
    public class UspsExpress1ProfilePanel : PostalProfileControlBase
    {
        private IContainer components;
        private ComboBox uspsAccountComboBox;
        private Label uspsAccountLabel;
        private CheckBox uspsAccountCheckbox;
        private CheckBox hidePostageCheckbox;
        private CheckBox hidePostageTextbox;
        private Label hidePostageLabel;
        protected EdgedGroupBox accountGroupBox;
        private Label addressValidationLabel;
        private CheckBox requireFullAddressValidationCheckbox;
        private CheckBox addressValidationCheckBox;
        private TokenTextBox memo1TokenTextbox;
        private CheckBox memo1CheckBox;
        protected EdgedGroupBox labelFormatGroupBox;
        protected ServiceEditorControl labelFormatSelector;
        protected CheckBox labelFormatCheckBox;
        private TokenTextBox memo3TokenTextbox;
        private TokenTextBox memo2TokenTextbox;
        private Label memo3Label;
        private Label memo2Label;
        private Label memo1Label;
        private CheckBox memo3CheckBox;
        private CheckBox memo2CheckBox;
        /// <summary>
        /// Points at the base's root layout panel once JoinBaseControls runs; the account and label
        /// format groups are added to it, and its colours are kept after layout.
        /// </summary>
        private Panel ProfileControl;
        private EdgedGroupBox fromGroupBox;
        private EdgedGroupBox shipmentGroupBox;
        private EdgedGroupBox insuranceGroupBox;
        private EdgedGroupBox contentsGroupBox;
        private EdgedGroupBox outputGroupBox;
        private EdgedGroupBox returnsGroupBox;
        /// <summary>
        /// These three hold base controls assigned in JoinBaseControls; the layout only moves them
        /// within the from group.
        /// </summary>
        private CheckBox senderStateCheckBox;
        private Control senderLabel;
        private Control senderCombo;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsExpress1ProfilePanel()
        {
            // Must run before InitializeComponent, which suspends and lays out the aliased group
            // fields; called the other way round, those fields would still be null and the layout
            // would throw.
            JoinBaseControls();
            InitializeComponent();

            // the base keeps the laid-out colours with PersistColors; there is no SuppressLabelFormatChanges
            CarrierProfileBase.PersistColors(ProfileControl);
        }

        /// <summary>
        /// Loads the profile entity into the UI
        /// </summary>
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            base.LoadProfile(profile);
            
            // The account list is filled before binding so the account combo already has its data
            // source when UspsAccountID is bound to it.
            LoadListControls();

            // Account, hidden postage and full address validation come from the USPS part of the
            // profile, the memos from its postal part and the label format from the profile
            // itself.
            UspsProfileEntity uspsProfile = profile.Postal.Usps;

            // the base binds a setting with BindControl; there is no AddValueMapping

            BindControl(uspsProfile, UspsProfileFields.UspsAccountID, uspsAccountCheckbox, uspsAccountComboBox, uspsAccountLabel); 
            // As in the call above, each call passes the entity, the field, then the checkbox at
            // the row's left, the editor and its label.
            BindControl(uspsProfile, UspsProfileFields.HidePostage, hidePostageCheckbox, hidePostageTextbox, hidePostageLabel);
            BindControl(uspsProfile, UspsProfileFields.RequireFullAddressValidation, requireFullAddressValidationCheckbox, addressValidationCheckBox, addressValidationLabel); 
            BindControl(profile.Postal, PostalProfileFields.Memo1, memo1CheckBox, memo1TokenTextbox, memo1Label);
            BindControl(profile.Postal, PostalProfileFields.Memo2, memo2CheckBox, memo2TokenTextbox, memo2Label);
            BindControl(profile.Postal, PostalProfileFields.Memo3, memo3CheckBox, memo3TokenTextbox, memo3Label);
            // Label format is bound with no label, only its checkbox and the selector.
            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, labelFormatCheckBox, labelFormatSelector);
            BindReturnRows(profile);
        }

        /// <summary>
        /// Loads the account combo box with the Express1 USPS accounts
        /// </summary>
        private void LoadListControls()
        {
            int padding = 3;

            uspsAccountComboBox.DisplayMember = " ".PadRight(padding);
            uspsAccountComboBox.ValueMember = " ".PadRight(padding);

            // Only accounts of the reseller type that PostalCarrierSupport gives for Express1Usps
            // are listed.
            List<UspsAccountEntity> uspsAccounts = UspsAccountRepository.GetAccountsByReseller(PostalCarrierSupport.GetResellerType(ShipmentTypeCode.Express1Usps));

            if (uspsAccounts.Any())
            {
                // Each account becomes a pair of its description and its UspsAccountID, in the
                // order the repository returns them.
                uspsAccountComboBox.DataSource = uspsAccounts.Select(account => new KeyValuePair<string, long>(account.Description, account.UspsAccountID)).ToList();
                uspsAccountComboBox.Enabled = true;
            }
            else
            {
                // With no accounts, one blank entry carrying ID 0 is shown and the combo is
                // disabled, so the list is never empty but nothing can be chosen.
                uspsAccountComboBox.DataSource = new List<KeyValuePair<string, long>>
                {
                    new KeyValuePair<string, long>(" ".PadRight(padding), 0)
                };
                uspsAccountComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base is disposed in every case, also when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout names the base's groups and controls under their own names: the from group is the base's accounts
        /// group (its sender row the base's row there), the shipment group its options group, the insurance group its
        /// common group, the contents and output groups its package and label groups, and the returns group its returns
        /// group with the base's return rows
        /// </summary>
        private void JoinBaseControls()
        {
            AddReturnRows();
            // These assignments only copy references, so moving or resizing through the aliases
            // changes the base's own controls.
            ProfileControl = rootLayoutPanel;
            fromGroupBox = accountsGroup;
            senderStateCheckBox = resetGroup;
            senderLabel = reset;
            senderCombo = resetLabel;
            shipmentGroupBox = optionsGroup;
            insuranceGroupBox = commonGroup;
            contentsGroupBox = packageGroup;
            outputGroupBox = labelGroup;
            returnsGroupBox = returnsGroup;
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.uspsAccountLabel = new Label();
            this.uspsAccountComboBox = new ComboBox();
            this.uspsAccountCheckbox = new CheckBox();
            this.hidePostageCheckbox = new CheckBox();
            this.hidePostageTextbox = new CheckBox();
            this.hidePostageLabel = new Label();
            this.accountGroupBox = new EdgedGroupBox();
            this.addressValidationCheckBox = new CheckBox();
            this.addressValidationLabel = new Label();
            this.requireFullAddressValidationCheckbox = new CheckBox();
            this.memo1TokenTextbox = new TokenTextBox();
            this.memo1CheckBox = new CheckBox();
            this.labelFormatGroupBox = new EdgedGroupBox();
            this.labelFormatSelector = new ServiceEditorControl();
            this.labelFormatCheckBox = new CheckBox();
            this.memo2TokenTextbox = new TokenTextBox();
            this.memo3TokenTextbox = new TokenTextBox();
            this.memo3Label = new Label();
            this.memo2Label = new Label();
            this.memo1Label = new Label();
            this.memo3CheckBox = new CheckBox();
            this.memo2CheckBox = new CheckBox();
            this.fromGroupBox.SuspendLayout();
            this.shipmentGroupBox.SuspendLayout();
            this.ProfileControl.SuspendLayout();
            this.returnsGroupBox.SuspendLayout();
            this.insuranceGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.returnProfileInfoIcon)).BeginInit();
            this.accountGroupBox.SuspendLayout();
            this.labelFormatGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fromGroupBox
            // 
            this.fromGroupBox.Controls.Add(this.uspsAccountLabel);
            this.fromGroupBox.Controls.Add(this.uspsAccountComboBox);
            this.fromGroupBox.Controls.Add(this.uspsAccountCheckbox);
            this.fromGroupBox.Size = new Size(383, 75);
            this.fromGroupBox.Controls.SetChildIndex(this.uspsAccountCheckbox, 0);
            this.fromGroupBox.Controls.SetChildIndex(this.senderStateCheckBox, 0);
            this.fromGroupBox.Controls.SetChildIndex(this.uspsAccountComboBox, 0);
            this.fromGroupBox.Controls.SetChildIndex(this.uspsAccountLabel, 0);
            this.fromGroupBox.Controls.SetChildIndex(this.senderCombo, 0);
            this.fromGroupBox.Controls.SetChildIndex(this.senderLabel, 0);
            // 
            // shipmentGroupBox
            // 
            this.shipmentGroupBox.Controls.Add(this.memo3CheckBox);
            this.shipmentGroupBox.Controls.Add(this.memo2CheckBox);
            this.shipmentGroupBox.Controls.Add(this.memo3Label);
            this.shipmentGroupBox.Controls.Add(this.memo2Label);
            this.shipmentGroupBox.Controls.Add(this.memo1Label);
            this.shipmentGroupBox.Controls.Add(this.memo3TokenTextbox);
            this.shipmentGroupBox.Controls.Add(this.memo2TokenTextbox);
            this.shipmentGroupBox.Controls.Add(this.memo1CheckBox);
            this.shipmentGroupBox.Controls.Add(this.memo1TokenTextbox);
            this.shipmentGroupBox.Controls.Add(this.hidePostageTextbox);
            this.shipmentGroupBox.Controls.Add(this.hidePostageLabel);
            this.shipmentGroupBox.Controls.Add(this.hidePostageCheckbox);
            this.shipmentGroupBox.Location = new Point(8, 144);
            this.shipmentGroupBox.Size = new Size(383, 385);
            this.shipmentGroupBox.TabIndex = 2;
            this.shipmentGroupBox.Controls.SetChildIndex(this.hidePostageCheckbox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.hidePostageLabel, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.hidePostageTextbox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo1TokenTextbox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo1CheckBox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo2TokenTextbox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo3TokenTextbox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo1Label, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo2Label, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo3Label, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo2CheckBox, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.memo3CheckBox, 0);
            // 
            // senderStateCheckBox
            // 
            this.senderStateCheckBox.Location = new Point(9, 47);
            this.senderStateCheckBox.TabIndex = 2;
            // 
            // senderLabel
            // 
            this.senderLabel.Location = new Point(65, 47);
            // 
            // senderCombo
            // 
            this.senderCombo.Location = new Point(110, 44);
            this.senderCombo.TabIndex = 3;
            // 
            // contentsGroupBox
            // 
            this.contentsGroupBox.Location = new Point(8, 676);
            this.contentsGroupBox.Size = new Size(400, 133);
            this.contentsGroupBox.TabIndex = 5;
            // 
            // ProfileControl
            // 
            this.ProfileControl.Controls.Add(this.accountGroupBox);
            this.ProfileControl.Controls.Add(this.labelFormatGroupBox);
            this.ProfileControl.Size = new Size(431, 1001);
            this.ProfileControl.Controls.SetChildIndex(this.outputGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.insuranceGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.labelFormatGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.returnsGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.shipmentGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.fromGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.contentsGroupBox, 0);
            this.ProfileControl.Controls.SetChildIndex(this.accountGroupBox, 0);
            // 
            // returnsGroupBox
            // 
            this.returnsGroupBox.Location = new Point(8, 869);
            this.returnsGroupBox.Size = new Size(383, 117);
            this.returnsGroupBox.TabIndex = 7;
            this.returnsGroupBox.Controls.SetChildIndex(this.returnShipmentLabel, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.includeReturn, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.includeReturnLabel, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.includeReturnState, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.applyReturnProfileState, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.returnProfileInfoIcon, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.applyReturnProfileLabel, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.applyReturnProfile, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.returnShipment, 0);
            this.returnsGroupBox.Controls.SetChildIndex(this.returnShipmentState, 0);
            // 
            // insuranceGroupBox
            // 
            this.insuranceGroupBox.Location = new Point(8, 590);
            this.insuranceGroupBox.Size = new Size(400, 82);
            this.insuranceGroupBox.TabIndex = 4;
            this.insuranceGroupBox.Controls.SetChildIndex(this.insuranceControl, 0);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Location = new Point(8, 814);
            this.outputGroupBox.Size = new Size(400, 53);
            this.outputGroupBox.TabIndex = 6;
            // 
            // uspsAccountLabel
            // 
            this.uspsAccountLabel.AutoSize = true;
            this.uspsAccountLabel.Location = new Point(52, 20);
            this.uspsAccountLabel.Name = "";
            this.uspsAccountLabel.Size = new Size(50, 13);
            this.uspsAccountLabel.TabIndex = 14;
            this.uspsAccountLabel.Text = "";
            // 
            // uspsAccountComboBox
            // 
            this.uspsAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.uspsAccountComboBox.FormattingEnabled = true;
            this.uspsAccountComboBox.Location = new Point(110, 17);
            this.uspsAccountComboBox.Name = "";
            this.uspsAccountComboBox.Size = new Size(144, 21);
            this.uspsAccountComboBox.TabIndex = 1;
            // 
            // uspsAccountCheckbox
            // 
            this.uspsAccountCheckbox.AutoSize = true;
            this.uspsAccountCheckbox.Location = new Point(9, 20);
            this.uspsAccountCheckbox.Name = "";
            this.uspsAccountCheckbox.Size = new Size(15, 14);
            this.uspsAccountCheckbox.TabIndex = 0;
            this.uspsAccountCheckbox.UseVisualStyleBackColor = true;
            // 
            // hidePostageCheckbox
            // 
            this.hidePostageCheckbox.AutoSize = true;
            this.hidePostageCheckbox.Location = new Point(9, 238);
            this.hidePostageCheckbox.Name = "";
            this.hidePostageCheckbox.Size = new Size(15, 14);
            this.hidePostageCheckbox.TabIndex = 13;
            this.hidePostageCheckbox.UseVisualStyleBackColor = true;
            // 
            // hidePostageTextbox
            // 
            this.hidePostageTextbox.AutoSize = true;
            this.hidePostageTextbox.BackColor = Color.Transparent;
            this.hidePostageTextbox.Location = new Point(110, 238);
            this.hidePostageTextbox.Name = "";
            this.hidePostageTextbox.Size = new Size(89, 17);
            this.hidePostageTextbox.TabIndex = 14;
            this.hidePostageTextbox.Text = "";
            this.hidePostageTextbox.UseVisualStyleBackColor = false;
            // 
            // hidePostageLabel
            // 
            this.hidePostageLabel.AutoSize = true;
            this.hidePostageLabel.BackColor = Color.Transparent;
            this.hidePostageLabel.Location = new Point(56, 239);
            this.hidePostageLabel.Name = "";
            this.hidePostageLabel.Size = new Size(45, 13);
            this.hidePostageLabel.TabIndex = 68;
            this.hidePostageLabel.Text = "";
            // 
            // accountGroupBox
            // 
            this.accountGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.accountGroupBox.Controls.Add(this.addressValidationCheckBox);
            this.accountGroupBox.Controls.Add(this.addressValidationLabel);
            this.accountGroupBox.Controls.Add(this.requireFullAddressValidationCheckbox);
            this.accountGroupBox.Location = new Point(8, 86);
            this.accountGroupBox.Name = "";
            this.accountGroupBox.Size = new Size(383, 52);
            this.accountGroupBox.TabIndex = 1;
            this.accountGroupBox.TabStop = false;
            this.accountGroupBox.Text = "";
            // 
            // addressValidationCheckBox
            // 
            this.addressValidationCheckBox.AutoSize = true;
            this.addressValidationCheckBox.Location = new Point(110, 23);
            this.addressValidationCheckBox.Name = "";
            this.addressValidationCheckBox.Size = new Size(198, 17);
            this.addressValidationCheckBox.TabIndex = 1;
            this.addressValidationCheckBox.Text = "";
            this.addressValidationCheckBox.UseVisualStyleBackColor = true;
            // 
            // addressValidationLabel
            // 
            this.addressValidationLabel.AutoSize = true;
            this.addressValidationLabel.Location = new Point(47, 23);
            this.addressValidationLabel.Name = "";
            this.addressValidationLabel.Size = new Size(57, 13);
            this.addressValidationLabel.TabIndex = 15;
            this.addressValidationLabel.Text = "";
            // 
            // requireFullAddressValidationCheckbox
            // 
            this.requireFullAddressValidationCheckbox.AutoSize = true;
            this.requireFullAddressValidationCheckbox.Checked = true;
            this.requireFullAddressValidationCheckbox.CheckState = CheckState.Checked;
            this.requireFullAddressValidationCheckbox.Location = new Point(9, 23);
            this.requireFullAddressValidationCheckbox.Name = "";
            this.requireFullAddressValidationCheckbox.Size = new Size(15, 14);
            this.requireFullAddressValidationCheckbox.TabIndex = 0;
            this.requireFullAddressValidationCheckbox.UseVisualStyleBackColor = true;
            // 
            // memo1TokenTextbox
            // 
            this.memo1TokenTextbox.Location = new Point(107, 261);
            this.memo1TokenTextbox.SetMaxLength(32767);
            this.memo1TokenTextbox.Name = "";
            this.memo1TokenTextbox.Size = new Size(210, 21);
            this.memo1TokenTextbox.TabIndex = 16;
            // 
            // memo1CheckBox
            // 
            this.memo1CheckBox.AutoSize = true;
            this.memo1CheckBox.Checked = true;
            this.memo1CheckBox.CheckState = CheckState.Checked;
            this.memo1CheckBox.Location = new Point(9, 265);
            this.memo1CheckBox.Name = "";
            this.memo1CheckBox.Size = new Size(15, 14);
            this.memo1CheckBox.TabIndex = 15;
            this.memo1CheckBox.UseVisualStyleBackColor = true;
            // 
            // labelFormatGroupBox
            // 
            this.labelFormatGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelFormatGroupBox.Controls.Add(this.labelFormatSelector);
            this.labelFormatGroupBox.Controls.Add(this.labelFormatCheckBox);
            this.labelFormatGroupBox.Location = new Point(6, 535);
            this.labelFormatGroupBox.Name = "";
            this.labelFormatGroupBox.Size = new Size(383, 58);
            this.labelFormatGroupBox.TabIndex = 3;
            this.labelFormatGroupBox.TabStop = false;
            this.labelFormatGroupBox.Text = "";
            // 
            // labelFormatSelector
            // 
            this.labelFormatSelector.Font = new Font("", 8.25f);
            this.labelFormatSelector.Location = new Point(35, 22);
            this.labelFormatSelector.Name = "";
            this.labelFormatSelector.Size = new Size(267, 21);
            this.labelFormatSelector.SetSuspended(false);
            this.labelFormatSelector.TabIndex = 1;
            // 
            // labelFormatCheckBox
            // 
            this.labelFormatCheckBox.AutoSize = true;
            this.labelFormatCheckBox.Location = new Point(9, 25);
            this.labelFormatCheckBox.Name = "";
            this.labelFormatCheckBox.Size = new Size(15, 14);
            this.labelFormatCheckBox.TabIndex = 0;
            this.labelFormatCheckBox.UseVisualStyleBackColor = true;
            // 
            // memo2TokenTextbox
            // 
            this.memo2TokenTextbox.Location = new Point(107, 288);
            this.memo2TokenTextbox.SetMaxLength(32767);
            this.memo2TokenTextbox.Name = "";
            this.memo2TokenTextbox.Size = new Size(210, 21);
            this.memo2TokenTextbox.TabIndex = 18;
            // 
            // memo3TokenTextbox
            // 
            this.memo3TokenTextbox.Location = new Point(107, 315);
            this.memo3TokenTextbox.SetMaxLength(32767);
            this.memo3TokenTextbox.Name = "";
            this.memo3TokenTextbox.Size = new Size(210, 21);
            this.memo3TokenTextbox.TabIndex = 20;
            // 
            // memo3Label
            // 
            this.memo3Label.Location = new Point(54, 315);
            this.memo3Label.Name = "";
            this.memo3Label.Size = new Size(50, 21);
            this.memo3Label.TabIndex = 78;
            this.memo3Label.Text = "";
            this.memo3Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // memo2Label
            // 
            this.memo2Label.Location = new Point(54, 288);
            this.memo2Label.Name = "";
            this.memo2Label.Size = new Size(50, 21);
            this.memo2Label.TabIndex = 77;
            this.memo2Label.Text = "";
            this.memo2Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // memo1Label
            // 
            this.memo1Label.Location = new Point(54, 261);
            this.memo1Label.Name = "";
            this.memo1Label.Size = new Size(50, 21);
            this.memo1Label.TabIndex = 76;
            this.memo1Label.Text = "";
            this.memo1Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // memo3CheckBox
            // 
            this.memo3CheckBox.AutoSize = true;
            this.memo3CheckBox.Checked = true;
            this.memo3CheckBox.CheckState = CheckState.Checked;
            this.memo3CheckBox.Location = new Point(9, 319);
            this.memo3CheckBox.Name = "";
            this.memo3CheckBox.Size = new Size(15, 14);
            this.memo3CheckBox.TabIndex = 19;
            this.memo3CheckBox.UseVisualStyleBackColor = true;
            // 
            // memo2CheckBox
            // 
            this.memo2CheckBox.AutoSize = true;
            this.memo2CheckBox.Checked = true;
            this.memo2CheckBox.CheckState = CheckState.Checked;
            this.memo2CheckBox.Location = new Point(9, 292);
            this.memo2CheckBox.Name = "";
            this.memo2CheckBox.Size = new Size(15, 14);
            this.memo2CheckBox.TabIndex = 17;
            this.memo2CheckBox.UseVisualStyleBackColor = true;
            // 
            // UspsExpress1ProfilePanel
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "";
            this.Size = new Size(439, 1027);
            this.fromGroupBox.ResumeLayout(false);
            this.fromGroupBox.PerformLayout();
            this.shipmentGroupBox.ResumeLayout(false);
            this.shipmentGroupBox.PerformLayout();
            this.ProfileControl.ResumeLayout(false);
            this.returnsGroupBox.ResumeLayout(false);
            this.returnsGroupBox.PerformLayout();
            this.insuranceGroupBox.ResumeLayout(false);
            this.insuranceGroupBox.PerformLayout();
            ((ISupportInitialize)(this.returnProfileInfoIcon)).EndInit();
            this.accountGroupBox.ResumeLayout(false);
            this.accountGroupBox.PerformLayout();
            this.labelFormatGroupBox.ResumeLayout(false);
            this.labelFormatGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
