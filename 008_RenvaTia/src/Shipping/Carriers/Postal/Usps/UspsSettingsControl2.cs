/*
 * Provides a settings panel for USPS-family shipment types. Initialize works out the reseller type
 * from the shipment code and shows either the Express1 options panel or the Express1 promo account
 * panel, then restacks the child panels from top to bottom. OnBeforeSave fills the UI from stored
 * settings, and SaveControlSettings writes the reseller, Express1, cutoff-date and insurance
 * values back to a settings entity. The selected service and packaging types are returned as
 * integer ids, and each visibility change repeats the Express1 sync and layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Represents the control used to edit USPS settings
    /// </summary>
    public class UspsSettingsControl2 : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(UspsSettingsControl2));

        /// <summary>
        /// False until the first OnSettingsLoaded call. That first call fully initializes the
        /// account control, and later calls only reload its grid.
        /// </summary>
        bool fromCreatePanel;

        /// <summary>
        /// Rebuilt from freshly fetched settings each time InitializeProviderDisplay runs.
        /// SaveControlSettings applies it for every non-Express1 type, so Initialize must have run
        /// before a save.
        /// </summary>
        Express1UspsSettingsAdapter express1Display;
        /// <summary>
        /// Set in Initialize. When it is None, the insurance panel is loaded and the insurance
        /// provider is saved; for any other value, insurance is skipped in both directions.
        /// </summary>
        UspsResellerType uspsResellerType;

        private IContainer components;
        private Label labelAccounts;
        private UspsAccountsControl accountControl;
        private PostalSettingsControl reseller;
        private UspsSingleSourcePanel express1Options;
        private Panel panelAccounts;
        private Express1AccountControl promoPanel;
        private Panel panelInsurance;
        private InsuranceControl usingUspsInsurance;
        private Label labelInsurance;
        private PostalServiceTypeSettings services;
        private PostalPackagingSettings packages;
        private ShipmentDateCutoffEditor combinedDate;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsSettingsControl2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always true for this control
        /// </summary>
        protected override bool HasProcessingActions
        {
            get { return true; }
        }

        /// <summary>
        /// Always true for this control
        /// </summary>
        protected override bool HasProcessedActions
        {
            get { return true; }
        }

        /// <summary>
        /// The shipment type of these settings has changed.  Update visibility of appropriate panels.
        /// </summary>
        public override void Initialize(ShipmentTypeCode givenCode)
        {
            base.Initialize(givenCode);

            // Derived before the child controls are configured, because the account control and
            // the later load and save steps branch on it.
            uspsResellerType = PostalCarrierSupport.GetResellerType(givenCode);

            // Show the panel for the given type
            reseller.ShipmentType = givenCode;
            accountControl.ResellerType = uspsResellerType;

            // Synchronize the states of the child panels with whats selected
            EnableExpress1Options();

            // Subscribe to the VisibleChanged event so we can sync provider ui when given panel view is revealed
            VisibleChanged += OnVisibleChanged;
        }

        /// <summary>
        /// Update control layout
        /// </summary>
        private void UpdateTopAndHeight()
        {
            // Keep input top/bottom locations up to date
            combinedDate.Top = reseller.Bottom;
            // Stacks the panels from the cutoff editor down with fixed gaps. For example, if
            // reseller.Bottom is 53 and the editor is 22 tall, the editor ends at 75 and the promo
            // panel starts at 80.
            promoPanel.Top = combinedDate.Bottom + 5;

            // The promo panel takes precedence over the Express1 options. With neither visible,
            // the accounts panel takes the promo panel's slot, 5 pixels under the date editor.
            if (promoPanel.Visible)
            {
                // Keep the accounts panel below the Express1 account options
                panelAccounts.Top = promoPanel.Bottom;
            }
            else if (express1Options.Visible)
            {
                // Keep the accounts panel below the Express1 options
                panelAccounts.Top = express1Options.Bottom;
            }
            else
            {
                // No options are shown, so we just need to go right after the date cutoff
                panelAccounts.Top = combinedDate.Bottom + 5;
            }

            // Each section is placed relative to the one above it. With panelAccounts ending at
            // 441, services starts at 445 and ends at 645, packages spans 655 to 855, and
            // insurance starts at 860.
            services.Top = panelAccounts.Bottom + 4;
            packages.Top = services.Bottom + 10;

            panelInsurance.Top = packages.Bottom + 5;
        }

        /// <summary>
        /// Loads the setings from the entity into the UI.
        /// </summary>
        public override void OnBeforeSave()
        {
            reseller.LoadSettings();

            string resellerLabel = UspsAccountRepository.GetResellerLabel(uspsResellerType);
            // The heading shows the reseller's own label instead of the designer's "Accounts"
            // text.
            labelAccounts.Text = string.Format("{0}", resellerLabel);

            IShippingSettingsEntity settings = ShippingSettingsManager.FetchReadOnly();

            // The insurance section only applies when there is no reseller. Even then, it is shown
            // only if the stamps insurance check passes.
            if (uspsResellerType == UspsResellerType.None)
            {
                usingUspsInsurance.SetProvider((InsuranceProvider) settings.UspsInsuranceProvider);
                usingUspsInsurance.SetCustomProviderName(UspsInsuranceCheck.GetCarrierText());
                panelInsurance.Visible = UspsInsuranceCheck.HasStampsInsurance();
            }
            else
            {
                panelInsurance.Visible = false;
            }

            // The cutoff is stored per shipment type, so each USPS variant keeps its own value.
            combinedDate.Value = ShippingSettingsManager.Fetch().GetShipmentDateCutoff(GetShipmentType());

            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(GetShipmentType());
            // Fills the service and packaging selectors from the resolved shipment type's
            // available options.
            PostalCarrierSupport.LoadServiceTypes(services, shipmentType);
            PostalCarrierSupport.LoadPackagingTypes(packages, shipmentType);
        }

        /// <summary>
        /// Determines if the Express1 options should be visible
        /// </summary>
        private void EnableExpress1Options()
        {
            // Express1Usps shows only the options panel and Usps shows only the promo panel. Any
            // other code shows neither.
            express1Options.Visible = GetShipmentType() == ShipmentTypeCode.Express1Usps;
            promoPanel.Visible = GetShipmentType() == ShipmentTypeCode.Usps;

            // Must run before the layout pass. It can hide both Express1 panels, which changes
            // which branch UpdateTopAndHeight takes. The layout pass then overwrites the promo
            // panel position set here.
            InitializeProviderDisplay();
            UpdateTopAndHeight();
        }

        /// <summary>
        /// Initialize the Express1 panels to reflect the selected provider and available data.
        /// </summary>
        private void InitializeProviderDisplay()
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            express1Display = new Express1UspsSettingsAdapter(settings);

            if (GetShipmentType() == ShipmentTypeCode.Express1Usps)
            {
                express1Options.LoadSettings(settings);
            }
            else
            {
                // When Express1 is unavailable, this hides the promo panel even for Usps,
                // overriding the visibility set by EnableExpress1Options.
                if (IsExpress1Disabled())
                {
                    promoPanel.Hide();
                    express1Options.Hide();
                }
                else
                {
                    // The promo panel works through the adapter rather than the raw entity. Its
                    // edits are later written back by express1Display.ApplyTo.
                    promoPanel.LoadSettings(express1Display);
                    promoPanel.Top = reseller.Bottom + 5;
                }
            }
        }

        /// <summary>
        /// Indicate if Express1 is disabled
        /// </summary>
        private static bool IsExpress1Disabled()
        {
            log.Info("Checking to see if Express1 service is disabled.");

            // Disabled when no Express1 accounts exist or the Express1 shipment type is
            // restricted. Because || short-circuits, the restriction is only checked when at least
            // one account exists.
            bool shouldDisable = !UspsAccountRepository.GetAccountsByReseller(UspsResellerType.Express1).Any() ||
                                 ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.Express1Usps).IsShipmentTypeRestricted;

            log.InfoFormat("Express1 service is {0}", shouldDisable ? "disabled" : "not disabled");

            return shouldDisable;
        }

        /// <summary>
        /// Saves the UI values to the settings object.
        /// </summary>
        protected override void SaveControlSettings(ShippingSettingsEntity settings)
        {
            // Stops before anything is written, so the settings entity is left untouched.
            if (reseller == null)
            {
                throw new NullReferenceException("reseller is null");
            }

            log.Info("Updating settings for reseller");
            reseller.SaveSettings(settings);

            log.Info("Updating settings for Express1");

            // Mirrors InitializeProviderDisplay. Express1Usps saves its options panel directly,
            // while every other type writes through the adapter built when the panel was last
            // shown.
            if (GetShipmentType() == ShipmentTypeCode.Express1Usps)
            {
                log.InfoFormat("express1Options is not null: {0}", express1Options == null);
                express1Options.SaveSettings(settings);
                log.Info("Updating settings for promo panel");
            }
            else
            {
                log.InfoFormat("promoPanel is not null: {0}", express1Display == null);
                express1Display.ApplyTo(settings);
                log.Info("Updating settings for promo panel");
            }

            // Written under the current shipment type, matching the per-type value read in
            // OnBeforeSave.
            settings.SetShipmentDateCutoff(GetShipmentType(), combinedDate.Value);

            if (uspsResellerType == UspsResellerType.None)
            {
                log.InfoFormat("settings is not null: {0}, usingUspsInsurance is not null: {1}, InsuranceProvider: {2}", settings == null, usingUspsInsurance == null, usingUspsInsurance.GetProvider());
                // Saved only for a non-reseller type, matching the condition under which
                // OnBeforeSave loaded it.
                settings.UspsInsuranceProvider = (int)usingUspsInsurance.GetProvider();
                log.Info("Done updating insurance");
            }
        }

        /// <summary>
        /// Gets the id's of selected service profiles from the control
        /// </summary>
        public override IEnumerable<int> GetProcessingActionIds()
        {
            // Converts the selected service type values to the integer ids the base control
            // expects.
            return services.GetSelectedServiceTypes().Cast<int>();
        }

        /// <summary>
        /// Gets the id's of selected packaging profiles from the control
        /// </summary>
        public override IEnumerable<int> GetProcessedActionIds()
        {
            // Same conversion as for services, applied to the selected packaging types.
            return packages.GetSelectedPackageTypes().Cast<int>();
        }

        /// <summary>
        /// Settings have been loaded
        /// </summary>
        public override void OnSettingsLoaded()
        {
            base.OnSettingsLoaded();
            // The account control is fully initialized only on the first load. Later loads just
            // refresh its account grid.
            if (!fromCreatePanel)
            {
                accountControl.OnInitialize();
                fromCreatePanel = true;
            }
            else
            {
                accountControl.LoadAccountGrid();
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

            // The base disposal runs last, after this control's own components container has been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            labelAccounts = new Label();
            accountControl = new UspsAccountsControl();
            reseller = new PostalSettingsControl();
            express1Options = new UspsSingleSourcePanel();
            panelAccounts = new Panel();
            promoPanel = new Express1AccountControl();
            panelInsurance = new Panel();
            usingUspsInsurance = new InsuranceControl();
            labelInsurance = new Label();
            services = new PostalServiceTypeSettings();
            packages = new PostalPackagingSettings();
            combinedDate = new ShipmentDateCutoffEditor();
            panelAccounts.SuspendLayout();
            panelInsurance.SuspendLayout();
            SuspendLayout();
            //
            // labelAccounts
            //
            labelAccounts.AutoSize = true;
            labelAccounts.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAccounts.Location = new Point(3, 5);
            labelAccounts.Name = "labelAccounts";
            labelAccounts.Size = new Size(91, 13);
            labelAccounts.TabIndex = 0;
            labelAccounts.Text = "Accounts";
            //
            // accountControl
            //
            accountControl.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountControl.Location = new Point(19, 21);
            accountControl.Name = "accountControl";
            accountControl.Size = new Size(459, 104);
            accountControl.TabIndex = 1;
            accountControl.ResellerType = UspsResellerType.None;
            //
            // reseller
            //
            reseller.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            reseller.Location = new Point(0, -1);
            reseller.Name = "reseller";
            reseller.ShipmentType = ShipmentTypeCode.Usps;
            reseller.Size = new Size(435, 54);
            reseller.TabIndex = 4;
            //
            // express1Options
            //
            express1Options.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            express1Options.Location = new Point(4, 91);
            express1Options.Name = "express1Options";
            express1Options.Size = new Size(421, 41);
            express1Options.TabIndex = 5;
            //
            // panelAccounts
            //
            panelAccounts.Controls.Add(labelAccounts);
            panelAccounts.Controls.Add(accountControl);
            panelAccounts.Location = new Point(5, 310);
            panelAccounts.Name = "panelAccounts";
            panelAccounts.Size = new Size(486, 131);
            panelAccounts.TabIndex = 6;
            //
            // promoPanel
            //
            promoPanel.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            promoPanel.Location = new Point(5, 144);
            promoPanel.Name = "promoPanel";
            promoPanel.Size = new Size(468, 160);
            promoPanel.TabIndex = 7;
            //
            // panelInsurance
            //
            panelInsurance.Controls.Add(usingUspsInsurance);
            panelInsurance.Controls.Add(labelInsurance);
            panelInsurance.Location = new Point(5, 860);
            panelInsurance.Name = "panelInsurance";
            panelInsurance.Size = new Size(386, 50);
            panelInsurance.TabIndex = 8;
            //
            // usingUspsInsurance
            //
            usingUspsInsurance.SetProviderNoticeText("");
            usingUspsInsurance.SetCustomProviderName("");
            usingUspsInsurance.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            usingUspsInsurance.Location = new Point(20, 23);
            usingUspsInsurance.Name = "usingUspsInsurance";
            usingUspsInsurance.Size = new Size(193, 30);
            usingUspsInsurance.TabIndex = 10;
            //
            // labelInsurance
            //
            labelInsurance.AutoSize = true;
            labelInsurance.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelInsurance.Location = new Point(3, 4);
            labelInsurance.Name = "labelInsurance";
            labelInsurance.Size = new Size(123, 13);
            labelInsurance.TabIndex = 9;
            labelInsurance.Text = "Insurance";
            //
            // services
            //
            services.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            services.Location = new Point(9, 444);
            services.Name = "services";
            services.Size = new Size(486, 200);
            services.TabIndex = 9;
            //
            // packages
            //
            packages.Font = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            packages.Location = new Point(9, 654);
            packages.Name = "packages";
            packages.Size = new Size(486, 200);
            packages.TabIndex = 10;
            //
            // combinedDate
            //
            combinedDate.Font = new Font(DefaultFont.FontFamily, 8.25f);
            combinedDate.Location = new Point(24, 57);
            combinedDate.Name = "combinedDate";
            combinedDate.Size = new Size(467, 22);
            combinedDate.TabIndex = 11;
            //
            // UspsSettingsControl2
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(combinedDate);
            Controls.Add(packages);
            Controls.Add(services);
            Controls.Add(panelInsurance);
            Controls.Add(promoPanel);
            Controls.Add(panelAccounts);
            Controls.Add(express1Options);
            Controls.Add(reseller);
            Name = "UspsSettingsControl2";
            Size = new Size(499, 922);
            panelAccounts.ResumeLayout(false);
            panelAccounts.PerformLayout();
            panelInsurance.ResumeLayout(false);
            panelInsurance.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Synchronizes the states of the child panels with the reseller's state
        /// </summary>
        private void OnVisibleChanged(object sender, EventArgs e) => EnableExpress1Options();
    }
}
