/*
 * Edits a BestRate shipping profile in a WinForms control with a General tab and an Accounts tab.
 * LoadProfile must run before SaveToProfile, because it sets the profile and the account-id set
 * that saving uses. LoadProfile fills the origin list and binds the origin, service level, weight,
 * dims and insurance fields through the base BindControl. It also builds one checkbox per carrier
 * account on the Accounts tab. Checkbox changes update the shared set of allowed account ids,
 * which SaveToProfile writes back to the BestRate profile before the base save runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Controls;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Shipping profile UI for BestRate
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierProfileBase), ShipmentTypeCode.BestRate)]
    public class BestRateProfileControl : CarrierProfileBase
    {
        /// <summary>
        /// Supplies each carrier's AllAccounts for the Accounts tab.
        /// </summary>
        readonly ICarrierProvider carrierProvider;
        /// <summary>
        /// Supplies account ids that get no checkbox on the Accounts tab.
        /// </summary>
        readonly IBestRateStrategy bestRateStrategy;
        // the shipment type catalog is the program's ShipmentAdapterFactory (SupportedShipmentTypes, GetShipmentTypeCodes)
        readonly ShipmentAdapterFactory shipmentTypeCatalog;

        /// <summary>
        /// Holds the BestRate part of the loaded profile; it is null until LoadProfile runs.
        /// </summary>
        BestRateProfileEntity bestRateProfile;
        /// <summary>
        /// Ids of accounts the profile allows. It is taken from the profile on load, changed by the
        /// account checkboxes and assigned back in SaveToProfile.
        /// </summary>
        private HashSet<long> allowedAccounts;

        /// <summary>
        /// Constructor
        /// </summary>
        public BestRateProfileControl(ICarrierProvider carrierProvider, IBestRateStrategy bestRateStrategy, ShipmentAdapterFactory shipmentTypeCatalog)
        {
            // Builds the designer controls first so that LoadProfile can fill and bind them; the
            // injected services are only stored here.
            InitializeComponent();

            this.carrierProvider = carrierProvider;
            this.bestRateStrategy = bestRateStrategy;
            this.shipmentTypeCatalog = shipmentTypeCatalog;
        }

        /// <summary>
        /// Load the profile into the UI
        /// </summary>
        public override void LoadProfile(ShippingProfileEntity shippingProfile)
        {
            if (shippingProfile == null)
            {
                // Throws before base.LoadProfile runs, so a null profile changes no state.
                throw new ArgumentNullException(nameof(shippingProfile));
            }

            base.LoadProfile(shippingProfile);

            // The origin list and the dims editor are filled before BindControl links them to
            // their fields.
            PopulateOriginComboBox();
            dimsControl.Initialize();

            bestRateProfile = shippingProfile.BestRate;
            allowedAccounts = bestRateProfile.AllowedCarrierAccounts;
            PopulateAccountControls();

            // Single throws if the profile has no package or more than one.
            PackageProfileEntity package = shippingProfile.Packages.Single();

            // Fills the service-level combo with TransitTime values before it is bound to
            // ServiceLevel.
            EnumDescriptions.BindComboBox<TransitTime>(serviceLevelControl);

            BindControl(shippingProfile, ShippingProfileFields.OriginID, originCheckBox, originComboBox, originLabel);
            BindControl(bestRateProfile, BestRateProfileFields.ServiceLevel, serviceLevelCheckBox, serviceLevelControl, serviceLevelLabel);
            BindControl(package, PackageProfileFields.Weight, weightCheckBox, weightControl, weightLabel);
            BindControl(package, PackageProfileFields.DimsProfileID, dimsCheckBox, dimsControl, dimsLabel);
            BindControl(shippingProfile, ShippingProfileFields.Insurance, insuranceCheckBox, insuranceControl);
        }

        /// <summary>
        /// The profile is being saved
        /// </summary>
        public override void SaveToProfile()
        {
            // Writes the edited id set back before the base save runs.
            bestRateProfile.AllowedCarrierAccounts = allowedAccounts;
            base.SaveToProfile();
            // ReapplyProfiles runs only when the dims editor is enabled.
            if (dimsControl.Enabled)
            {
                dimsControl.ReapplyProfiles();
            }
        }

        /// <summary>
        /// Populate the origin combo box
        /// </summary>
        private void PopulateOriginComboBox()
        {
            // Each pair shows its string Key in the list and uses its long Value as the selected
            // value bound to OriginID.
            List<KeyValuePair<string, long>> sources = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.BestRate).GetOrigins();
            originComboBox.DisplayMember = "Key";
            originComboBox.ValueMember = "Value";
            originComboBox.DataSource = sources;
        }

        /// <summary>
        /// Populate the account controls
        /// </summary>
        private void PopulateAccountControls()
        {
            // Except removes every type that GetShipmentTypeCodes returns from the supported types
            // and also drops duplicates.
            IEnumerable<ShipmentTypeCode> availableTypes = shipmentTypeCatalog.SupportedShipmentTypes
                .Except(shipmentTypeCatalog.GetShipmentTypeCodes());

            IEnumerable<long> excludedAccounts = bestRateStrategy.GetExcludedAccounts();

            // Running y position for the controls added to the Accounts tab.
            int location = 10;
            foreach (ShipmentTypeCode type in availableTypes)
            {
                IEnumerable<ICarrierAccount> accounts = carrierProvider.GetCarrier(type).AllAccounts;

                // A carrier with no accounts gets no header. A carrier whose accounts are all
                // excluded still gets a header but no checkboxes.
                if (!accounts.Any())
                {
                    continue;
                }

                Label header = new Label()
                {
                    Text = EnumDescriptions.GetDescription(type),
                    Location = new System.Drawing.Point(10, location),
                    Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold),
                    Width = 200,
                    Height = 20
                };
                // Example: a carrier with two shown accounts puts its header at y=10 and its
                // checkboxes at 30 and 50, so the next header lands at 90.
                location += 20;

                tabPageAccounts.Controls.Add(header);

                ICarrierAccount[] shownAccounts = accounts.Where(a => !excludedAccounts.Contains(a.AccountId)).ToArray();
                for (int index = 0; index < shownAccounts.Length; index++)
                {
                    ICarrierAccount account = shownAccounts[index];

                    ValueCheckBox<ICarrierAccount> accountCheckBox = new ValueCheckBox<ICarrierAccount>()
                    {
                        Text = account.AccountDescription,
                        Value = account,
                        Checked = bestRateProfile.AllowedCarrierAccounts.Contains(account.AccountId),
                        Location = new System.Drawing.Point(20, location),
                        Width = 430,
                        Height = 20
                    };

                    // The handler is attached after Checked is set, so building the checkbox does
                    // not change allowedAccounts.
                    accountCheckBox.CheckStateChanged += OnAccountCheckedChanged;

                    // Every checkbox except a carrier's last one adds 20; the last adds 40, which
                    // leaves a gap before the next carrier's header.
                    if (index < shownAccounts.Length - 1)
                    {
                        location += 20;
                    }
                    else
                    {
                        location += 40;
                    }

                    tabPageAccounts.Controls.Add(accountCheckBox);
                }
            }
        }

        /// <summary>
        /// One of the account checkboxes has changed
        /// </summary>
        void OnAccountCheckedChanged(object sender, EventArgs e)
        {
            // The cast holds because the only subscriptions are the account checkboxes created
            // above.
            ValueCheckBox<ICarrierAccount> accountCheckBox = (ValueCheckBox<ICarrierAccount>) sender;

            if (accountCheckBox.Checked)
            {
                // HashSet.Add ignores an id that is already present.
                allowedAccounts.Add(accountCheckBox.Value.AccountId);
            }
            else
            {
                // HashSet.Remove does nothing if the id is absent.
                allowedAccounts.Remove(accountCheckBox.Value.AccountId);
            }
        }

        /// <summary>
        /// Clean up resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The General tab holds the origin, package and services groups; controls on the Accounts
        /// tab are added only at run time.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageAccounts;
        private System.Windows.Forms.GroupBox servicesGroupBox;
        private RenvaTia.Shipping.Insurance.InsuranceOptionsControl insuranceControl;
        /// <summary>
        /// Each field has a checkbox in the left column that is passed to BindControl with it;
        /// insurance is bound without a label.
        /// </summary>
        private System.Windows.Forms.CheckBox insuranceCheckBox;
        /// <summary>
        /// The KryptonBorderEdge fields are one pixel wide and mark a vertical line between the
        /// checkbox column and the fields in each group.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge krypton2Thin;
        private System.Windows.Forms.GroupBox packageGroupBox;
        private System.Windows.Forms.CheckBox dimsCheckBox;
        /// <summary>
        /// ReapplyProfiles is called on this editor during save.
        /// </summary>
        private RenvaTia.Shipping.Editing.DimensionsProfileEditor dimsControl;
        private System.Windows.Forms.Label dimsLabel;
        private System.Windows.Forms.CheckBox weightCheckBox;
        /// <summary>
        /// Range is set to 0–400 in the designer.
        /// </summary>
        private WeightInput weightControl;
        private System.Windows.Forms.Label weightLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge krypton1Thin;
        private System.Windows.Forms.Label serviceLevelLabel;
        /// <summary>
        /// Although typed as ShipmentTypeComboBox, this combo is bound to TransitTime values.
        /// </summary>
        private RenvaTia.UI.Controls.ShipmentTypeComboBox serviceLevelControl;
        private System.Windows.Forms.CheckBox serviceLevelCheckBox;
        private System.Windows.Forms.GroupBox originGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge krypton4Thin;
        private System.Windows.Forms.Label originLabel;
        /// <summary>
        /// Filled from the BestRate origins in PopulateOriginComboBox.
        /// </summary>
        private ShipmentTypeComboBox originComboBox;
        private System.Windows.Forms.CheckBox originCheckBox;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new System.Windows.Forms.TabControl();
            tabPageGeneral = new System.Windows.Forms.TabPage();
            tabPageAccounts = new System.Windows.Forms.TabPage();
            originGroupBox = new System.Windows.Forms.GroupBox();
            krypton4Thin = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            originLabel = new System.Windows.Forms.Label();
            originComboBox = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            originCheckBox = new System.Windows.Forms.CheckBox();
            servicesGroupBox = new System.Windows.Forms.GroupBox();
            insuranceControl = new RenvaTia.Shipping.Insurance.InsuranceOptionsControl();
            insuranceCheckBox = new System.Windows.Forms.CheckBox();
            krypton2Thin = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            packageGroupBox = new System.Windows.Forms.GroupBox();
            serviceLevelLabel = new System.Windows.Forms.Label();
            serviceLevelControl = new RenvaTia.UI.Controls.ShipmentTypeComboBox();
            serviceLevelCheckBox = new System.Windows.Forms.CheckBox();
            dimsCheckBox = new System.Windows.Forms.CheckBox();
            dimsControl = new RenvaTia.Shipping.Editing.DimensionsProfileEditor();
            dimsLabel = new System.Windows.Forms.Label();
            weightCheckBox = new System.Windows.Forms.CheckBox();
            weightControl = new RenvaTia.UI.Controls.WeightInput();
            weightLabel = new System.Windows.Forms.Label();
            krypton1Thin = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            tabControl.SuspendLayout();
            tabPageGeneral.SuspendLayout();
            originGroupBox.SuspendLayout();
            servicesGroupBox.SuspendLayout();
            packageGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPageGeneral);
            tabControl.Controls.Add(tabPageAccounts);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(439, 500);
            tabControl.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.AutoScroll = true;
            tabPageGeneral.Controls.Add(originGroupBox);
            tabPageGeneral.Controls.Add(servicesGroupBox);
            tabPageGeneral.Controls.Add(packageGroupBox);
            tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            tabPageGeneral.Size = new System.Drawing.Size(431, 474);
            tabPageGeneral.TabIndex = 0;
            tabPageGeneral.Text = "General";
            tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // tabPageAccounts
            // 
            tabPageAccounts.AutoScroll = true;
            tabPageAccounts.Location = new System.Drawing.Point(4, 22);
            tabPageAccounts.Name = "tabPageAccounts";
            tabPageAccounts.Padding = new System.Windows.Forms.Padding(3);
            tabPageAccounts.Size = new System.Drawing.Size(431, 474);
            tabPageAccounts.TabIndex = 0;
            tabPageAccounts.Text = "Accounts";
            tabPageAccounts.UseVisualStyleBackColor = true;
            // 
            // originGroupBox
            // 
            originGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            originGroupBox.Controls.Add(krypton4Thin);
            originGroupBox.Controls.Add(originLabel);
            originGroupBox.Controls.Add(originComboBox);
            originGroupBox.Controls.Add(originCheckBox);
            originGroupBox.Location = new System.Drawing.Point(3, 6);
            originGroupBox.Name = "originGroupBox";
            originGroupBox.Size = new System.Drawing.Size(419, 51);
            originGroupBox.TabIndex = 0;
            originGroupBox.TabStop = false;
            originGroupBox.Text = "Origin";
            // 
            // krypton4Thin
            // 
            krypton4Thin.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            krypton4Thin.AutoSize = false;
            krypton4Thin.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            krypton4Thin.Location = new System.Drawing.Point(34, 17);
            krypton4Thin.Name = "krypton4Thin";
            krypton4Thin.Size = new System.Drawing.Size(1, 23);
            krypton4Thin.Text = "kryptonBorderEdge1";
            // 
            // originLabel
            // 
            originLabel.AutoSize = true;
            originLabel.Location = new System.Drawing.Point(85, 21);
            originLabel.Name = "originLabel";
            originLabel.Size = new System.Drawing.Size(39, 13);
            originLabel.TabIndex = 12;
            originLabel.Text = "Origin:";
            // 
            // originComboBox
            // 
            originComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            originComboBox.FormattingEnabled = true;
            originComboBox.Location = new System.Drawing.Point(128, 18);
            originComboBox.Name = "originComboBox";
            originComboBox.PromptText = "";
            originComboBox.Size = new System.Drawing.Size(206, 21);
            originComboBox.TabIndex = 1;
            // 
            // originCheckBox
            // 
            originCheckBox.AutoSize = true;
            originCheckBox.Checked = true;
            originCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            originCheckBox.Location = new System.Drawing.Point(11, 21);
            originCheckBox.Name = "originCheckBox";
            originCheckBox.Size = new System.Drawing.Size(15, 14);
            originCheckBox.TabIndex = 0;
            originCheckBox.Tag = "";
            originCheckBox.UseVisualStyleBackColor = true;
            // 
            // servicesGroupBox
            // 
            servicesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            servicesGroupBox.Controls.Add(insuranceControl);
            servicesGroupBox.Controls.Add(insuranceCheckBox);
            servicesGroupBox.Controls.Add(krypton2Thin);
            servicesGroupBox.Location = new System.Drawing.Point(3, 235);
            servicesGroupBox.Name = "servicesGroupBox";
            servicesGroupBox.Size = new System.Drawing.Size(419, 82);
            servicesGroupBox.TabIndex = 2;
            servicesGroupBox.TabStop = false;
            servicesGroupBox.Text = "Services";
            // 
            // insuranceControl
            // 
            insuranceControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            insuranceControl.Location = new System.Drawing.Point(42, 21);
            insuranceControl.Name = "insuranceControl";
            insuranceControl.Size = new System.Drawing.Size(316, 52);
            insuranceControl.TabIndex = 1;
            // 
            // insuranceCheckBox
            // 
            insuranceCheckBox.AutoSize = true;
            insuranceCheckBox.Location = new System.Drawing.Point(11, 25);
            insuranceCheckBox.Name = "insuranceCheckBox";
            insuranceCheckBox.Size = new System.Drawing.Size(15, 14);
            insuranceCheckBox.TabIndex = 0;
            insuranceCheckBox.UseVisualStyleBackColor = true;
            // 
            // krypton2Thin
            // 
            krypton2Thin.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            krypton2Thin.AutoSize = false;
            krypton2Thin.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            krypton2Thin.Location = new System.Drawing.Point(34, 17);
            krypton2Thin.Name = "krypton2Thin";
            krypton2Thin.Size = new System.Drawing.Size(1, 52);
            krypton2Thin.Text = "kryptonBorderEdge1";
            // 
            // packageGroupBox
            // 
            packageGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            packageGroupBox.Controls.Add(serviceLevelLabel);
            packageGroupBox.Controls.Add(serviceLevelControl);
            packageGroupBox.Controls.Add(serviceLevelCheckBox);
            packageGroupBox.Controls.Add(dimsCheckBox);
            packageGroupBox.Controls.Add(dimsControl);
            packageGroupBox.Controls.Add(dimsLabel);
            packageGroupBox.Controls.Add(weightCheckBox);
            packageGroupBox.Controls.Add(weightControl);
            packageGroupBox.Controls.Add(weightLabel);
            packageGroupBox.Controls.Add(krypton1Thin);
            packageGroupBox.Location = new System.Drawing.Point(3, 67);
            packageGroupBox.Name = "packageGroupBox";
            packageGroupBox.Size = new System.Drawing.Size(419, 158);
            packageGroupBox.TabIndex = 1;
            packageGroupBox.TabStop = false;
            packageGroupBox.Text = "Package";
            // 
            // serviceLevelLabel
            // 
            serviceLevelLabel.AutoSize = true;
            serviceLevelLabel.BackColor = System.Drawing.Color.Transparent;
            serviceLevelLabel.Location = new System.Drawing.Point(42, 21);
            serviceLevelLabel.Name = "serviceLevelLabel";
            serviceLevelLabel.Size = new System.Drawing.Size(82, 13);
            serviceLevelLabel.TabIndex = 76;
            serviceLevelLabel.Text = "Service Level:";
            // 
            // serviceLevelControl
            // 
            serviceLevelControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            serviceLevelControl.FormattingEnabled = true;
            serviceLevelControl.Location = new System.Drawing.Point(128, 18);
            serviceLevelControl.Name = "serviceLevelControl";
            serviceLevelControl.PromptText = "";
            serviceLevelControl.Size = new System.Drawing.Size(121, 21);
            serviceLevelControl.TabIndex = 1;
            // 
            // serviceLevelCheckBox
            // 
            serviceLevelCheckBox.AutoSize = true;
            serviceLevelCheckBox.Checked = true;
            serviceLevelCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            serviceLevelCheckBox.Location = new System.Drawing.Point(11, 21);
            serviceLevelCheckBox.Name = "serviceLevelCheckBox";
            serviceLevelCheckBox.Size = new System.Drawing.Size(15, 14);
            serviceLevelCheckBox.TabIndex = 0;
            serviceLevelCheckBox.Tag = "";
            serviceLevelCheckBox.UseVisualStyleBackColor = true;
            // 
            // dimsCheckBox
            // 
            dimsCheckBox.AutoSize = true;
            dimsCheckBox.Checked = true;
            dimsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            dimsCheckBox.Location = new System.Drawing.Point(11, 77);
            dimsCheckBox.Name = "dimsCheckBox";
            dimsCheckBox.Size = new System.Drawing.Size(15, 14);
            dimsCheckBox.TabIndex = 4;
            dimsCheckBox.Tag = "";
            dimsCheckBox.UseVisualStyleBackColor = true;
            // 
            // dimsControl
            // 
            dimsControl.BackColor = System.Drawing.Color.Transparent;
            dimsControl.IsBlank = false;
            dimsControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dimsControl.Location = new System.Drawing.Point(125, 69);
            dimsControl.Name = "dimsControl";
            dimsControl.Size = new System.Drawing.Size(210, 74);
            dimsControl.TabIndex = 5;
            // 
            // dimsLabel
            // 
            dimsLabel.AutoSize = true;
            dimsLabel.BackColor = System.Drawing.Color.Transparent;
            dimsLabel.Location = new System.Drawing.Point(60, 77);
            dimsLabel.Name = "dimsLabel";
            dimsLabel.Size = new System.Drawing.Size(64, 13);
            dimsLabel.TabIndex = 71;
            dimsLabel.Text = "Dims Profile:";
            // 
            // weightCheckBox
            // 
            weightCheckBox.AutoSize = true;
            weightCheckBox.Checked = true;
            weightCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            weightCheckBox.Location = new System.Drawing.Point(11, 49);
            weightCheckBox.Name = "weightCheckBox";
            weightCheckBox.Size = new System.Drawing.Size(15, 14);
            weightCheckBox.TabIndex = 2;
            weightCheckBox.Tag = "";
            weightCheckBox.UseVisualStyleBackColor = true;
            // 
            // weightControl
            // 
            weightControl.AutoSize = true;
            weightControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            weightControl.BackColor = System.Drawing.Color.Transparent;
            weightControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            weightControl.Location = new System.Drawing.Point(128, 45);
            weightControl.RangeMax = 400D;
            weightControl.RangeMin = 0D;
            weightControl.Name = "weightControl";
            weightControl.Size = new System.Drawing.Size(269, 24);
            weightControl.TabIndex = 3;
            weightControl.Weight = 0D;
            // 
            // weightLabel
            // 
            weightLabel.AutoSize = true;
            weightLabel.BackColor = System.Drawing.Color.Transparent;
            weightLabel.Location = new System.Drawing.Point(79, 49);
            weightLabel.Name = "weightLabel";
            weightLabel.Size = new System.Drawing.Size(45, 13);
            weightLabel.TabIndex = 67;
            weightLabel.Text = "Weight:";
            // 
            // krypton1Thin
            // 
            krypton1Thin.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            krypton1Thin.AutoSize = false;
            krypton1Thin.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            krypton1Thin.Location = new System.Drawing.Point(34, 17);
            krypton1Thin.Name = "krypton1Thin";
            krypton1Thin.Size = new System.Drawing.Size(1, 130);
            krypton1Thin.Text = "kryptonBorderEdge1";
            // 
            // BestRateProfileControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl);
            Name = "BestRateProfileControl";
            Size = new System.Drawing.Size(439, 500);
            tabControl.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            originGroupBox.ResumeLayout(false);
            originGroupBox.PerformLayout();
            servicesGroupBox.ResumeLayout(false);
            servicesGroupBox.PerformLayout();
            packageGroupBox.ResumeLayout(false);
            packageGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
