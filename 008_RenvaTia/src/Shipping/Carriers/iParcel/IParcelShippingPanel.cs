/*
 * Edits i-parcel shipments inside the shared shipment editor, moving values between the loaded
 * shipments and the account, service, reference, tracking-by-email and duty-paid controls.
 * InitializeControls fills the origin, account and package-count choices. LoadShipments then reads
 * each shipment into those controls, and SaveToShipments writes them back. Both bracket their work
 * with suspended rate and ShipSense events, so a burst of control changes raises no recalculation
 * part way through. Checkbox, package, account and origin events all end in
 * RaiseRateCriteriaChanged. The service combo and the rate grid keep each other in step through
 * ApplyServiceRate and OnRateSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Utility;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Control used for managing i-parcel shipments
    /// </summary>
    public class IParcelShippingPanel : ShipmentEditor2
    {
        private IContainer components;
        private CollapsiblePanel sectionShipping;
        private OriginAddressControl originControl;
        private Panel accountPanel;
        private Label labelAccount;
        private Label labelAccountHeader;
        /// <summary>
        /// Item values are i-parcel account IDs as longs, with 0 for the placeholder shown when no
        /// active account exists.
        /// </summary>
        private ShipmentTypeComboBox accountBox;
        /// <summary>
        /// Item values are IParcelServiceLevel enum members, so SelectedValue is cast back to that
        /// enum when read.
        /// </summary>
        private ShipmentTypeComboBox serviceCombo;
        private Label labelService;
        private TokenTextBox referenceField;
        private Label labelReference;
        private CollapsiblePanel sectionOptions;
        private CollapsiblePanel sectionReference;
        private Label labelTracking;
        private CheckBox trackingByEmailCheckBox;
        /// <summary>
        /// Receives its enabled state through its own LoadShipments call instead of the loop that
        /// toggles the other shipment-section controls.
        /// </summary>
        private PackageEditorControl packageControl;
        private CheckBox isDeliveryDutyPaid;
        private Label labelDutyPaid;

        /// <summary>
        ///  Constructor
        /// </summary>
        public IParcelShippingPanel(RateGrid parent)
            : base(ShipmentTypeCode.IParcel, parent)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the settings of the control
        /// </summary>
        protected override void InitializeControls()
        {
            // The base editor is set up first, and then the i-parcel origin list, accounts and
            // package counts are bound.
            base.InitializeControls();

            originControl.LoadOriginOptions(ShipmentTypeCode.IParcel);
            PopulateAccounts();
            packageControl.BindPackageCounts();
        }

        /// <summary>
        /// Loads account IDs
        /// </summary>
        public override void PopulateAccounts()
        {
            accountBox.DisplayMember = EnumDescriptions.GetDescription(IParcelAccountKey.Nickname);
            accountBox.ValueMember = EnumDescriptions.GetDescription(IParcelAccountKey.AccountID);

            // With no active accounts, the box gets a single disabled entry whose value is 0, so
            // the user has no account to choose and the value read back is 0.
            if (iParcelAccountRepository.GetActiveAccounts().Count > 0)
            {
                accountBox.DataSource = iParcelAccountRepository.GetActiveAccounts().Select(a => new KeyValuePair<string, long>(a.Description, a.IParcelAccountID)).ToList();
                accountBox.Enabled = true;
            }
            else
            {
                string descriptionWithKeyMaxLength = EnumDescriptions.GetDescription(IParcelAccountKey.NoAccount);
                accountBox.DataSource = new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>(descriptionWithKeyMaxLength, 0) };
                accountBox.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the given shipment into the control
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool hideDetails)
        {
            // Stays suspended until the end of the method, so binding many control values does not
            // trigger a rate or ShipSense refresh for each one.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            base.LoadShipments(shipments, enableEditing, hideDetails);

            sectionShipment.ContentPanel.Enabled = true;
            // The content panel itself stays enabled, so the package control inside it can still
            // be used. Every other child control follows enableEditing.
            foreach (Control control in sectionShipment.ContentPanel.Controls)
            {
                if (control != packageControl)
                {
                    control.Enabled = enableEditing;
                }
            }

            originControl.SetShipments(shipments);

            // Detached during binding so that reading values into the box does not write an
            // account ID back to every shipment or reapply the origin selection.
            accountBox.SelectedIndexChanged -= OnChangeAccount;

            LoadPackageDetails();

            accountBox.SelectedIndexChanged += OnChangeAccount;

            // Gets LoadedShipments, the collection the base class set from the shipments argument.
            packageControl.LoadShipments(LoadedShipments, enableEditing);

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Indicates whether the given thermal language is supported
        /// </summary>
        protected override bool SupportsThermalLanguage(ThermalLanguage language)
        {
            return language != ThermalLanguage.ZPL;
        }

        /// <summary>
        /// Loads the package details
        /// </summary>
        private void LoadPackageDetails()
        {
            PopulateServices();

            using (new ControlUpdateScope())
            {
                // Each loaded shipment is read into the same controls in turn. This lets the
                // helpers mark a control multi-valued when the shipments disagree, which
                // ApplyServiceRate and OnUpdateSectionDescription check later.
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    BindingHelper.ReadMultiValue(accountBox, shipment.IParcel.IParcelAccountID);
                    // Service is stored as an int and cast to the enum so it matches the combo's
                    // item values.
                    BindingHelper.ReadMultiValue(serviceCombo, (IParcelServiceLevel) shipment.IParcel.Service);
                    BindingHelper.ReadMultiText(referenceField, shipment.IParcel.Reference);

                    BindingHelper.ReadMultiCheck(trackingByEmailCheckBox, shipment.IParcel.TrackByEmail);
                    BindingHelper.ReadMultiCheck(isDeliveryDutyPaid, shipment.IParcel.IsDeliveryDutyPaid);
                }
            }
        }

        /// <summary>
        /// Populate the services combo box
        /// </summary>
        private void PopulateServices()
        {
            serviceCombo.DisplayMember = EnumDescriptions.GetDescription(IParcelServiceKey.None);
            serviceCombo.ValueMember = EnumDescriptions.GetDescription(IParcelServiceKey.None);

            // Include the currently selected item -- if there's an older shipment open, it may be for a service we no longer support
            List<IParcelServiceLevel> services = ((IParcelShipmentRules) ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.IParcel)).GetAvailableServiceTypes().Select(x => (IParcelServiceLevel) x).ToList();
            IEnumerable<IParcelServiceLevel> loadedServices = LoadedShipments.Select(s => (IParcelServiceLevel) s.IParcel.Service).Distinct();
            // Union adds services used by loaded shipments and drops duplicates. For example,
            // available {A, B} plus a loaded shipment using C gives {A, B, C}.
            services = services.Union(loadedServices).ToList();
            serviceCombo.DataSource = EnumBindingSource.CreateForEnum(services.Select(s => new KeyValuePair<string, IParcelServiceLevel>(EnumDescriptions.GetDescription(s), s)).ToList());
        }

        /// <summary>
        /// Account changed
        /// </summary>
        private void OnChangeAccount(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, and in that case no shipment is
            // changed.
            if (accountBox.SelectedValue != null)
            {
                long accountId = (long) accountBox.SelectedValue;

                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    shipment.IParcel.IParcelAccountID = accountId;
                }

                // Runs after every shipment holds the new account ID, so the origin control
                // re-evaluates its selection against it.
                originControl.ReapplyOriginSelection();
            }
        }


        /// <summary>
        /// Saves the screen's settings to the current shipments
        /// </summary>
        public override void SaveToShipments()
        {
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            base.SaveToShipments();

            originControl.ApplyOriginChanges();
            // Package edits are committed before the weight sum below, so the total reflects what
            // the user just typed.
            packageControl.SavePackageEdits();

            LoadedShipments.ForEach(shipment =>
            {
                // For example, packages weighing 2.5 and 1.0 give a ContentWeight of 3.5.
                shipment.ContentWeight = shipment.IParcel.Packages.Sum(p => p.Weight);

                BindingHelper.WriteMultiValue(accountBox, value => shipment.IParcel.IParcelAccountID = (long) value);
                BindingHelper.WriteMultiValue(serviceCombo, value =>
                {
                    // A null service value leaves the shipment's existing Service unchanged.
                    if (value != null)
                    {
                        shipment.IParcel.Service = (int) value;
                    }
                });
                BindingHelper.WriteMultiText(referenceField, value => shipment.IParcel.Reference = value);
                BindingHelper.WriteMultiCheck(trackingByEmailCheckBox, value => shipment.IParcel.TrackByEmail = value);
                BindingHelper.WriteMultiCheck(isDeliveryDutyPaid, value => shipment.IParcel.IsDeliveryDutyPaid = value);
            });

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Save the package edits and reload the packages if any shipment was updated
        /// </summary>
        public override void UpdateEditingState()
        {
            packageControl.SavePackageEdits();

            bool somethingApplied = false;
            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                // The non-short-circuiting |= runs ApplyNonShipmentProfile on every shipment and
                // records whether any of them reported a change.
                somethingApplied |= IParcelShipmentRules.ApplyNonShipmentProfile(shipment);
            }

            // If something was applied, then reload the packages since it may affect UI
            if (somethingApplied)
            {
                // Reloads with the current EnableEditing so the package editors reflect any values
                // the profile changed.
                packageControl.LoadShipments(LoadedShipments, EnableEditing);
            }
        }

        /// <summary>
        /// Update the summary text of the shipping section
        /// </summary>
        private void OnUpdateSectionDescription(object sender, EventArgs e)
        {
            string name = EnumDescriptions.GetDescription(ShipmentTypeCode.IParcel);

            // When the selected shipments use different accounts, the summary shows the
            // multiple-accounts text instead of one account.
            if (accountBox.MultiValued)
            {
                name += " " + EnumDescriptions.GetDescription(IParcelAccountKey.MultipleAccounts);
            }
            else
            {
                // SelectedIndex is checked first because SelectedValue cannot be cast to long when
                // nothing is selected.
                IParcelAccountEntity account = (accountBox.SelectedIndex >= 0) ? iParcelAccountRepository.GetAccount((long) accountBox.SelectedValue) : null;
                if (account != null)
                {
                    name += account.Description;
                }
                else
                {
                    name += EnumDescriptions.GetDescription(IParcelAccountKey.NoAccount);
                }
            }

            name = name + " " + EnumDescriptions.GetDescription(IParcelServiceKey.None) + " " + originControl.GetSelectedDescription();

            sectionShipping.ExtraText = name;

            // Account and origin changes both reach this handler, and both can change rates, so a
            // rate refresh is requested after the summary is updated.
            OnRateCriteriaChanged(sender, e);
        }

        /// <summary>
        /// Select the service that matches the chosen rate
        /// </summary>
        public override void OnRateSelected(object sender, RateEventArgs e)
        {
            // Save the index of the currently selected rate
            int selectionIndex = serviceCombo.SelectedIndex;

            // The as cast yields null when the rate's tag is not a ServiceTypeWrapper, and the
            // null-conditional then sets SelectedValue to null.
            ServiceTypeWrapper selectedService = e.GetRate().OriginalTag as ServiceTypeWrapper;

            serviceCombo.SelectedValue = selectedService?.GetServiceType();

            // Fall back to the previous selection if the service is not in the list
            if (serviceCombo.SelectedIndex == -1 && selectionIndex != -1)
            {
                // For example, with index 2 selected and a rate whose service is not listed,
                // SelectedIndex becomes -1 and is restored to 2. If nothing was selected before,
                // the combo stays empty.
                serviceCombo.SelectedIndex = selectionIndex;
            }
        }

        /// <summary>
        /// The number of packages changed
        /// </summary>
        private void OnShipSenseFieldChanged(object sender, EventArgs e)
        {
            RaiseShipSenseFieldChanged();
        }

        /// <summary>
        /// Resize the shipment section to fit the package control
        /// </summary>
        private void OnPackageControlResize(object sender, EventArgs e)
        {
            // The section's chrome height (Height minus ContentPanel.Height) is added to the
            // package control's bottom edge plus 4 pixels. For example, 352 - 328 = 24, and 24 +
            // 329 + 4 = 357.
            sectionShipment.Height = sectionShipment.Height - sectionShipment.ContentPanel.Height + packageControl.Bottom + 4;
        }

        /// <summary>
        /// Changes the service for the shipment
        /// </summary>
        private void OnChangeService(object sender, EventArgs e)
        {
            ApplyServiceRate();
        }

        /// <summary>
        /// Selects the rate that matches the chosen service
        /// </summary>
        public override void ApplyServiceRate()
        {
            // Only set if it isn't multi-valued
            if (!serviceCombo.MultiValued)
            {
                IParcelServiceLevel service = (IParcelServiceLevel) serviceCombo.SelectedValue;
                // Takes the first i-parcel rate whose wrapped service equals the selection. If
                // none matches, null is passed to SelectRate.
                RateItem result = RateControl.GetResult().Rates.FirstOrDefault(r => r.Tag != null
                    && r.ShipmentType == ShipmentTypeCode.IParcel
                    && ((ServiceTypeWrapper) r.OriginalTag).GetServiceType() == service);

                RateControl.SelectRate(result);
            }
            else
            {
                // Differing services across shipments cannot map to one rate, so any rate
                // selection is cleared.
                RateControl.ClearSelection();
            }
        }

        /// <summary>
        /// Clear the package editors
        /// </summary>
        public override void ClearPackageState()
        {
            base.ClearPackageState();

            // The null-conditional covers calls made while packageControl has not yet been
            // assigned.
            packageControl?.ClearEditors();
        }

        /// <summary>
        /// Something affecting the rates changed
        /// </summary>
        private void OnRateCriteriaChanged(object sender, EventArgs e)
        {
            RaiseRateCriteriaChanged();
        }

        /// <summary>
        /// Release managed resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and the base class
            // disposes its own resources afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            DefaultTokenProvider defaultTokenProvider = new DefaultTokenProvider();
            sectionShipping = new CollapsiblePanel();
            accountPanel = new Panel();
            labelAccount = new Label();
            labelAccountHeader = new Label();
            accountBox = new ShipmentTypeComboBox();
            originControl = new OriginAddressControl();
            serviceCombo = new ShipmentTypeComboBox();
            labelService = new Label();
            referenceField = new TokenTextBox();
            labelReference = new Label();
            sectionOptions = new CollapsiblePanel();
            isDeliveryDutyPaid = new CheckBox();
            labelDutyPaid = new Label();
            trackingByEmailCheckBox = new CheckBox();
            labelTracking = new Label();
            sectionReference = new CollapsiblePanel();
            packageControl = new PackageEditorControl();
            ((ISupportInitialize) sectionRecipient).BeginInit();
            ((ISupportInitialize) sectionRecipient.ContentPanel).BeginInit();
            sectionRecipient.ContentPanel.SuspendLayout();
            ((ISupportInitialize) sectionReturns).BeginInit();
            ((ISupportInitialize) sectionReturns.ContentPanel).BeginInit();
            ((ISupportInitialize) sectionShipment).BeginInit();
            ((ISupportInitialize) sectionShipment.ContentPanel).BeginInit();
            sectionShipment.ContentPanel.SuspendLayout();
            ((ISupportInitialize) sectionShipping).BeginInit();
            ((ISupportInitialize) sectionShipping.ContentPanel).BeginInit();
            sectionShipping.ContentPanel.SuspendLayout();
            accountPanel.SuspendLayout();
            ((ISupportInitialize) sectionOptions).BeginInit();
            ((ISupportInitialize) sectionOptions.ContentPanel).BeginInit();
            sectionOptions.ContentPanel.SuspendLayout();
            ((ISupportInitialize) sectionReference).BeginInit();
            ((ISupportInitialize) sectionReference.ContentPanel).BeginInit();
            sectionReference.ContentPanel.SuspendLayout();
            SuspendLayout();
            //
            // sectionRecipient
            //
            sectionRecipient.Location = new Point(3, 34);
            sectionRecipient.Size = new Size(389, 24);
            //
            // recipientAddressPanel
            //
            recipientAddressPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            recipientAddressPanel.Size = new Size(378, 330);
            //
            // residentialCombo
            //
            residentialCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            residentialCombo.Size = new Size(289, 21);
            //
            // sectionReturns
            //
            sectionReturns.Location = new Point(3, 420);
            sectionReturns.Size = new Size(389, 24);
            //
            // sectionLabelOptions
            //
            sectionLabelOptions.Size = new Size(389, 24);
            //
            // sectionShipment
            //
            sectionShipment.ContentPanel.Controls.Add(packageControl);
            sectionShipment.ContentPanel.Controls.Add(serviceCombo);
            sectionShipment.ContentPanel.Controls.Add(labelService);
            sectionShipment.Location = new Point(3, 63);
            sectionShipment.Size = new Size(389, 352);
            //
            // sectionShipping
            //
            sectionShipping.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sectionShipping.Collapsed = true;
            sectionShipping.ContentPanel.Controls.Add(accountPanel);
            sectionShipping.ContentPanel.Controls.Add(originControl);
            sectionShipping.ExpandedHeight = 513;
            sectionShipping.ExtraText = "";
            sectionShipping.Location = new Point(3, 5);
            sectionShipping.Name = "";
            sectionShipping.SectionName = "";
            sectionShipping.SettingsKey = "";
            sectionShipping.Size = new Size(389, 24);
            sectionShipping.TabIndex = 4;
            //
            // accountPanel
            //
            accountPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            accountPanel.BackColor = Color.Transparent;
            accountPanel.Controls.Add(labelAccount);
            accountPanel.Controls.Add(labelAccountHeader);
            accountPanel.Controls.Add(accountBox);
            accountPanel.Location = new Point(1, 3);
            accountPanel.Name = "";
            accountPanel.Size = new Size(383, 50);
            accountPanel.TabIndex = 3;
            //
            // labelAccount
            //
            labelAccount.AutoSize = true;
            labelAccount.Location = new Point(24, 29);
            labelAccount.Name = "";
            labelAccount.Size = new Size(50, 13);
            labelAccount.TabIndex = 4;
            labelAccount.Text = "";
            //
            // labelAccountHeader
            //
            labelAccountHeader.AutoSize = true;
            labelAccountHeader.BackColor = Color.Transparent;
            labelAccountHeader.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAccountHeader.Location = new Point(3, 7);
            labelAccountHeader.Name = "";
            labelAccountHeader.Size = new Size(99, 13);
            labelAccountHeader.TabIndex = 2;
            labelAccountHeader.Text = "";
            //
            // accountBox
            //
            accountBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            accountBox.DropDownStyle = ComboBoxStyle.DropDownList;
            accountBox.FormattingEnabled = true;
            accountBox.Location = new Point(79, 25);
            accountBox.Name = "";
            accountBox.SetPromptText("");
            accountBox.Size = new Size(290, 21);
            accountBox.TabIndex = 0;
            accountBox.SelectedIndexChanged += new EventHandler(OnUpdateSectionDescription);
            //
            // originControl
            //
            originControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            originControl.BackColor = Color.Transparent;
            originControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            originControl.Location = new Point(1, 55);
            originControl.Margin = new Padding(3, 5, 3, 3);
            originControl.Name = "";
            originControl.Size = new Size(383, 430);
            originControl.TabIndex = 2;
            originControl.AddSettingsChanged(new EventHandler(OnUpdateSectionDescription));
            //
            // serviceCombo
            //
            serviceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            serviceCombo.FormattingEnabled = true;
            serviceCombo.Location = new Point(110, 10);
            serviceCombo.Name = "";
            serviceCombo.SetPromptText("");
            serviceCombo.Size = new Size(175, 21);
            serviceCombo.TabIndex = 3;
            serviceCombo.SelectedIndexChanged += new EventHandler(OnChangeService);
            //
            // labelService
            //
            labelService.AutoSize = true;
            labelService.BackColor = Color.Transparent;
            labelService.Location = new Point(58, 13);
            labelService.Name = "";
            labelService.Size = new Size(46, 13);
            labelService.TabIndex = 2;
            labelService.Text = "";
            //
            // referenceField
            //
            referenceField.Location = new Point(86, 8);
            referenceField.SetMaxLength(32767);
            referenceField.Name = "";
            referenceField.Size = new Size(210, 21);
            referenceField.TabIndex = 3;
            referenceField.SetTokenProvider(defaultTokenProvider);
            //
            // labelReference
            //
            labelReference.AutoSize = true;
            labelReference.BackColor = Color.Transparent;
            labelReference.Location = new Point(8, 11);
            labelReference.Name = "";
            labelReference.Size = new Size(72, 13);
            labelReference.TabIndex = 2;
            labelReference.Text = "";
            //
            // sectionOptions
            //
            sectionOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sectionOptions.ContentPanel.Controls.Add(isDeliveryDutyPaid);
            sectionOptions.ContentPanel.Controls.Add(labelDutyPaid);
            sectionOptions.ContentPanel.Controls.Add(trackingByEmailCheckBox);
            sectionOptions.ContentPanel.Controls.Add(labelTracking);
            sectionOptions.ExtraText = "";
            sectionOptions.Location = new Point(3, 478);
            sectionOptions.Name = "";
            sectionOptions.SectionName = "";
            sectionOptions.SettingsKey = "";
            sectionOptions.Size = new Size(389, 93);
            sectionOptions.TabIndex = 7;
            //
            // isDeliveryDutyPaid
            //
            isDeliveryDutyPaid.AutoSize = true;
            isDeliveryDutyPaid.BackColor = Color.White;
            isDeliveryDutyPaid.Location = new Point(84, 38);
            isDeliveryDutyPaid.Name = "";
            isDeliveryDutyPaid.Size = new Size(114, 17);
            isDeliveryDutyPaid.TabIndex = 8;
            isDeliveryDutyPaid.Text = "";
            isDeliveryDutyPaid.UseVisualStyleBackColor = false;
            isDeliveryDutyPaid.CheckStateChanged += new EventHandler(OnRateCriteriaChanged);
            //
            // labelDutyPaid
            //
            labelDutyPaid.AutoSize = true;
            labelDutyPaid.BackColor = Color.Transparent;
            labelDutyPaid.Location = new Point(44, 38);
            labelDutyPaid.Name = "";
            labelDutyPaid.Size = new Size(34, 13);
            labelDutyPaid.TabIndex = 7;
            labelDutyPaid.Text = "";
            //
            // trackingByEmailCheckBox
            //
            trackingByEmailCheckBox.AutoSize = true;
            trackingByEmailCheckBox.BackColor = Color.White;
            trackingByEmailCheckBox.Location = new Point(84, 15);
            trackingByEmailCheckBox.Name = "";
            trackingByEmailCheckBox.Size = new Size(94, 17);
            trackingByEmailCheckBox.TabIndex = 5;
            trackingByEmailCheckBox.Text = "";
            trackingByEmailCheckBox.UseVisualStyleBackColor = false;
            trackingByEmailCheckBox.CheckStateChanged += new EventHandler(OnRateCriteriaChanged);
            //
            // labelTracking
            //
            labelTracking.AutoSize = true;
            labelTracking.BackColor = Color.Transparent;
            labelTracking.Location = new Point(8, 15);
            labelTracking.Name = "";
            labelTracking.Size = new Size(70, 13);
            labelTracking.TabIndex = 1;
            labelTracking.Text = "";
            //
            // sectionReference
            //
            sectionReference.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sectionReference.Collapsed = true;
            sectionReference.ContentPanel.Controls.Add(referenceField);
            sectionReference.ContentPanel.Controls.Add(labelReference);
            sectionReference.ExpandedHeight = 70;
            sectionReference.ExtraText = "";
            sectionReference.Location = new Point(3, 449);
            sectionReference.Name = "";
            sectionReference.SectionName = "";
            sectionReference.SettingsKey = "";
            sectionReference.Size = new Size(389, 24);
            sectionReference.TabIndex = 8;
            //
            // packageControl
            //
            packageControl.BackColor = Color.White;
            packageControl.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            packageControl.Location = new Point(2, 37);
            packageControl.Name = "";
            packageControl.Size = new Size(412, 292);
            packageControl.TabIndex = 4;
            packageControl.PackagesChanged += new EventHandler(OnRateCriteriaChanged);
            packageControl.PackageCountChanged += new EventHandler(OnShipSenseFieldChanged);
            packageControl.Resize += new EventHandler(OnPackageControlResize);
            //
            // IParcelShippingPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(sectionShipping);
            Controls.Add(sectionReference);
            Controls.Add(sectionOptions);
            Name = "";
            Size = new Size(395, 795);
            Controls.SetChildIndex(sectionOptions, 0);
            Controls.SetChildIndex(sectionReference, 0);
            Controls.SetChildIndex(sectionReturns, 0);
            Controls.SetChildIndex(sectionShipment, 0);
            Controls.SetChildIndex(sectionRecipient, 0);
            Controls.SetChildIndex(sectionShipping, 0);
            ((ISupportInitialize) sectionRecipient.ContentPanel).EndInit();
            sectionRecipient.ContentPanel.ResumeLayout(false);
            sectionRecipient.ContentPanel.PerformLayout();
            ((ISupportInitialize) sectionRecipient).EndInit();
            ((ISupportInitialize) sectionReturns.ContentPanel).EndInit();
            ((ISupportInitialize) sectionReturns).EndInit();
            ((ISupportInitialize) sectionLabelOptions.ContentPanel).EndInit();
            ((ISupportInitialize) sectionLabelOptions).EndInit();
            ((ISupportInitialize) sectionShipment.ContentPanel).EndInit();
            sectionShipment.ContentPanel.ResumeLayout(false);
            sectionShipment.ContentPanel.PerformLayout();
            ((ISupportInitialize) sectionShipment).EndInit();
            ((ISupportInitialize) sectionShipping.ContentPanel).EndInit();
            sectionShipping.ContentPanel.ResumeLayout(false);
            ((ISupportInitialize) sectionShipping).EndInit();
            accountPanel.ResumeLayout(false);
            accountPanel.PerformLayout();
            ((ISupportInitialize) sectionOptions.ContentPanel).EndInit();
            sectionOptions.ContentPanel.ResumeLayout(false);
            sectionOptions.ContentPanel.PerformLayout();
            ((ISupportInitialize) sectionOptions).EndInit();
            ((ISupportInitialize) sectionReference.ContentPanel).EndInit();
            sectionReference.ContentPanel.ResumeLayout(false);
            sectionReference.ContentPanel.PerformLayout();
            ((ISupportInitialize) sectionReference).EndInit();
            ResumeLayout(false);
        }
    }
}
