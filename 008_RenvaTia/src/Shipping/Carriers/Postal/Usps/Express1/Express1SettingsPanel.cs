/*
 * Edits the Express1 USPS settings of one or more loaded shipments: the sender account, the origin
 * address, the full-address-validation flag and three memo lines. LoadShipments applies each
 * loaded shipment's values to the controls in turn. SaveToShipments writes them back through
 * callbacks handed to each control. Both suspend the base class's rate-criteria and ShipSense
 * change events while they work. A change of account or origin runs OnAddressChanged, which
 * rebuilds the From section's summary text and raises a rate-criteria change. OnManageAccounts
 * reloads the account list after the reseller dialog closes and restores the earlier selection.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1 {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users.Security;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Templates.Tokens;
using System.Windows.Forms.Integration;
using Selteza.Shared.Threading;

    /// <summary>
    /// User control for editing Express1 Usps shipment details
    /// </summary>
    public class Express1SettingsPanel : PostalShipmentControlBase 
    {

        /// <summary>
        /// Every account query and the account management dialog in this panel are limited to this
        /// reseller type.
        /// </summary>
        private const UspsResellerType RESELLERTYPE = UspsResellerType.Express1;
        private IContainer components;
        private CollapsiblePanel sectionFrom;
        private OriginAddressControl originAddressControl;
        private ShipmentTypeComboBox uspsAccount;
        private Label labelAccountHeader;
        private Label lblUspsAccount;
        private Panel panelDropDown;
        private HyperlinkLabel linkManageAccounts;
        private Label labelAddressValidation;
        private CheckBox requireFullAddressValidation;
        private TokenTextBox textMemo2;
        private Label labelMemo1;
        private TokenTextBox textMemo1;
        private Label label2;
        private TokenTextBox textMemo3;
        private Label label3;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1SettingsPanel(RateGrid rateGrid) : base(ShipmentTypeCode.Express1Usps, rateGrid)
        {
            // Creates the controls and wires OnAddressChanged to both the account combo's
            // SelectedValueChanged and the origin control's SettingsChanged.
            InitializeComponent();
        }

        /// <summary>
        /// When loaded, wire up the UI.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base setup runs first, and then the origin options and the account list are
            // filled.
            base.InitializeControls();

            originAddressControl.LoadOriginOptions(ShipmentTypeCode);
            // Without the ShipmentsManageSettings permission the link stays hidden, so
            // OnManageAccounts cannot be reached by clicking it.
            linkManageAccounts.Visible = UserSession2.Security.HasPermission(PermissionType.ShipmentsManageSettings);

            // LoadAccounts is also called from OnManageAccounts to refresh the list after the
            // dialog.
            LoadAccounts();
        }

        /// <summary>
        /// Reload the Usps information
        /// </summary>
        public override void LoadAccounts()
        {
            int width = 7;
            uspsAccount.DisplayMember = ResourceLookup.CreateTimeout("", width);
            uspsAccount.ValueMember = ResourceLookup.CreateTimeout("", width);

            List<UspsAccountEntity> uspsAccounts = UspsAccountRepository.GetAccountsByReseller(RESELLERTYPE);

            if (uspsAccounts.Count > 0)
            {
                // Each entry shows the account's Description and carries its UspsAccountID as the
                // value, in the order the repository returns them.
                uspsAccount.DataSource = uspsAccounts.Select(a => new KeyValuePair<string, long>(a.Description, a.UspsAccountID)).ToList();
                uspsAccount.Enabled = true;
            }
            else
            {
                // With no accounts, the combo holds one placeholder entry whose value is 0 and is
                // disabled.
                uspsAccount.DataSource = new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>(ResourceLookup.CreateTimeout("", width), 0) };
                uspsAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Load the given collection of sehipments into the UI
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableMargin)
        {
            // The null check runs before any events are suspended.
            if (shipments == null)
            {
                throw new ArgumentNullException("shipments");
            }

            // Suspended so that filling each control does not raise a separate rate or ShipSense
            // change; both are resumed at the end.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // Detached while the base loads and reattached right after, so the handler does not
            // run during base.LoadShipments.
            originAddressControl.EntryChanged -= OnLoadCore;

            base.LoadShipments(shipments, enableEditing, enableMargin);

            originAddressControl.EntryChanged += OnLoadCore;

            // The origin control receives the same shipments only after the handler is reattached.
            originAddressControl.SetShipments(shipments);

            using (ControlUpdateScope scope = new ControlUpdateScope())
            {
                // Iterates LoadedShipments, which the base call set up, and not the argument
                // itself.
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    uspsAccount.ApplyMultiValue(shipment.Postal.Usps.UspsAccountID);
                    requireFullAddressValidation.ApplyChecked(shipment.Postal.Usps.RequireFullAddressValidation);
                    textMemo1.ApplyTokenText(shipment.Postal.Memo1);
                    textMemo2.ApplyTokenText(shipment.Postal.Memo2);
                    textMemo3.ApplyTokenText(shipment.Postal.Memo3);
                }
            }

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Save the current UI values back to the store
        /// </summary>
        public override void SaveToShipments()
        {
            // The same suspend and resume pairing as in LoadShipments keeps the writes from
            // raising change events one by one.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // The base fields are saved first, then the origin, then this panel's own fields for
            // each shipment.
            base.SaveToShipments();

            originAddressControl.ApplyOriginChanges();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // The cast to long matches the UspsAccountID values that LoadAccounts put into the
                // data source.
                uspsAccount.ReadMultiValue((x) => shipment.Postal.Usps.UspsAccountID = (long) x);
                requireFullAddressValidation.WhenNotIndeterminate((x) => shipment.Postal.Usps.RequireFullAddressValidation = x);
                textMemo1.WhenSingleTokenText((x) => shipment.Postal.Memo1 = x);
                textMemo2.WhenSingleTokenText((x) => shipment.Postal.Memo2 = x);
                textMemo3.WhenSingleTokenText((x) => shipment.Postal.Memo3 = x);
            }

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// The origin address has changed
        /// </summary>
        private void OnAddressChanged(object sender, EventArgs e)
        {
            // The summary is the account part, then ", " and the origin description; for example,
            // account "Main" with origin "Store" gives "Main, Store".
            string address = "";

            if (uspsAccount.MultiValued)
            {
                address += "<multiple accounts selected>";
            }
            else
            {
                // A SelectedIndex of -1 means nothing is selected; otherwise the account is looked
                // up fresh by its ID.
                UspsAccountEntity selectedAccount = uspsAccount.SelectedIndex >= 0 ? UspsAccountRepository.GetAccountById((long) uspsAccount.SelectedValue) : null;
                if (selectedAccount != null)
                {
                    address += selectedAccount.Description;
                }
                else
                {
                    // Also reached when the lookup returns null for the selected ID.
                    address += "<no account selected>";
                }   
            }

            sectionFrom.ExtraText = address + ", " + originAddressControl.SelectedDescription;

            // Raised on every call, including the direct call at the end of OnManageAccounts.
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Manage our Usps accounts
        /// </summary>
        private void OnManageAccounts(object sender, EventArgs e)
        {
            // The dialog is modal, so the reload below runs only after it closes, and the using
            // block disposes it.
            using (UspsResellerDialog dlg = new UspsResellerDialog(RESELLERTYPE))
            {
                dlg.ShowDialog(this);
            }

            // The selection is captured before LoadAccounts replaces the data source; -1 stands
            // for the multi-valued case.
            bool multipleAccount = uspsAccount.MultiValued;
            long accountId = multipleAccount ? -1 : (long) uspsAccount.SelectedValue;

            // Detached so that the reload and the restore do not fire OnAddressChanged repeatedly;
            // after reattaching, it is called once.
            uspsAccount.SelectedValueChanged -= OnAddressChanged;

            // Reload it all
            LoadAccounts();

            if (multipleAccount)
            {
                uspsAccount.MultiValued = true;
            }
            else
            {
                // Restores the earlier account ID if the reload changed the selection.
                if (uspsAccount.SelectedValue == null || accountId != (long) uspsAccount.SelectedValue)
                {
                    uspsAccount.SelectedValue = accountId;
                }
                // If that ID is no longer in the list, the selection is null and falls back to the
                // first entry.
                if (uspsAccount.SelectedValue == null)
                {
                    uspsAccount.SelectedIndex = 0;
                }
            }

            uspsAccount.SelectedValueChanged += OnAddressChanged;

            OnAddressChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Dispose of any resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            int resourceKey = 11;
            this.sectionFrom = new CollapsiblePanel();
            this.originAddressControl = new OriginAddressControl();
            this.panelDropDown = new Panel();
            this.linkManageAccounts = new HyperlinkLabel();
            this.lblUspsAccount = new Label();
            this.labelAccountHeader = new Label();
            this.uspsAccount = new ShipmentTypeComboBox();
            this.labelAddressValidation = new Label();
            this.requireFullAddressValidation = new CheckBox();
            this.textMemo1 = new TokenTextBox();
            this.labelMemo1 = new Label();
            this.textMemo2 = new TokenTextBox();
            this.label2 = new Label();
            this.textMemo3 = new TokenTextBox();
            this.label3 = new Label();
            ((ISupportInitialize)(this.sectionReturns)).BeginInit();
            ((ISupportInitialize)(this.sectionReturns.ContentPanel)).BeginInit();
            ((ISupportInitialize)(this.sectionRecipient)).BeginInit();
            ((ISupportInitialize)(this.sectionRecipient.ContentPanel)).BeginInit();
            this.sectionRecipient.ContentPanel.SuspendLayout();
            ((ISupportInitialize)(this.sectionLabelOptions)).BeginInit();
            ((ISupportInitialize)(this.sectionLabelOptions.ContentPanel)).BeginInit();
            ((ISupportInitialize)(this.sectionShipment)).BeginInit();
            ((ISupportInitialize)(this.sectionShipment.ContentPanel)).BeginInit();
            this.sectionShipment.ContentPanel.SuspendLayout();
            ((ISupportInitialize)(this.sectionOptions)).BeginInit();
            ((ISupportInitialize)(this.sectionOptions.ContentPanel)).BeginInit();
            this.sectionOptions.ContentPanel.SuspendLayout();
            ((ISupportInitialize)(this.sectionFrom)).BeginInit();
            ((ISupportInitialize)(this.sectionFrom.ContentPanel)).BeginInit();
            this.sectionFrom.ContentPanel.SuspendLayout();
            this.panelDropDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // insuranceControl
            // 
            this.insuranceControl.Location = new System.Drawing.Point(21, 346);
            this.insuranceControl.Size = new System.Drawing.Size(376, 50);
            this.insuranceControl.TabIndex = 78;
            // 
            // sectionReturns
            // 
            this.sectionReturns.Location = new System.Drawing.Point(3, 494);
            this.sectionReturns.Size = new System.Drawing.Size(378, 24);
            this.sectionReturns.TabIndex = 3;
            // 
            // sectionRecipient
            // 
            this.sectionRecipient.ContentPanel.Controls.Add(this.residentialDeterminationComboBox);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientResidentialLabel);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientInfoControl);
            this.sectionRecipient.ContentPanel.Controls.Add(this.recipientControl);
            this.sectionRecipient.ContentPanel.Controls.Add(this.labelAddressValidation);
            this.sectionRecipient.ContentPanel.Controls.Add(this.requireFullAddressValidation);
            this.sectionRecipient.ExpandedHeight = 459;
            this.sectionRecipient.Location = new System.Drawing.Point(3, 34);
            this.sectionRecipient.Size = new System.Drawing.Size(378, 24);
            this.sectionRecipient.TabIndex = 1;
            // 
            // recipientControl
            // 
            this.recipientControl.Size = new System.Drawing.Size(371, 330);
            // 
            // recipientInfoControl
            // 
            this.recipientInfoControl.Location = new System.Drawing.Point(10, 380);
            // 
            // recipientResidentialLabel
            // 
            this.recipientResidentialLabel.Location = new System.Drawing.Point(23, 403);
            // 
            // residentialDeterminationComboBox
            // 
            this.residentialDeterminationComboBox.Location = new System.Drawing.Point(79, 400);
            // 
            // sectionLabelOptions
            // 
            this.sectionLabelOptions.Location = new System.Drawing.Point(3, 523);
            this.sectionLabelOptions.Size = new System.Drawing.Size(378, 24);
            this.sectionLabelOptions.TabIndex = 4;
            // 
            // sectionShipment
            // 
            this.sectionShipment.ContentPanel.Controls.Add(this.insuranceControl);
            this.sectionShipment.ContentPanel.Controls.Add(this.textMemo3);
            this.sectionShipment.ContentPanel.Controls.Add(this.label3);
            this.sectionShipment.ContentPanel.Controls.Add(this.textMemo2);
            this.sectionShipment.ContentPanel.Controls.Add(this.label2);
            this.sectionShipment.ContentPanel.Controls.Add(this.textMemo1);
            this.sectionShipment.ContentPanel.Controls.Add(this.labelMemo1);
            this.sectionShipment.Location = new System.Drawing.Point(3, 63);
            this.sectionShipment.Size = new System.Drawing.Size(378, 426);
            this.sectionShipment.TabIndex = 2;
            // 
            // sectionOptions
            // 
            this.sectionOptions.Location = new System.Drawing.Point(3, 552);
            this.sectionOptions.Size = new System.Drawing.Size(378, 24);
            this.sectionOptions.TabIndex = 5;
            // 
            // sectionFrom
            // 
            this.sectionFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.sectionFrom.Collapsed = true;
            this.sectionFrom.ContentPanel.Controls.Add(this.originAddressControl);
            this.sectionFrom.ContentPanel.Controls.Add(this.panelDropDown);
            this.sectionFrom.ExpandedHeight = 541;
            this.sectionFrom.ExtraText = "";
            this.sectionFrom.Location = new System.Drawing.Point(3, 5);
            this.sectionFrom.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.sectionFrom.SectionName = ResourceLookup.CreateTimeout("", resourceKey);
            this.sectionFrom.SettingsKey = ResourceLookup.CreateTimeout("", resourceKey);
            this.sectionFrom.Size = new System.Drawing.Size(378, 24);
            this.sectionFrom.TabIndex = 0;
            // 
            // originAddressControl
            // 
            this.originAddressControl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.originAddressControl.BackColor = System.Drawing.Color.Transparent;
            this.originAddressControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.originAddressControl.Location = new System.Drawing.Point(0, 51);
            this.originAddressControl.Margin = new Padding(3, 5, 3, 3);
            this.originAddressControl.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.originAddressControl.Size = new System.Drawing.Size(371, 465);
            this.originAddressControl.TabIndex = 5;
            this.originAddressControl.SettingsChanged += new EventHandler(this.OnAddressChanged);
            // 
            // panelDropDown
            // 
            this.panelDropDown.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelDropDown.BackColor = System.Drawing.Color.Transparent;
            this.panelDropDown.Controls.Add(this.linkManageAccounts);
            this.panelDropDown.Controls.Add(this.lblUspsAccount);
            this.panelDropDown.Controls.Add(this.labelAccountHeader);
            this.panelDropDown.Controls.Add(this.uspsAccount);
            this.panelDropDown.Location = new System.Drawing.Point(0, 0);
            this.panelDropDown.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.panelDropDown.Size = new System.Drawing.Size(371, 50);
            this.panelDropDown.TabIndex = 1;
            // 
            // linkManageAccounts
            // 
            this.linkManageAccounts.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.linkManageAccounts.AutoSize = true;
            this.linkManageAccounts.Cursor = Cursors.Hand;
            this.linkManageAccounts.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkManageAccounts.ForeColor = System.Drawing.Color.Blue;
            this.linkManageAccounts.Location = new System.Drawing.Point(300, 28);
            this.linkManageAccounts.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.linkManageAccounts.Size = new System.Drawing.Size(57, 13);
            this.linkManageAccounts.TabIndex = 5;
            this.linkManageAccounts.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.linkManageAccounts.Click += new EventHandler(this.OnManageAccounts);
            // 
            // lblUspsAccount
            // 
            this.lblUspsAccount.AutoSize = true;
            this.lblUspsAccount.Location = new System.Drawing.Point(24, 29);
            this.lblUspsAccount.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.lblUspsAccount.Size = new System.Drawing.Size(50, 13);
            this.lblUspsAccount.TabIndex = 4;
            this.lblUspsAccount.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // labelAccountHeader
            // 
            this.labelAccountHeader.AutoSize = true;
            this.labelAccountHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelAccountHeader.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAccountHeader.Location = new System.Drawing.Point(3, 7);
            this.labelAccountHeader.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.labelAccountHeader.Size = new System.Drawing.Size(36, 13);
            this.labelAccountHeader.TabIndex = 2;
            this.labelAccountHeader.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // uspsAccount
            // 
            this.uspsAccount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.uspsAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.uspsAccount.FormattingEnabled = true;
            this.uspsAccount.Location = new System.Drawing.Point(79, 25);
            this.uspsAccount.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.uspsAccount.SetPromptText(ResourceLookup.CreateTimeout("", resourceKey));
            this.uspsAccount.Size = new System.Drawing.Size(215, 21);
            this.uspsAccount.TabIndex = 3;
            this.uspsAccount.SelectedValueChanged += new EventHandler(this.OnAddressChanged);
            // 
            // labelAddressValidation
            // 
            this.labelAddressValidation.AutoSize = true;
            this.labelAddressValidation.BackColor = System.Drawing.Color.Transparent;
            this.labelAddressValidation.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", resourceKey), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddressValidation.Location = new System.Drawing.Point(7, 336);
            this.labelAddressValidation.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.labelAddressValidation.Size = new System.Drawing.Size(95, 13);
            this.labelAddressValidation.TabIndex = 72;
            this.labelAddressValidation.Text = ResourceLookup.CreateTimeout("", resourceKey);
            // 
            // requireFullAddressValidation
            // 
            this.requireFullAddressValidation.AutoSize = true;
            this.requireFullAddressValidation.BackColor = System.Drawing.Color.Transparent;
            this.requireFullAddressValidation.Location = new System.Drawing.Point(79, 355);
            this.requireFullAddressValidation.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.requireFullAddressValidation.Size = new System.Drawing.Size(170, 17);
            this.requireFullAddressValidation.TabIndex = 73;
            this.requireFullAddressValidation.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.requireFullAddressValidation.UseVisualStyleBackColor = false;
            // 
            // textMemo1
            // 
            this.textMemo1.Location = new System.Drawing.Point(90, 261);
            this.textMemo1.MaxLength = 32767;
            this.textMemo1.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.textMemo1.Size = new System.Drawing.Size(210, 21);
            this.textMemo1.TabIndex = 73;
            // 
            // labelMemo1
            // 
            this.labelMemo1.BackColor = System.Drawing.Color.Transparent;
            this.labelMemo1.Location = new System.Drawing.Point(32, 261);
            this.labelMemo1.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.labelMemo1.Size = new System.Drawing.Size(52, 21);
            this.labelMemo1.TabIndex = 74;
            this.labelMemo1.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.labelMemo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textMemo2
            // 
            this.textMemo2.Location = new System.Drawing.Point(90, 288);
            this.textMemo2.MaxLength = 32767;
            this.textMemo2.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.textMemo2.Size = new System.Drawing.Size(210, 21);
            this.textMemo2.TabIndex = 75;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(32, 288);
            this.label2.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 76;
            this.label2.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textMemo3
            // 
            this.textMemo3.Location = new System.Drawing.Point(90, 315);
            this.textMemo3.MaxLength = 32767;
            this.textMemo3.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.textMemo3.Size = new System.Drawing.Size(210, 21);
            this.textMemo3.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(32, 315);
            this.label3.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.label3.Size = new System.Drawing.Size(52, 21);
            this.label3.TabIndex = 78;
            this.label3.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Express1SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.sectionFrom);
            this.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.Size = new System.Drawing.Size(384, 633);
            this.Controls.SetChildIndex(this.sectionOptions, 0);
            this.Controls.SetChildIndex(this.sectionLabelOptions, 0);
            this.Controls.SetChildIndex(this.sectionReturns, 0);
            this.Controls.SetChildIndex(this.sectionShipment, 0);
            this.Controls.SetChildIndex(this.sectionRecipient, 0);
            this.Controls.SetChildIndex(this.sectionFrom, 0);
            ((ISupportInitialize)(this.sectionReturns.ContentPanel)).EndInit();
            ((ISupportInitialize)(this.sectionReturns)).EndInit();
            ((ISupportInitialize)(this.sectionRecipient.ContentPanel)).EndInit();
            this.sectionRecipient.ContentPanel.ResumeLayout(false);
            this.sectionRecipient.ContentPanel.PerformLayout();
            ((ISupportInitialize)(this.sectionRecipient)).EndInit();
            ((ISupportInitialize)(this.sectionLabelOptions.ContentPanel)).EndInit();
            ((ISupportInitialize)(this.sectionLabelOptions)).EndInit();
            ((ISupportInitialize)(this.sectionShipment.ContentPanel)).EndInit();
            this.sectionShipment.ContentPanel.ResumeLayout(false);
            this.sectionShipment.ContentPanel.PerformLayout();
            ((ISupportInitialize)(this.sectionShipment)).EndInit();
            ((ISupportInitialize)(this.sectionOptions.ContentPanel)).EndInit();
            this.sectionOptions.ContentPanel.ResumeLayout(false);
            this.sectionOptions.ContentPanel.PerformLayout();
            ((ISupportInitialize)(this.sectionOptions)).EndInit();
            ((ISupportInitialize)(this.sectionFrom.ContentPanel)).EndInit();
            this.sectionFrom.ContentPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.sectionFrom)).EndInit();
            this.panelDropDown.ResumeLayout(false);
            this.panelDropDown.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
