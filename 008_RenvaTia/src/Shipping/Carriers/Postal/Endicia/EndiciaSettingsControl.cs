/*
 * Builds a WinForms settings panel for Endicia postal accounts whose layout and saving depend on
 * the EndiciaMode given to the constructor. OnBeforeSave fetches the shipping settings and shows
 * either the Express1 account control (Standard2) or the signup panel (Express12). It decides
 * insurance visibility through a license check and loads the service and packaging lists. It then
 * stacks child controls vertically, setting each Top from the Bottom of the control above.
 * LoadSettings, shared with OnSettingsLoaded, rebuilds the Express1 adapter and positions panel1;
 * SaveControlSettings writes back through the account panel plus the mode's own controls.
 */
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Editions;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Settings control for Endicia
    /// </summary>
    public class EndiciaSettingsControl : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
        /// <summary>
        /// Set after the carrier accounts list is first loaded, so OnSettingsLoaded loads that list
        /// only once.
        /// </summary>
        bool isInitialized = false;
        /// <summary>
        /// Fixed at construction; it chooses which child controls are shown and what
        /// SaveControlSettings writes.
        /// </summary>
        EndiciaMode accountType;
        /// <summary>
        /// Adapter over the settings entity, replaced on every LoadSettings call and applied back
        /// to the entity on Standard2 saves.
        /// </summary>
        Express1Settings express1Settings;

        System.ComponentModel.IContainer components;
        private EndiciaAccountPanel therest;
        private CarrierAccountsControl optionsPanel;
        private Label signupNotice;
        private Express1Panel signupControl;
        private Panel panel1;
        private InsuranceControl insuranceControl;
        private Label label7;
        private Panel insuranceTypePanel;
        private Express1AccountControl express1SettingsControl;
        private PostalServiceTypeSettings services;
        private PostalPackagingSettings packages;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaSettingsControl(EndiciaMode accountType)
        {
            InitializeComponent();

            // Stored after InitializeComponent, so the account panel keeps the designer's
            // Standard2 type until OnBeforeSave calls ChangeAccountType.
            this.accountType = accountType;
        }

        /// <summary>
        /// Indicates if insurance is supported
        /// </summary>
        protected override bool HasProcessingActions => true;

        /// <summary>
        /// Indicates if packaging is supported
        /// </summary>
        protected override bool HasProcessedActions => true;

        /// <summary>
        /// Load the settings into the control and lay it out
        /// </summary>
        public override void OnBeforeSave()
        {
            int resourceId = 17;

            therest.ChangeAccountType(accountType);

            string prettyAccountType = EndiciaAccountLoader.GetTypeLabel(accountType);
            // The looked-up resource text is a format string whose placeholder receives the
            // readable account type label.
            signupNotice.Text = string.Format(ResourceLookup.GetNonLocalized("panelEndicia", resourceId), prettyAccountType);

            // At most one of the two Express1 controls is visible; a mode other than Standard2 or
            // Express12 hides both.
            express1SettingsControl.Visible = accountType == EndiciaMode.Standard2;
            signupControl.Visible = accountType == EndiciaMode.Express12;

            IShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            if (accountType == EndiciaMode.Standard2)
            {
                insuranceControl.SetProvider((InsuranceProvider) settings.EndiciaInsuranceProvider);

                // figure out if insurance is restricted
                ILifetimeScope scope = ApplicationContainer.BeginScope();
                // The finally block disposes the scope even when resolving the service or the
                // edition check throws.
                try
                {
                    var licenseService = scope.Resolve<LicenseService>();
                    EditionCheckResult restriction = licenseService.GetFeatureEdition(EditionFeature.EndiciaInsurance, null);
                    // The insurance panel is shown only when the edition check reports no
                    // restriction.
                    insuranceTypePanel.Visible = restriction == EditionCheckResult.None;
                }
                finally
                {
                    scope?.Dispose();
                }

                therest.RequestLabelFormatVisible = true;
            }
            else
            {
                // Outside Standard2 the provider is never loaded, and SaveControlSettings likewise
                // never writes it.
                insuranceTypePanel.Visible = false;
            }

            // Must precede LoadSettings, which reads signupControl.Bottom in Express12 mode to
            // place panel1.
            signupControl.Top = therest.Bottom;
            LoadSettings(settings);

            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(GetShipmentType());

            PostalCarrierSupport.LoadServiceTypes(services, shipmentType);
            PostalCarrierSupport.LoadPackagingTypes(packages, shipmentType);

            // Relies on LoadSettings having set panel1.Top; for example, if panel1 ends at 522,
            // services starts at 528 and packages at services.Bottom plus 10.
            services.Top = panel1.Bottom + 6;
            packages.Top = services.Bottom + 10;
            insuranceTypePanel.Top = packages.Bottom + 5;
        }

        private void LoadSettings(IShippingSettingsEntity settings)
        {
            // Rebuilt from the passed entity each call, so the Express1 control reflects the
            // latest fetched settings.
            express1Settings = new Express1EndiciaSettingsAdapter(settings);

            if (accountType == EndiciaMode.Express12)
            {
                this.signupControl.LoadSettings(settings);
                panel1.Top = signupControl.Bottom + 5;
            }
            else
            {
                // Either restriction hides both Express1 controls and places panel1 directly under
                // the account panel.
                if (ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.Express1Endicia).IsShipmentTypeRestricted ||
                    ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.Endicia).IsRateDiscountMessagingRestricted)
                {
                    // If this carrier is restricted, hide Express1 stuff
                    express1SettingsControl.Hide();
                    signupControl.Hide();

                    panel1.Top = therest.Bottom + 5;
                }
                else
                {
                    express1SettingsControl.LoadSettings(express1Settings);

                    // The Express1 control sits under the account panel, and panel1 follows 5
                    // pixels below it.
                    express1SettingsControl.Top = therest.Bottom;
                    panel1.Top = express1SettingsControl.Bottom + 5;
                }
            }
        }

        /// <summary>
        /// Save the settings in the control to the given entity
        /// </summary>
        protected override void SaveControlSettings(ShippingSettingsEntity settings)
        {
            // The account panel saves in every mode; the remaining fields depend on the mode.
            therest.SaveSettings(settings);

            if (accountType == EndiciaMode.Standard2)
            {
                // Uses the adapter built in LoadSettings, so LoadSettings must have run before
                // saving in this mode.
                express1Settings.ApplyTo(settings);
                settings.EndiciaInsuranceProvider = (int) insuranceControl.GetProvider();
            }
            else
            {
                // Every mode other than Standard2 saves through the signup panel.
                signupControl.SaveToEntity(settings);
            }
        }

        /// <summary>
        /// Get the list of selected services for Endicia
        /// </summary>
        public override IEnumerable<int> GetProcessingActionIds() => services.GetSelectedServiceTypes().Cast<int>();

        /// <summary>
        /// Get the list of selected packaging types for Endicia
        /// </summary>
        public override IEnumerable<int> GetProcessedActionIds() => packages.GetSelectedPackageTypes().Cast<int>();

        /// <summary>
        /// Called when the control is loaded
        /// </summary>
        public override void OnSettingsLoaded()
        {
            base.OnSettingsLoaded();

            if (!this.isInitialized)
            {
                // Runs on the first call only; later calls skip straight to reloading the Express1
                // controls.
                optionsPanel.LoadForShipmentType(GetShipmentType());

                isInitialized = true;
            }

            // Reload the Express1 controls whenever we are shown
            LoadSettings(ShippingSettingsManager.FetchReadOnly());
        }

        /// <summary>
        /// Clean up code
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps disposal from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Initializes the settings editor
        /// </summary>
        private void InitializeComponent()
        {
            int scaled8 = 15;
            panel1 = new System.Windows.Forms.Panel();
            signupNotice = new Label();
            optionsPanel = new CarrierAccountsControl();
            insuranceTypePanel = new Panel();
            this.insuranceControl = new RenvaTia.Shipping.Insurance.InsuranceControl();
            this.label7 = new System.Windows.Forms.Label();
            this.express1SettingsControl = new RenvaTia.Shipping.Carriers.Postal.Express1.Express1AccountControl();
            this.signupControl = new RenvaTia.Shipping.Carriers.Postal.Endicia.Express1.Express1Panel();
            this.therest = new RenvaTia.Shipping.Carriers.Postal.Endicia.EndiciaAccountPanel();
            this.services = new RenvaTia.Shipping.Carriers.Postal.PostalServiceTypeSettings();
            this.packages = new RenvaTia.Shipping.Carriers.Postal.PostalPackagingSettings();
            this.panel1.SuspendLayout();
            this.insuranceTypePanel.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.signupNotice);
            this.panel1.Controls.Add(this.optionsPanel);
            this.panel1.Location = new System.Drawing.Point(0, 382);
            this.panel1.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.panel1.Size = new System.Drawing.Size(479, 140);
            this.panel1.TabIndex = 5;

            this.signupNotice.AutoSize = true;
            this.signupNotice.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.signupNotice.Location = new System.Drawing.Point(8, 5);
            this.signupNotice.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.signupNotice.Size = new System.Drawing.Size(101, 13);
            this.signupNotice.TabIndex = 1;
            this.signupNotice.Text = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.optionsPanel.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optionsPanel.Location = new System.Drawing.Point(24, 23);
            this.optionsPanel.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.optionsPanel.Size = new System.Drawing.Size(449, 113);
            this.optionsPanel.TabIndex = 2;

            this.insuranceTypePanel.Controls.Add(this.insuranceControl);
            this.insuranceTypePanel.Controls.Add(this.label7);
            this.insuranceTypePanel.Location = new System.Drawing.Point(6, 942);
            this.insuranceTypePanel.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.insuranceTypePanel.Size = new System.Drawing.Size(374, 56);
            this.insuranceTypePanel.TabIndex = 6;

            this.insuranceControl.SetCustomProviderName(ResourceLookup.GetNonLocalized("panelEndicia", scaled8));
            this.insuranceControl.SetProviderNoticeText(ResourceLookup.GetNonLocalized("panelEndicia", scaled8));
            this.insuranceControl.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.insuranceControl.Location = new System.Drawing.Point(20, 25);
            this.insuranceControl.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.insuranceControl.Size = new System.Drawing.Size(193, 30);
            this.insuranceControl.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.label7.Size = new System.Drawing.Size(123, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);

            this.express1SettingsControl.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.express1SettingsControl.Location = new System.Drawing.Point(5, 221);
            this.express1SettingsControl.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.express1SettingsControl.Size = new System.Drawing.Size(454, 163);
            this.express1SettingsControl.TabIndex = 6;

            this.signupControl.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.signupControl.Location = new System.Drawing.Point(4, 174);
            this.signupControl.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.signupControl.Size = new System.Drawing.Size(421, 41);
            this.signupControl.TabIndex = 4;

            this.therest.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.therest.Location = new System.Drawing.Point(0, -1);
            this.therest.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.therest.SetAccountType(EndiciaMode.Standard2);
            this.therest.RequestLabelFormatVisible = true;
            this.therest.Size = new System.Drawing.Size(513, 174);
            this.therest.TabIndex = 0;

            this.services.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.services.Location = new System.Drawing.Point(9, 528);
            this.services.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.services.Size = new System.Drawing.Size(474, 200);
            this.services.TabIndex = 10;

            this.packages.Font = new System.Drawing.Font(ResourceLookup.GetNonLocalized("panelEndicia", scaled8), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.packages.Location = new System.Drawing.Point(9, 738);
            this.packages.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.packages.Size = new System.Drawing.Size(474, 200);
            this.packages.TabIndex = 11;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.packages);
            this.Controls.Add(this.services);
            this.Controls.Add(this.insuranceTypePanel);
            this.Controls.Add(this.express1SettingsControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.signupControl);
            this.Controls.Add(this.therest);
            this.Name = ResourceLookup.GetNonLocalized("panelEndicia", scaled8);
            this.Size = new System.Drawing.Size(516, 1019);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.insuranceTypePanel.ResumeLayout(false);
            this.insuranceTypePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
