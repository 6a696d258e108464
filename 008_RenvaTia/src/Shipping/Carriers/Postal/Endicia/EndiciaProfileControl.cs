/*
 * Provides the profile editor registered for both Endicia and Express1Endicia shipment types. The
 * constructor points this class's group and row fields at the base layout's controls and lays out
 * the Endicia rows. It then hides the scan based return row when the license check fails.
 * LoadProfile picks the account mode from the shipment type, fills the drop-downs, and binds each
 * option to its profile field through the base's BindControl. The endiciaMode field is shared
 * between LoadProfile and LoadAccounts, so the mode must be set before the accounts are loaded.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Profiles;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Editions;
using RenvaTia.ApplicationCore.Licensing;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Editing;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Control for editing Endicia options
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaProfileControl : PostalProfileControlBase
    {
        /// <summary>
        /// Account mode passed to EndiciaAccountLoader.GetAccounts. LoadProfile sets it to
        /// Express12 for Express1Endicia profiles; for other types it keeps its current value,
        /// which is the enum default on a new control.
        /// </summary>
        private EndiciaMode endiciaMode;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaProfileControl()
        {
            // JoinBaseControls must run before InitializeComponent, because the layout code calls
            // SuspendLayout, Controls.Add and SetChildIndex on groupsPanel, originGroupBox and the
            // other joined fields, and those stay null until JoinBaseControls assigns them.
            JoinBaseControls();
            InitializeComponent();

            // the base keeps the laid-out colours with PersistColors; there is no InitializeLoadedControl
            CarrierProfileBase.PersistColors(groupsPanel);

            // Without the scan based return license the two scan based controls are hidden here,
            // and LoadProfile skips binding them by the same check, so the row is neither shown
            // nor bound.
            if (!HasScanBasedReturnLicense())
            {
                enableScanBasedReturn.Visible = false;
                scanBasedReturn.Visible = false;

                // Shrinks the group by the space the hidden row took below copiesNumeric. For
                // example, if scanBasedReturn ends at 125 and copiesNumeric at 90, the 141-high
                // group drops to 106.
                scanBasedGroupBox.Height -= (scanBasedReturn.Bottom - copiesNumeric.Bottom);
            }
        }

        /// <summary>
        /// Load the profile to be edited
        /// </summary>
        // the profile controls load a profile through LoadProfile (CarrierProfileBase); there is no LoadShippingProfile
        public override void LoadProfile(ShippingProfileEntity profile)
        {
            // Must run before LoadAccounts, which reads endiciaMode; only Express1Endicia sets it,
            // so other types leave the field unchanged.
            if (profile.ShipmentType == ShipmentTypeCode.Express1Endicia)
            {
                endiciaMode = EndiciaMode.Express12;
            }

            base.LoadProfile(profile);

            // the insurance control's provider text is its check box's text (SetCheckBoxText); there is no SetProviderText
            if (EndiciaInsuranceCheck.IsInsuranceActive())
            {
                insuranceControl.SetCheckBoxText("Postage:");
            }

            // The account, sort type and entry facility drop-downs get their items before the
            // BindControl calls below bind them to profile fields.
            LoadAccounts();
            EnumDescriptions.BindComboBox<PostalAttributeKind>(sortType);
            EnumDescriptions.BindComboBox<PostalEntryFacility>(entryFacility);
            // Endicia-only settings are read from profile.Postal.Endicia, and the shared postal
            // ones (no postage, memos, sort type, entry facility) from profile.Postal. Each
            // BindControl pairs a field with its enable check box, its editor and, where given,
            // its label.
            EndiciaProfileEntity endiciaProfile = profile.Postal.Endicia;
            // the base binds a setting with BindControl; there is no LoadProfileSetting
            BindControl(endiciaProfile, EndiciaProfileFields.EndiciaAccountID, enableEndiciaAccount, endiciaAccount, accountLabel);
            BindControl(endiciaProfile, EndiciaProfileFields.StealthPostage, enableStealthPostage, stealthPostage, stealthPostageLabel);
            BindControl(profile.Postal, PostalProfileFields.NoPostage, enableNoPostage, noPostage, noPostageLabel);
            BindControl(profile.Postal, PostalProfileFields.Memo1, enableMemo1, memo1, memo1Label);
            BindControl(profile.Postal, PostalProfileFields.Memo2, enableMemo2, memo2, memo2Label);
            BindControl(profile.Postal, PostalProfileFields.Memo3, enableMemo3, memo3, memo3Label);
            BindControl(endiciaProfile, EndiciaProfileFields.ReferenceID, enableReferenceID, ReferenceID, ReferenceIDLabel);
            BindControl(endiciaProfile, EndiciaProfileFields.ReferenceID2, enableReferenceID2, ReferenceID2, ReferenceID2Label);
            BindControl(endiciaProfile, EndiciaProfileFields.ReferenceID3, enableReferenceID3, ReferenceID3, ReferenceID3Label);
            BindControl(endiciaProfile, EndiciaProfileFields.ReferenceID4, enableReferenceID4, ReferenceID4, ReferenceID4Label);
            BindControl(endiciaProfile, EndiciaProfileFields.GroupCode, enableGroupCode, groupCode, groupCodeLabel);
            // Same license check as the constructor, so the scan based controls are bound and
            // linked only when they are visible.
            if (HasScanBasedReturnLicense())
            {
                BindControl(endiciaProfile, EndiciaProfileFields.ScanBasedReturn, enableScanBasedReturn, scanBasedReturn);
                // a scan based return is an option of a return shipment (EndiciaShipmentType.IsScanBasedReturnEnabled): the base
                // links a child option with LinkCheckboxEnablement; there is no UpdateScanBasedReturn
                LinkCheckboxEnablement(enableReturnShipment, returnShipment, enableScanBasedReturn, scanBasedReturn);
            }

            BindControl(profile.Postal, PostalProfileFields.SortType, enableSortType, sortType, sortTypeLabel);
            BindControl(profile.Postal, PostalProfileFields.EntryFacility, enableEntryFacility, entryFacility, entryFacilityLabel);

            // Label format binds to ShippingProfileFields on the top-level profile rather than to
            // the postal or Endicia entity.
            BindControl(profile, ShippingProfileFields.RequestedLabelFormat, labelFormatCheckBox, labelFormatEditor);
            BindReturnRows(profile);
        }

        /// <summary>
        /// Load the Endicia accounts into the account drop down
        /// </summary>
        private void LoadAccounts()
        {
            // Items are KeyValuePair<string, long>, so the combo shows Key (the account
            // description) and returns Value (EndiciaAccountID) as its selected value.
            endiciaAccount.DisplayMember = "Key";
            endiciaAccount.ValueMember = "Value";

            // GetAccounts is called once for the count and again for the list. With two accounts
            // the list holds two (Description, EndiciaAccountID) pairs and the combo stays
            // enabled.
            if (EndiciaAccountLoader.GetAccounts(endiciaMode).Count > 0)
            {
                endiciaAccount.DataSource = EndiciaAccountLoader.GetAccounts(endiciaMode).Select(x => new KeyValuePair<string, long>(x.Description, x.EndiciaAccountID)).ToList();
                endiciaAccount.Enabled = true;
            }
            else
            {
                // With no accounts, a single "No Account" entry with ID 0 fills the list and the
                // combo is disabled, so 0 is the only value it can give.
                endiciaAccount.DataSource = new List<KeyValuePair<string, long>>()
                    {
                        new KeyValuePair<string, long>("No Account", 0),
                    };
                endiciaAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Indicates if the user has scan based return enabled through their account
        /// </summary>
        private static bool HasScanBasedReturnLicense()
        {
            // Each call opens and disposes its own lifetime scope to resolve LicenseService. It
            // returns true only when GetFeatureEdition for EndiciaScanBasedReturns gives
            // EditionCheckResult.None.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                LicenseService licenseService = lifetimeScope.Resolve<LicenseService>();
                // the license service answers a feature's edition with GetFeatureEdition; there is no CheckRestriction
                return licenseService.GetFeatureEdition(EditionFeature.EndiciaScanBasedReturns, null) == EditionCheckResult.None;
            }
        }

        /// <summary>
        /// Called when disposing
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that was passed to fieldLengthProvider, then lets the base
            // dispose the rest of the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout names the base's groups and controls under their own names: the origin group is the base's accounts
        /// group (its origin row the base's row there), the shipment group its options group, the insurance group its
        /// common group, the customs and content groups its package and label groups, and the scan based group its returns
        /// group with the base's return rows
        /// </summary>
        private void JoinBaseControls()
        {
            // AddReturnRows runs before the assignments below, which copy rootLayoutPanel,
            // accountsGroup and the other names into this class's own fields.
            AddReturnRows();
            groupsPanel = rootLayoutPanel;
            originGroupBox = accountsGroup;
            // The three origin fields take resetGroup, reset and resetLabel in that order, so
            // originLabel refers to reset and origin to resetLabel. InitializeComponent then moves
            // them to y 47 and 44.
            enableOrigin = resetGroup;
            originLabel = reset;
            origin = resetLabel;
            shipmentGroupBox = optionsGroup;
            insuranceGroupBox = commonGroup;
            customsGroupBox = packageGroup;
            contentGroupBox = labelGroup;
            scanBasedGroupBox = returnsGroup;
            enableReturnShipment = returnShipmentState;
            enableIncludeReturn = includeReturnState;
            enableReturnProfile = applyReturnProfileState;
            returnProfileLabel = applyReturnProfileLabel;
            // Here returnProfileNumeric is a PictureBox, enableCopies a Label and copiesNumeric a
            // CheckBox. The constructor uses copiesNumeric.Bottom to size the scan based group.
            returnProfileNumeric = returnProfileInfoIcon;
            enableCopies = returnShipmentLabel;
            copiesNumeric = applyReturnProfile;
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accountLabel = new System.Windows.Forms.Label();
            this.endiciaAccount = new System.Windows.Forms.ComboBox();
            this.enableEndiciaAccount = new System.Windows.Forms.CheckBox();
            this.enableStealthPostage = new System.Windows.Forms.CheckBox();
            this.stealthPostage = new System.Windows.Forms.CheckBox();
            this.stealthPostageLabel = new System.Windows.Forms.Label();
            this.noPostage = new System.Windows.Forms.CheckBox();
            this.noPostageLabel = new System.Windows.Forms.Label();
            this.enableNoPostage = new System.Windows.Forms.CheckBox();
            this.rubberStampGroupBox = new EdgedGroupBox();
            this.enableGroupCode = new System.Windows.Forms.CheckBox();
            this.groupCodeLabel = new System.Windows.Forms.Label();
            this.groupCode = new TokenTextBox();
            this.ReferenceID4Label = new System.Windows.Forms.Label();
            this.enableReferenceID4 = new System.Windows.Forms.CheckBox();
            this.ReferenceID3Label = new System.Windows.Forms.Label();
            this.enableReferenceID3 = new System.Windows.Forms.CheckBox();
            this.enableReferenceID2 = new System.Windows.Forms.CheckBox();
            this.ReferenceID2Label = new System.Windows.Forms.Label();
            this.ReferenceID4 = new TokenTextBox();
            this.ReferenceID3 = new TokenTextBox();
            this.ReferenceID2 = new TokenTextBox();
            this.enableReferenceID = new System.Windows.Forms.CheckBox();
            this.enableMemo3 = new System.Windows.Forms.CheckBox();
            this.enableMemo2 = new System.Windows.Forms.CheckBox();
            this.enableMemo1 = new System.Windows.Forms.CheckBox();
            this.referenceInfoLabel = new System.Windows.Forms.Label();
            this.ReferenceID = new TokenTextBox();
            this.ReferenceIDLabel = new System.Windows.Forms.Label();
            this.memoInfoLabel = new System.Windows.Forms.Label();
            this.memo3 = new TokenTextBox();
            this.memo3Label = new System.Windows.Forms.Label();
            this.memo2 = new TokenTextBox();
            this.memo2Label = new System.Windows.Forms.Label();
            this.memo1 = new TokenTextBox();
            this.memo1Label = new System.Windows.Forms.Label();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.sortingGroupBox = new EdgedGroupBox();
            this.entryFacilityLabel = new System.Windows.Forms.Label();
            this.entryFacility = new System.Windows.Forms.ComboBox();
            this.enableEntryFacility = new System.Windows.Forms.CheckBox();
            this.sortTypeLabel = new System.Windows.Forms.Label();
            this.sortType = new System.Windows.Forms.ComboBox();
            this.enableSortType = new System.Windows.Forms.CheckBox();
            this.scanBasedReturn = new System.Windows.Forms.CheckBox();
            this.enableScanBasedReturn = new System.Windows.Forms.CheckBox();
            this.labelFormatGroupBox = new EdgedGroupBox();
            this.labelFormatEditor = new ServiceEditorControl();
            this.labelFormatCheckBox = new System.Windows.Forms.CheckBox();
            this.originGroupBox.SuspendLayout();
            this.shipmentGroupBox.SuspendLayout();
            this.groupsPanel.SuspendLayout();
            this.scanBasedGroupBox.SuspendLayout();
            this.insuranceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.returnProfileNumeric)).BeginInit();
            this.rubberStampGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).BeginInit();
            this.sortingGroupBox.SuspendLayout();
            this.labelFormatGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // originGroupBox
            // 
            this.originGroupBox.Controls.Add(this.accountLabel);
            this.originGroupBox.Controls.Add(this.endiciaAccount);
            this.originGroupBox.Controls.Add(this.enableEndiciaAccount);
            this.originGroupBox.Size = new System.Drawing.Size(606, 82);
            this.originGroupBox.Controls.SetChildIndex(this.enableEndiciaAccount, 0);
            this.originGroupBox.Controls.SetChildIndex(this.enableOrigin, 0);
            this.originGroupBox.Controls.SetChildIndex(this.endiciaAccount, 0);
            this.originGroupBox.Controls.SetChildIndex(this.accountLabel, 0);
            this.originGroupBox.Controls.SetChildIndex(this.origin, 0);
            this.originGroupBox.Controls.SetChildIndex(this.originLabel, 0);
            // 
            // shipmentGroupBox
            // 
            this.shipmentGroupBox.Controls.Add(this.enableNoPostage);
            this.shipmentGroupBox.Controls.Add(this.noPostage);
            this.shipmentGroupBox.Controls.Add(this.noPostageLabel);
            this.shipmentGroupBox.Controls.Add(this.stealthPostage);
            this.shipmentGroupBox.Controls.Add(this.stealthPostageLabel);
            this.shipmentGroupBox.Controls.Add(this.enableStealthPostage);
            this.shipmentGroupBox.Location = new System.Drawing.Point(8, 94);
            this.shipmentGroupBox.Size = new System.Drawing.Size(606, 285);
            this.shipmentGroupBox.Controls.SetChildIndex(this.enableStealthPostage, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.stealthPostageLabel, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.stealthPostage, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.noPostageLabel, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.noPostage, 0);
            this.shipmentGroupBox.Controls.SetChildIndex(this.enableNoPostage, 0);
            // 
            // enableOrigin
            // 
            this.enableOrigin.Location = new System.Drawing.Point(9, 47);
            this.enableOrigin.TabIndex = 2;
            // 
            // originLabel
            // 
            this.originLabel.Location = new System.Drawing.Point(65, 47);
            // 
            // origin
            // 
            this.origin.Location = new System.Drawing.Point(110, 44);
            this.origin.TabIndex = 3;
            // 
            // customsGroupBox
            // 
            this.customsGroupBox.Location = new System.Drawing.Point(8, 696);
            this.customsGroupBox.Size = new System.Drawing.Size(520, 105);
            this.customsGroupBox.TabIndex = 4;
            // 
            // groupsPanel
            // 
            this.groupsPanel.Controls.Add(this.labelFormatGroupBox);
            this.groupsPanel.Controls.Add(this.rubberStampGroupBox);
            this.groupsPanel.Controls.Add(this.sortingGroupBox);
            this.groupsPanel.Size = new System.Drawing.Size(534, 1550);
            this.groupsPanel.Controls.SetChildIndex(this.sortingGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.scanBasedGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.contentGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.rubberStampGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.customsGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.insuranceGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.labelFormatGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.shipmentGroupBox, 0);
            this.groupsPanel.Controls.SetChildIndex(this.originGroupBox, 0);
            // 
            // scanBasedGroupBox
            // 
            this.scanBasedGroupBox.Controls.Add(this.enableScanBasedReturn);
            this.scanBasedGroupBox.Controls.Add(this.scanBasedReturn);
            this.scanBasedGroupBox.Location = new System.Drawing.Point(8, 1339);
            this.scanBasedGroupBox.Size = new System.Drawing.Size(554, 141);
            this.scanBasedGroupBox.TabIndex = 8;
            this.scanBasedGroupBox.Controls.SetChildIndex(this.enableCopies, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.enableReturnShipment, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.returnShipment, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.returnProfileNumeric, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.returnProfileLabel, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.enableReturnProfile, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.enableIncludeReturn, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.includeReturn, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.includeReturnLabel, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.copiesNumeric, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.scanBasedReturn, 0);
            this.scanBasedGroupBox.Controls.SetChildIndex(this.enableScanBasedReturn, 0);
            // 
            // insuranceGroupBox
            // 
            this.insuranceGroupBox.Location = new System.Drawing.Point(8, 541);
            this.insuranceGroupBox.Size = new System.Drawing.Size(725, 82);
            this.insuranceGroupBox.TabIndex = 3;
            this.insuranceGroupBox.Controls.SetChildIndex(this.insuranceControl, 0);
            // 
            // contentGroupBox
            // 
            this.contentGroupBox.Location = new System.Drawing.Point(8, 850);
            this.contentGroupBox.Size = new System.Drawing.Size(725, 53);
            this.contentGroupBox.TabIndex = 6;
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new System.Drawing.Point(52, 20);
            this.accountLabel.Name = "accountLabel";
            this.accountLabel.Size = new System.Drawing.Size(50, 13);
            this.accountLabel.TabIndex = 14;
            this.accountLabel.Text = "";
            // 
            // endiciaAccount
            // 
            this.endiciaAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endiciaAccount.FormattingEnabled = true;
            this.endiciaAccount.Location = new System.Drawing.Point(110, 17);
            this.endiciaAccount.Name = "endiciaAccount";
            this.endiciaAccount.Size = new System.Drawing.Size(206, 21);
            this.endiciaAccount.TabIndex = 1;
            // 
            // enableEndiciaAccount
            // 
            this.enableEndiciaAccount.AutoSize = true;
            this.enableEndiciaAccount.Location = new System.Drawing.Point(9, 20);
            this.enableEndiciaAccount.Name = "enableEndiciaAccount";
            this.enableEndiciaAccount.Size = new System.Drawing.Size(15, 14);
            this.enableEndiciaAccount.TabIndex = 0;
            this.enableEndiciaAccount.UseVisualStyleBackColor = true;
            // 
            // enableStealthPostage
            // 
            this.enableStealthPostage.AutoSize = true;
            this.enableStealthPostage.Location = new System.Drawing.Point(9, 278);
            this.enableStealthPostage.Name = "enableStealthPostage";
            this.enableStealthPostage.Size = new System.Drawing.Size(15, 14);
            this.enableStealthPostage.TabIndex = 13;
            this.enableStealthPostage.UseVisualStyleBackColor = true;
            // 
            // stealthPostage
            // 
            this.stealthPostage.AutoSize = true;
            this.stealthPostage.BackColor = System.Drawing.Color.Transparent;
            this.stealthPostage.Location = new System.Drawing.Point(110, 278);
            this.stealthPostage.Name = "stealthPostage";
            this.stealthPostage.Size = new System.Drawing.Size(89, 17);
            this.stealthPostage.TabIndex = 14;
            this.stealthPostage.Text = "";
            this.stealthPostage.UseVisualStyleBackColor = false;
            // 
            // stealthPostageLabel
            // 
            this.stealthPostageLabel.AutoSize = true;
            this.stealthPostageLabel.BackColor = System.Drawing.Color.Transparent;
            this.stealthPostageLabel.Location = new System.Drawing.Point(56, 278);
            this.stealthPostageLabel.Name = "stealthPostageLabel";
            this.stealthPostageLabel.Size = new System.Drawing.Size(45, 13);
            this.stealthPostageLabel.TabIndex = 68;
            this.stealthPostageLabel.Text = "";
            // 
            // noPostage
            // 
            this.noPostage.BackColor = System.Drawing.Color.Transparent;
            this.noPostage.Location = new System.Drawing.Point(110, 295);
            this.noPostage.Name = "noPostage";
            this.noPostage.Size = new System.Drawing.Size(250, 17);
            this.noPostage.TabIndex = 16;
            this.noPostage.Text = "";
            this.noPostage.UseVisualStyleBackColor = false;
            // 
            // noPostageLabel
            // 
            this.noPostageLabel.AutoSize = true;
            this.noPostageLabel.BackColor = System.Drawing.Color.Transparent;
            this.noPostageLabel.Location = new System.Drawing.Point(35, 295);
            this.noPostageLabel.Name = "noPostageLabel";
            this.noPostageLabel.Size = new System.Drawing.Size(66, 13);
            this.noPostageLabel.TabIndex = 70;
            this.noPostageLabel.Text = "";
            // 
            // enableNoPostage
            // 
            this.enableNoPostage.AutoSize = true;
            this.enableNoPostage.Location = new System.Drawing.Point(9, 295);
            this.enableNoPostage.Name = "enableNoPostage";
            this.enableNoPostage.Size = new System.Drawing.Size(15, 14);
            this.enableNoPostage.TabIndex = 15;
            this.enableNoPostage.UseVisualStyleBackColor = true;
            // 
            // rubberStampGroupBox
            // 
            this.rubberStampGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rubberStampGroupBox.Controls.Add(this.enableGroupCode);
            this.rubberStampGroupBox.Controls.Add(this.groupCodeLabel);
            this.rubberStampGroupBox.Controls.Add(this.groupCode);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID4Label);
            this.rubberStampGroupBox.Controls.Add(this.enableReferenceID4);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID3Label);
            this.rubberStampGroupBox.Controls.Add(this.enableReferenceID3);
            this.rubberStampGroupBox.Controls.Add(this.enableReferenceID2);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID2Label);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID4);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID3);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID2);
            this.rubberStampGroupBox.Controls.Add(this.enableReferenceID);
            this.rubberStampGroupBox.Controls.Add(this.enableMemo3);
            this.rubberStampGroupBox.Controls.Add(this.enableMemo2);
            this.rubberStampGroupBox.Controls.Add(this.enableMemo1);
            this.rubberStampGroupBox.Controls.Add(this.referenceInfoLabel);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceID);
            this.rubberStampGroupBox.Controls.Add(this.ReferenceIDLabel);
            this.rubberStampGroupBox.Controls.Add(this.memoInfoLabel);
            this.rubberStampGroupBox.Controls.Add(this.memo3);
            this.rubberStampGroupBox.Controls.Add(this.memo3Label);
            this.rubberStampGroupBox.Controls.Add(this.memo2);
            this.rubberStampGroupBox.Controls.Add(this.memo2Label);
            this.rubberStampGroupBox.Controls.Add(this.memo1);
            this.rubberStampGroupBox.Controls.Add(this.memo1Label);
            this.rubberStampGroupBox.Location = new System.Drawing.Point(8, 906);
            this.rubberStampGroupBox.Name = "rubberStampGroupBox";
            this.rubberStampGroupBox.Size = new System.Drawing.Size(507, 304);
            this.rubberStampGroupBox.TabIndex = 5;
            this.rubberStampGroupBox.TabStop = false;
            this.rubberStampGroupBox.Text = "";
            // 
            // enableGroupCode
            // 
            this.enableGroupCode.AutoSize = true;
            this.enableGroupCode.Location = new System.Drawing.Point(9, 277);
            this.enableGroupCode.Name = "enableGroupCode";
            this.enableGroupCode.Size = new System.Drawing.Size(15, 14);
            this.enableGroupCode.TabIndex = 107;
            this.enableGroupCode.UseVisualStyleBackColor = true;
            // 
            // groupCodeLabel
            // 
            this.groupCodeLabel.AutoSize = true;
            this.groupCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.groupCodeLabel.Location = new System.Drawing.Point(63, 277);
            this.groupCodeLabel.Name = "groupCodeLabel";
            this.groupCodeLabel.Size = new System.Drawing.Size(68, 13);
            this.groupCodeLabel.TabIndex = 106;
            this.groupCodeLabel.Text = "";
            // 
            // groupCode
            // 
            this.groupCode.Location = new System.Drawing.Point(139, 277);
            this.groupCode.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.groupCode, EntityFieldLengthSource.EndiciaReference);
            this.groupCode.Name = "groupCode";
            this.groupCode.Size = new System.Drawing.Size(236, 21);
            this.groupCode.TabIndex = 105;
            // 
            // ReferenceID4Label
            // 
            this.ReferenceID4Label.AutoSize = true;
            this.ReferenceID4Label.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceID4Label.Location = new System.Drawing.Point(48, 243);
            this.ReferenceID4Label.Name = "ReferenceID4Label";
            this.ReferenceID4Label.Size = new System.Drawing.Size(84, 13);
            this.ReferenceID4Label.TabIndex = 104;
            this.ReferenceID4Label.Text = "";
            // 
            // enableReferenceID4
            // 
            this.enableReferenceID4.AutoSize = true;
            this.enableReferenceID4.Location = new System.Drawing.Point(9, 243);
            this.enableReferenceID4.Name = "enableReferenceID4";
            this.enableReferenceID4.Size = new System.Drawing.Size(15, 14);
            this.enableReferenceID4.TabIndex = 103;
            this.enableReferenceID4.UseVisualStyleBackColor = true;
            // 
            // ReferenceID3Label
            // 
            this.ReferenceID3Label.AutoSize = true;
            this.ReferenceID3Label.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceID3Label.Location = new System.Drawing.Point(48, 214);
            this.ReferenceID3Label.Name = "ReferenceID3Label";
            this.ReferenceID3Label.Size = new System.Drawing.Size(84, 13);
            this.ReferenceID3Label.TabIndex = 102;
            this.ReferenceID3Label.Text = "";
            // 
            // enableReferenceID3
            // 
            this.enableReferenceID3.AutoSize = true;
            this.enableReferenceID3.Location = new System.Drawing.Point(9, 214);
            this.enableReferenceID3.Name = "enableReferenceID3";
            this.enableReferenceID3.Size = new System.Drawing.Size(15, 14);
            this.enableReferenceID3.TabIndex = 101;
            this.enableReferenceID3.UseVisualStyleBackColor = true;
            // 
            // enableReferenceID2
            // 
            this.enableReferenceID2.AutoSize = true;
            this.enableReferenceID2.Location = new System.Drawing.Point(9, 187);
            this.enableReferenceID2.Name = "enableReferenceID2";
            this.enableReferenceID2.Size = new System.Drawing.Size(15, 14);
            this.enableReferenceID2.TabIndex = 100;
            this.enableReferenceID2.UseVisualStyleBackColor = true;
            // 
            // ReferenceID2Label
            // 
            this.ReferenceID2Label.AutoSize = true;
            this.ReferenceID2Label.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceID2Label.Location = new System.Drawing.Point(48, 184);
            this.ReferenceID2Label.Name = "ReferenceID2Label";
            this.ReferenceID2Label.Size = new System.Drawing.Size(84, 13);
            this.ReferenceID2Label.TabIndex = 99;
            this.ReferenceID2Label.Text = "";
            // 
            // ReferenceID4
            // 
            this.ReferenceID4.Location = new System.Drawing.Point(139, 236);
            this.ReferenceID4.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.ReferenceID4, EntityFieldLengthSource.EndiciaReference);
            this.ReferenceID4.Name = "ReferenceID4";
            this.ReferenceID4.Size = new System.Drawing.Size(236, 21);
            this.ReferenceID4.TabIndex = 98;
            // 
            // ReferenceID3
            // 
            this.ReferenceID3.Location = new System.Drawing.Point(139, 208);
            this.ReferenceID3.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.ReferenceID3, EntityFieldLengthSource.EndiciaReference);
            this.ReferenceID3.Name = "ReferenceID3";
            this.ReferenceID3.Size = new System.Drawing.Size(236, 21);
            this.ReferenceID3.TabIndex = 97;
            // 
            // ReferenceID2
            // 
            this.ReferenceID2.Location = new System.Drawing.Point(139, 181);
            this.ReferenceID2.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.ReferenceID2, EntityFieldLengthSource.EndiciaReference);
            this.ReferenceID2.Name = "ReferenceID2";
            this.ReferenceID2.Size = new System.Drawing.Size(236, 21);
            this.ReferenceID2.TabIndex = 96;
            // 
            // enableReferenceID
            // 
            this.enableReferenceID.AutoSize = true;
            this.enableReferenceID.Location = new System.Drawing.Point(9, 134);
            this.enableReferenceID.Name = "enableReferenceID";
            this.enableReferenceID.Size = new System.Drawing.Size(15, 14);
            this.enableReferenceID.TabIndex = 6;
            this.enableReferenceID.UseVisualStyleBackColor = true;
            // 
            // enableMemo3
            // 
            this.enableMemo3.AutoSize = true;
            this.enableMemo3.Location = new System.Drawing.Point(9, 74);
            this.enableMemo3.Name = "enableMemo3";
            this.enableMemo3.Size = new System.Drawing.Size(15, 14);
            this.enableMemo3.TabIndex = 4;
            this.enableMemo3.UseVisualStyleBackColor = true;
            // 
            // enableMemo2
            // 
            this.enableMemo2.AutoSize = true;
            this.enableMemo2.Location = new System.Drawing.Point(9, 46);
            this.enableMemo2.Name = "enableMemo2";
            this.enableMemo2.Size = new System.Drawing.Size(15, 14);
            this.enableMemo2.TabIndex = 2;
            this.enableMemo2.UseVisualStyleBackColor = true;
            // 
            // enableMemo1
            // 
            this.enableMemo1.AutoSize = true;
            this.enableMemo1.Location = new System.Drawing.Point(9, 20);
            this.enableMemo1.Name = "enableMemo1";
            this.enableMemo1.Size = new System.Drawing.Size(15, 14);
            this.enableMemo1.TabIndex = 0;
            this.enableMemo1.UseVisualStyleBackColor = true;
            // 
            // referenceInfoLabel
            // 
            this.referenceInfoLabel.AutoSize = true;
            this.referenceInfoLabel.BackColor = System.Drawing.Color.White;
            this.referenceInfoLabel.ForeColor = System.Drawing.Color.DimGray;
            this.referenceInfoLabel.Location = new System.Drawing.Point(125, 155);
            this.referenceInfoLabel.Name = "referenceInfoLabel";
            this.referenceInfoLabel.Size = new System.Drawing.Size(247, 13);
            this.referenceInfoLabel.TabIndex = 95;
            this.referenceInfoLabel.Text = "";
            // 
            // ReferenceID
            // 
            this.ReferenceID.Location = new System.Drawing.Point(139, 131);
            this.ReferenceID.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.ReferenceID, EntityFieldLengthSource.EndiciaReference);
            this.ReferenceID.Name = "ReferenceID";
            this.ReferenceID.Size = new System.Drawing.Size(236, 21);
            this.ReferenceID.TabIndex = 7;
            // 
            // ReferenceIDLabel
            // 
            this.ReferenceIDLabel.AutoSize = true;
            this.ReferenceIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIDLabel.Location = new System.Drawing.Point(58, 134);
            this.ReferenceIDLabel.Name = "ReferenceIDLabel";
            this.ReferenceIDLabel.Size = new System.Drawing.Size(75, 13);
            this.ReferenceIDLabel.TabIndex = 93;
            this.ReferenceIDLabel.Text = "";
            // 
            // memoInfoLabel
            // 
            this.memoInfoLabel.AutoSize = true;
            this.memoInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.memoInfoLabel.ForeColor = System.Drawing.Color.DimGray;
            this.memoInfoLabel.Location = new System.Drawing.Point(45, 96);
            this.memoInfoLabel.Name = "memoInfoLabel";
            this.memoInfoLabel.Size = new System.Drawing.Size(328, 13);
            this.memoInfoLabel.TabIndex = 92;
            this.memoInfoLabel.Text = "";
            // 
            // memo3
            // 
            this.memo3.Location = new System.Drawing.Point(139, 72);
            this.memo3.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo3, EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo3.Name = "memo3";
            this.memo3.Size = new System.Drawing.Size(236, 21);
            this.memo3.TabIndex = 5;
            // 
            // memo3Label
            // 
            this.memo3Label.AutoSize = true;
            this.memo3Label.BackColor = System.Drawing.Color.Transparent;
            this.memo3Label.Location = new System.Drawing.Point(48, 74);
            this.memo3Label.Name = "memo3Label";
            this.memo3Label.Size = new System.Drawing.Size(88, 13);
            this.memo3Label.TabIndex = 90;
            this.memo3Label.Text = "";
            // 
            // memo2
            // 
            this.memo2.Location = new System.Drawing.Point(139, 45);
            this.memo2.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo2, EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo2.Name = "memo2";
            this.memo2.Size = new System.Drawing.Size(236, 21);
            this.memo2.TabIndex = 3;
            // 
            // memo2Label
            // 
            this.memo2Label.AutoSize = true;
            this.memo2Label.BackColor = System.Drawing.Color.Transparent;
            this.memo2Label.Location = new System.Drawing.Point(48, 47);
            this.memo2Label.Name = "memo2Label";
            this.memo2Label.Size = new System.Drawing.Size(88, 13);
            this.memo2Label.TabIndex = 88;
            this.memo2Label.Text = "";
            // 
            // memo1
            // 
            this.memo1.Location = new System.Drawing.Point(139, 18);
            this.memo1.MaxLength = 32767;
            this.fieldLengthProvider.SetMaxLengthSource(this.memo1, EntityFieldLengthSource.EndiciaRubberStamp);
            this.memo1.Name = "memo1";
            this.memo1.Size = new System.Drawing.Size(236, 21);
            this.memo1.TabIndex = 1;
            // 
            // memo1Label
            // 
            this.memo1Label.AutoSize = true;
            this.memo1Label.BackColor = System.Drawing.Color.Transparent;
            this.memo1Label.Location = new System.Drawing.Point(48, 20);
            this.memo1Label.Name = "memo1Label";
            this.memo1Label.Size = new System.Drawing.Size(88, 13);
            this.memo1Label.TabIndex = 86;
            this.memo1Label.Text = "";
            // 
            // sortingGroupBox
            // 
            this.sortingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sortingGroupBox.Controls.Add(this.entryFacilityLabel);
            this.sortingGroupBox.Controls.Add(this.entryFacility);
            this.sortingGroupBox.Controls.Add(this.enableEntryFacility);
            this.sortingGroupBox.Controls.Add(this.sortTypeLabel);
            this.sortingGroupBox.Controls.Add(this.sortType);
            this.sortingGroupBox.Controls.Add(this.enableSortType);
            this.sortingGroupBox.Location = new System.Drawing.Point(8, 1210);
            this.sortingGroupBox.Name = "sortingGroupBox";
            this.sortingGroupBox.Size = new System.Drawing.Size(606, 90);
            this.sortingGroupBox.TabIndex = 7;
            this.sortingGroupBox.TabStop = false;
            this.sortingGroupBox.Text = "";
            // 
            // entryFacilityLabel
            // 
            this.entryFacilityLabel.AutoSize = true;
            this.entryFacilityLabel.Location = new System.Drawing.Point(46, 56);
            this.entryFacilityLabel.Name = "entryFacilityLabel";
            this.entryFacilityLabel.Size = new System.Drawing.Size(73, 13);
            this.entryFacilityLabel.TabIndex = 21;
            this.entryFacilityLabel.Text = "";
            // 
            // entryFacility
            // 
            this.entryFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entryFacility.FormattingEnabled = true;
            this.entryFacility.Location = new System.Drawing.Point(121, 53);
            this.entryFacility.Name = "entryFacility";
            this.entryFacility.Size = new System.Drawing.Size(206, 21);
            this.entryFacility.TabIndex = 3;
            // 
            // enableEntryFacility
            // 
            this.enableEntryFacility.AutoSize = true;
            this.enableEntryFacility.Location = new System.Drawing.Point(9, 56);
            this.enableEntryFacility.Name = "enableEntryFacility";
            this.enableEntryFacility.Size = new System.Drawing.Size(15, 14);
            this.enableEntryFacility.TabIndex = 2;
            this.enableEntryFacility.UseVisualStyleBackColor = true;
            // 
            // sortTypeLabel
            // 
            this.sortTypeLabel.AutoSize = true;
            this.sortTypeLabel.Location = new System.Drawing.Point(60, 29);
            this.sortTypeLabel.Name = "sortTypeLabel";
            this.sortTypeLabel.Size = new System.Drawing.Size(58, 13);
            this.sortTypeLabel.TabIndex = 17;
            this.sortTypeLabel.Text = "";
            // 
            // sortType
            // 
            this.sortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortType.FormattingEnabled = true;
            this.sortType.Location = new System.Drawing.Point(121, 26);
            this.sortType.Name = "sortType";
            this.sortType.Size = new System.Drawing.Size(206, 21);
            this.sortType.TabIndex = 1;
            // 
            // enableSortType
            // 
            this.enableSortType.AutoSize = true;
            this.enableSortType.Location = new System.Drawing.Point(9, 29);
            this.enableSortType.Name = "enableSortType";
            this.enableSortType.Size = new System.Drawing.Size(15, 14);
            this.enableSortType.TabIndex = 0;
            this.enableSortType.UseVisualStyleBackColor = true;
            // 
            // scanBasedReturn
            // 
            this.scanBasedReturn.AutoSize = true;
            this.scanBasedReturn.BackColor = System.Drawing.Color.Transparent;
            this.scanBasedReturn.Location = new System.Drawing.Point(71, 108);
            this.scanBasedReturn.Name = "scanBasedReturn";
            this.scanBasedReturn.Size = new System.Drawing.Size(127, 17);
            this.scanBasedReturn.TabIndex = 8;
            this.scanBasedReturn.Text = "";
            this.scanBasedReturn.UseVisualStyleBackColor = false;
            // 
            // enableScanBasedReturn
            // 
            this.enableScanBasedReturn.AutoSize = true;
            this.enableScanBasedReturn.Location = new System.Drawing.Point(9, 109);
            this.enableScanBasedReturn.Name = "enableScanBasedReturn";
            this.enableScanBasedReturn.Size = new System.Drawing.Size(15, 14);
            this.enableScanBasedReturn.TabIndex = 7;
            this.enableScanBasedReturn.UseVisualStyleBackColor = true;
            // 
            // labelFormatGroupBox
            // 
            this.labelFormatGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFormatGroupBox.Controls.Add(this.labelFormatEditor);
            this.labelFormatGroupBox.Controls.Add(this.labelFormatCheckBox);
            this.labelFormatGroupBox.Location = new System.Drawing.Point(8, 477);
            this.labelFormatGroupBox.Name = "labelFormatGroupBox";
            this.labelFormatGroupBox.Size = new System.Drawing.Size(606, 58);
            this.labelFormatGroupBox.TabIndex = 2;
            this.labelFormatGroupBox.TabStop = false;
            this.labelFormatGroupBox.Text = "";
            // 
            // labelFormatEditor
            // 
            this.labelFormatEditor.Font = new System.Drawing.Font("", 8.25F);
            this.labelFormatEditor.Location = new System.Drawing.Point(35, 22);
            this.labelFormatEditor.Name = "labelFormatEditor";
            this.labelFormatEditor.Size = new System.Drawing.Size(267, 21);
            this.labelFormatEditor.ShowSettings = false;
            this.labelFormatEditor.TabIndex = 1;
            // 
            // labelFormatCheckBox
            // 
            this.labelFormatCheckBox.AutoSize = true;
            this.labelFormatCheckBox.Location = new System.Drawing.Point(9, 25);
            this.labelFormatCheckBox.Name = "labelFormatCheckBox";
            this.labelFormatCheckBox.Size = new System.Drawing.Size(15, 14);
            this.labelFormatCheckBox.TabIndex = 0;
            this.labelFormatCheckBox.UseVisualStyleBackColor = true;
            // 
            // EndiciaProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EndiciaProfileControl";
            this.Size = new System.Drawing.Size(542, 1576);
            this.originGroupBox.ResumeLayout(false);
            this.originGroupBox.PerformLayout();
            this.shipmentGroupBox.ResumeLayout(false);
            this.shipmentGroupBox.PerformLayout();
            this.groupsPanel.ResumeLayout(false);
            this.scanBasedGroupBox.ResumeLayout(false);
            this.scanBasedGroupBox.PerformLayout();
            this.insuranceGroupBox.ResumeLayout(false);
            this.insuranceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.returnProfileNumeric)).EndInit();
            this.rubberStampGroupBox.ResumeLayout(false);
            this.rubberStampGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.fieldLengthProvider)).EndInit();
            this.sortingGroupBox.ResumeLayout(false);
            this.sortingGroupBox.PerformLayout();
            this.labelFormatGroupBox.ResumeLayout(false);
            this.labelFormatGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent, handed to fieldLengthProvider, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// groupsPanel through copiesNumeric are never created in this class. They hold the
        /// controls JoinBaseControls assigns, and InitializeComponent only adds to, moves, resizes
        /// and reorders them.
        /// </summary>
        private Panel groupsPanel;
        private EdgedGroupBox originGroupBox;
        private EdgedGroupBox shipmentGroupBox;
        private EdgedGroupBox insuranceGroupBox;
        private EdgedGroupBox customsGroupBox;
        private EdgedGroupBox contentGroupBox;
        private EdgedGroupBox scanBasedGroupBox;
        private CheckBox enableOrigin;
        private Control originLabel;
        private Control origin;
        private CheckBox enableReturnShipment;
        private CheckBox enableIncludeReturn;
        private CheckBox enableReturnProfile;
        private Label returnProfileLabel;
        private PictureBox returnProfileNumeric;
        private Label enableCopies;
        private CheckBox copiesNumeric;
        private System.Windows.Forms.ComboBox endiciaAccount;
        private System.Windows.Forms.Label accountLabel;
        private System.Windows.Forms.CheckBox enableEndiciaAccount;
        private System.Windows.Forms.CheckBox enableStealthPostage;
        private System.Windows.Forms.CheckBox stealthPostage;
        private System.Windows.Forms.Label stealthPostageLabel;
        private System.Windows.Forms.CheckBox noPostage;
        private System.Windows.Forms.Label noPostageLabel;
        private System.Windows.Forms.CheckBox enableNoPostage;
        private EdgedGroupBox rubberStampGroupBox;
        private System.Windows.Forms.Label referenceInfoLabel;
        /// <summary>
        /// The memo, reference and group code text boxes have MaxLength 32767 set, then take their
        /// length source from fieldLengthProvider: memos from EndiciaRubberStamp, references and
        /// the group code from EndiciaReference.
        /// </summary>
        private TokenTextBox ReferenceID;
        private System.Windows.Forms.Label ReferenceIDLabel;
        private System.Windows.Forms.Label memoInfoLabel;
        private TokenTextBox memo3;
        private System.Windows.Forms.Label memo3Label;
        private TokenTextBox memo2;
        private System.Windows.Forms.Label memo2Label;
        private TokenTextBox memo1;
        private System.Windows.Forms.Label memo1Label;
        private System.Windows.Forms.CheckBox enableReferenceID;
        private System.Windows.Forms.CheckBox enableMemo3;
        private System.Windows.Forms.CheckBox enableMemo2;
        private System.Windows.Forms.CheckBox enableMemo1;
        private FieldLengthProvider fieldLengthProvider;
        private EdgedGroupBox sortingGroupBox;
        private System.Windows.Forms.Label entryFacilityLabel;
        private System.Windows.Forms.CheckBox enableEntryFacility;
        private System.Windows.Forms.Label sortTypeLabel;
        private System.Windows.Forms.CheckBox enableSortType;
        private System.Windows.Forms.ComboBox entryFacility;
        private System.Windows.Forms.ComboBox sortType;
        /// <summary>
        /// Hidden by the constructor and left unbound by LoadProfile when the license check fails.
        /// </summary>
        private System.Windows.Forms.CheckBox scanBasedReturn;
        private System.Windows.Forms.CheckBox enableScanBasedReturn;
        /// <summary>
        /// Protected, unlike the rest, so subclasses can reach the label format row that
        /// LoadProfile binds.
        /// </summary>
        protected EdgedGroupBox labelFormatGroupBox;
        protected ServiceEditorControl labelFormatEditor;
        protected System.Windows.Forms.CheckBox labelFormatCheckBox;
        private System.Windows.Forms.CheckBox enableGroupCode;
        private System.Windows.Forms.Label groupCodeLabel;
        private TokenTextBox groupCode;
        private System.Windows.Forms.Label ReferenceID4Label;
        private System.Windows.Forms.CheckBox enableReferenceID4;
        private System.Windows.Forms.Label ReferenceID3Label;
        private System.Windows.Forms.CheckBox enableReferenceID3;
        private System.Windows.Forms.CheckBox enableReferenceID2;
        private System.Windows.Forms.Label ReferenceID2Label;
        private TokenTextBox ReferenceID4;
        private TokenTextBox ReferenceID3;
        private TokenTextBox ReferenceID2;
    }
}
