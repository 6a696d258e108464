/*
 * A WinForms settings panel for UPS shipments that copies the stored shipping settings into its
 * child controls when OnSettingsLoaded runs and writes them back in SaveControlSettings. Whether
 * the accounts panel is shown, and where the settings panel sits, depends on account linkage and
 * licenses, and is worked out again each time the accounts change. The service list is filtered
 * one service at a time by account linkage, account compatibility and edition checks. The
 * packaging list is sorted by its descriptions. The chosen service and packaging values go back to
 * the base class as ints through GetProcessingActionIds and GetProcessedActionIds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Editing;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.UI.Controls;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Editions;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Settings control for UPS shipments
    /// </summary>
    public class UpsSettingsControl : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
        /// <summary>
        /// Injected scope used only to resolve LicenseService in LoadAccountSettings;
        /// UpdateServices opens its own short-lived scope from ApplicationContainer instead.
        /// </summary>
        private readonly ILifetimeScope lifetimeScope;
        private System.ComponentModel.IContainer components;
        private DalvaVelPanel dalvaVelPanel;
        private Label labelDalvaVel;
        private UpsOnLineToolPanel settingsLoader;
        private ShipmentDateCutoffEditor shipDate;
        private UpsNonCtpPanel accountsControl;
        private Panel panelSettings;
        private Panel panelOptions;
        private Label labelDimensions;
        private CheckBox checkNoDimensions;
        private Label labelInsurance;
        private InsuranceControl upsInsuranceUI;
        private CheckBox checkPennyOne;
        private HyperlinkLabel linkPennyOneSettings;
        private UpsServiceSettings upsServices;
        private UpsPackagingSettings groupBoxPackagingTypes;
        private Panel panelNotice;
        private MailInnovationsControl mailInnovationsControl;
        private Label labelNoticeText;
        private Label labelNoticeTitle;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsSettingsControl(ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;

            // This has to run before the handler is added below, because accountsControl is only
            // created inside InitializeComponent.
            InitializeComponent();

            // The handler stays attached until Dispose removes it, so each change to the accounts
            // runs the layout check again.
            accountsControl.AddChangedHandler(this.OnAccountsChanged);
            LoadAccountSettings();
        }

        /// <summary>
        /// Called when [accounts changed].
        /// </summary>
        private void OnAccountsChanged(object sender, EventArgs e)
        {
            // The layout is worked out again before the DalvaVel panel reloads its account list.
            LoadAccountSettings();
            dalvaVelPanel.RefreshAccounts();
        }

        /// <summary>
        /// Loads the account settings.
        /// </summary>
        private void LoadAccountSettings()
        {
            IEnumerable<LicenseEnforcementHandler> licenses = lifetimeScope.Resolve<LicenseService>().GetLicenses();

            // The accounts panel is shown when there are no UPS accounts, or none has a DalvaVel
            // carrier id, and at least one license is CTP. For example, with two accounts where
            // one is linked, All returns false, so without a linked-free list the panel is hidden
            // whatever the licenses are.
            if ((CollectionCopier.None(UpsAccountFilters.GetAccounts()) || UpsAccountFilters.GetAccounts().All(a => !UpsAccountFilters.HasDalvaVelCarrierId(a))) &&
                CollectionCopier.AnyMatch(licenses, license => license.IsCtp))
            {
                accountsControl.Visible = true;
                // Moves the settings down to sit just under the accounts panel, which is 90 pixels
                // tall at the top of the control.
                panelSettings.Location = new Point(4, 89);
            }
            else
            {
                accountsControl.Visible = false;
                // With the accounts panel hidden, the settings move up to the top-left corner.
                panelSettings.Location = new Point(0, 0);
            }
        }

        #region Formatting

        /// <summary>
        /// Always true for UPS
        /// </summary>
        protected override bool HasProcessingActions
        {
            get { return true; }
        }

        /// <summary>
        /// Always true for UPS
        /// </summary>
        protected override bool HasProcessedActions
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Load the settings into the UI
        /// </summary>
        public override void OnSettingsLoaded()
        {
            // The base runs first, then the loader's defaults, before the stored values are copied
            // into the controls.
            base.OnSettingsLoaded();
            settingsLoader.LoadDefaults();
            dalvaVelPanel.SetShipmentType(ShipmentTypeCode.UpsOnLineTools);

            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // The cast throws InvalidCastException if the resolved type is not a UpsCarrier.
            UpsCarrier shipmentType = (UpsCarrier) ShipmentTypeManager.ResolveShipmentType(GetShipmentType());

            // The provider is stored as an int and turned back into the enum here;
            // SaveControlSettings does the reverse.
            upsInsuranceUI.SetProvider((InsuranceProvider) settings.UpsInsuranceProvider);
            checkPennyOne.Checked = settings.UpsInsurancePennyOne;
            checkNoDimensions.Checked = settings.UpsAllowNoDims;
            shipDate.Value = settings.GetShipmentDateCutoff(GetShipmentType());

            UpdateServices(shipmentType);
            UpdatePackagingTypes(shipmentType);

            UpdateFromPennyOne();
        }

        /// <summary>
        /// Update the UI from the penny one setting
        /// </summary>
        private void UpdateFromPennyOne()
        {
        }

        /// <summary>
        /// Update the services that can be chosen
        /// </summary>
        private void UpdateServices(UpsCarrier shipmentType)
        {
            bool mailInnovationsEnabled = shipmentType.IsMailInnovationsEnabled();

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // A null argument is passed, and any result other than Allowed turns Ground Saver
                // services off.
                EditionCheckResult groundSaverResult = scope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.UpsGroundSaver, null);
                bool groundSaverEnabled = groundSaverResult == EditionCheckResult.Allowed;

                List<UpsServiceType> supportedServices = shipmentType.GetAvailableServiceTypes().Select(i => (UpsServiceType) i).ToList();

                // See if all accounts are linked or compatible
                List<IUpsAccountEntity> accounts = UpsAccountFilters.GetAccountInterfaces().ToList();
                // The Any() guard is needed because All is true on an empty list. With zero
                // accounts, both flags end up false rather than true.
                bool allAccountsLinked = accounts.Any() && accounts.All(UpsAccountFilters.HasDalvaVelCarrierId);

                bool allAccountsCompatible = accounts.Any() && accounts.All(a => !UpsAccountFilters.RequiresDalvaVelApiKey(a));

                // Every UpsServiceType value is tested one by one. Both the filtered list and the
                // carrier's supported list are then passed to upsServices.
                IEnumerable<UpsServiceType> allServices = Enum.GetValues(typeof(UpsServiceType)).Cast<UpsServiceType>()
                    .Where(service => CalculateIsServiceEnabled(service, allAccountsLinked, mailInnovationsEnabled, groundSaverEnabled, allAccountsCompatible));
                upsServices.LoadServiceSettings(allServices, supportedServices);
            }
        }

        /// <summary>
        /// Update the packaging types that can be chosen
        /// </summary>
        private void UpdatePackagingTypes(UpsCarrier shipmentType)
        {
            IEnumerable<UpsPackagingType> supportedPackagingTypes = shipmentType.GetAvailablePackageTypes().Cast<UpsPackagingType>();
            // Sorting by description text means the order follows the displayed names, not the
            // enum's numeric values.
            IEnumerable<UpsPackagingType> allPackagingTypes = EnumDescriptions.GetEnumList<UpsPackagingType>()
                .Select(x => x.Value)
                .OrderBy(x => EnumDescriptions.GetDescription(x));

            groupBoxPackagingTypes.LoadPackagingSettings(allPackagingTypes, supportedPackagingTypes);
        }

        /// <summary>
        /// Gets the packaging types selected in the UI
        /// </summary>
        public override IEnumerable<int> GetProcessedActionIds() => groupBoxPackagingTypes.GetSelectedPackageTypes().Cast<int>();

        /// <summary>
        /// Save the changes made to the UPS settings
        /// </summary>
        protected override void SaveControlSettings(ShippingSettingsEntity entity)
        {
            // The loader applies its own values before the entity fields below are set.
            settingsLoader.Apply();

            entity.SetShipmentDateCutoff(GetShipmentType(), shipDate.Value);
            entity.UpsInsuranceProvider = (int)upsInsuranceUI.GetProvider();
            entity.UpsInsurancePennyOne = checkPennyOne.Checked;
            entity.UpsAllowNoDims = checkNoDimensions.Checked;
        }

        /// <summary>
        /// Insurance provider has changed, update UI
        /// </summary>
        private void OnEnablePennyOne(object sender, EventArgs e)
        {
            // Penny One can only be ticked while the selected insurance provider is RenvaTia.
            checkPennyOne.Enabled = (upsInsuranceUI.GetProvider() == InsuranceProvider.RenvaTia);
        }

        /// <summary>
        /// Click the link to open the settings for PennyOne
        /// </summary>
        private void OnLinkPennyOneInsuranceSettings(object sender, EventArgs e)
        {
            using (InsuranceConfirmationDialog insuranceSetupDlg = new InsuranceConfirmationDialog("", false))
            {
                insuranceSetupDlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Gets the services selected in the UI
        /// </summary>
        public override IEnumerable<int> GetProcessingActionIds() => upsServices.GetSelectedServiceTypes()
            .Select(x => (int)x)
            .ToList();

        /// <summary>
        /// Determines if the given service should be shown
        /// </summary>
        private static bool CalculateIsServiceEnabled(UpsServiceType serviceType,
            bool allAccountsLinked,
            bool mailInnovationsEnabled,
            bool groundSaverEnabled,
            bool allAccountsCompatible)
        {
            // When every account is linked, the catalog alone decides, using the linked flag. The
            // Ground Saver and Mail Innovations checks below are skipped.
            if (allAccountsLinked)
            {
                return RenvaTia.Shipping.Carriers.UPS.DalvaVel.UpsServiceCatalog.IsServiceAllowed(serviceType, true);
            }

            // This check comes before the Mail Innovations one, so a service that passes both
            // helper tests is decided by the Ground Saver edition result.
            if (UpsShipmentHelper.IsGroundSaverService(serviceType))
            {
                return groundSaverEnabled;
            }

            if (UpsShipmentHelper.IsMailInnovationsService(serviceType))
            {
                return mailInnovationsEnabled;
            }

            // If any account needs a DalvaVel API key, every remaining service is shown. For
            // example, one account that needs a key makes allAccountsCompatible false, so this
            // returns true; otherwise the catalog decides, using the unlinked flag.
            return !allAccountsCompatible ||
                RenvaTia.Shipping.Carriers.UPS.DalvaVel.UpsServiceCatalog.IsServiceAllowed(serviceType, false);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The accounts-changed handler is removed whether or not disposing is true, which
            // matches the registration made in the constructor.
            accountsControl.RemoveChangedHandler(this.OnAccountsChanged);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.dalvaVelPanel = new DalvaVelPanel();
            this.labelDalvaVel = new Label();
            this.settingsLoader = new UpsOnLineToolPanel();
            this.shipDate = new ShipmentDateCutoffEditor();
            this.accountsControl = new UpsNonCtpPanel();
            this.panelSettings = new Panel();
            this.panelNotice = new Panel();
            this.labelNoticeText = new Label();
            this.labelNoticeTitle = new Label();
            this.panelOptions = new Panel();
            this.labelDimensions = new Label();
            this.checkNoDimensions = new CheckBox();
            this.labelInsurance = new Label();
            this.upsInsuranceUI = new InsuranceControl();
            this.checkPennyOne = new CheckBox();
            this.linkPennyOneSettings = new HyperlinkLabel();
            this.upsServices = new UpsServiceSettings();
            this.groupBoxPackagingTypes = new UpsPackagingSettings();
            this.mailInnovationsControl = new MailInnovationsControl();
            this.panelSettings.SuspendLayout();
            this.panelNotice.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dalvaVelPanel
            // 
            this.dalvaVelPanel.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dalvaVelPanel.Location = new Point(22, 102);
            this.dalvaVelPanel.Name = "";
            this.dalvaVelPanel.Size = new Size(405, 168);
            this.dalvaVelPanel.TabIndex = 1;
            // 
            // labelDalvaVel
            // 
            this.labelDalvaVel.AutoSize = true;
            this.labelDalvaVel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelDalvaVel.Location = new Point(3, 83);
            this.labelDalvaVel.Name = "";
            this.labelDalvaVel.Size = new Size(84, 13);
            this.labelDalvaVel.TabIndex = 1;
            this.labelDalvaVel.Text = "";
            // 
            // settingsLoader
            // 
            this.settingsLoader.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.settingsLoader.Location = new Point(3, 2);
            this.settingsLoader.Name = "";
            this.settingsLoader.Size = new Size(388, 49);
            this.settingsLoader.TabIndex = 0;
            // 
            // shipDate
            // 
            this.shipDate.Font = new Font("", 8.25F);
            this.shipDate.Location = new Point(19, 49);
            this.shipDate.Name = "";
            this.shipDate.Size = new Size(467, 22);
            this.shipDate.TabIndex = 14;
            // 
            // accountsControl
            // 
            this.accountsControl.BackColor = Color.FromArgb(244, 244, 244);
            this.accountsControl.Location = new Point(0, 0);
            this.accountsControl.Margin = new Padding(10);
            this.accountsControl.Name = "";
            this.accountsControl.Size = new Size(503, 90);
            this.accountsControl.TabIndex = 15;
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.panelNotice);
            this.panelSettings.Controls.Add(this.panelOptions);
            this.panelSettings.Controls.Add(this.settingsLoader);
            this.panelSettings.Controls.Add(this.dalvaVelPanel);
            this.panelSettings.Controls.Add(this.shipDate);
            this.panelSettings.Controls.Add(this.labelDalvaVel);
            this.panelSettings.Location = new Point(4, 89);
            this.panelSettings.Name = "";
            this.panelSettings.Size = new Size(499, 886);
            this.panelSettings.TabIndex = 16;
            // 
            // panelNotice
            // 
            this.panelNotice.Controls.Add(this.labelNoticeText);
            this.panelNotice.Controls.Add(this.labelNoticeTitle);
            this.panelNotice.Location = new Point(-3, 273);
            this.panelNotice.Name = "";
            this.panelNotice.Size = new Size(471, 30);
            this.panelNotice.TabIndex = 17;
            // 
            // labelNoticeText
            // 
            this.labelNoticeText.AutoSize = true;
            this.labelNoticeText.ForeColor = SystemColors.GrayText;
            this.labelNoticeText.Location = new Point(7, 17);
            this.labelNoticeText.Name = "";
            this.labelNoticeText.Size = new Size(353, 13);
            this.labelNoticeText.TabIndex = 13;
            this.labelNoticeText.Text = "";
            // 
            // labelNoticeTitle
            // 
            this.labelNoticeTitle.AutoSize = true;
            this.labelNoticeTitle.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelNoticeTitle.Location = new Point(6, 4);
            this.labelNoticeTitle.Name = "";
            this.labelNoticeTitle.Size = new Size(80, 13);
            this.labelNoticeTitle.TabIndex = 12;
            this.labelNoticeTitle.Text = "";
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.labelDimensions);
            this.panelOptions.Controls.Add(this.checkNoDimensions);
            this.panelOptions.Controls.Add(this.labelInsurance);
            this.panelOptions.Controls.Add(this.upsInsuranceUI);
            this.panelOptions.Controls.Add(this.checkPennyOne);
            this.panelOptions.Controls.Add(this.linkPennyOneSettings);
            this.panelOptions.Controls.Add(this.upsServices);
            this.panelOptions.Controls.Add(this.groupBoxPackagingTypes);
            this.panelOptions.Location = new Point(5, 309);
            this.panelOptions.Name = "";
            this.panelOptions.Size = new Size(522, 570);
            this.panelOptions.TabIndex = 16;
            // 
            // labelDimensions
            // 
            this.labelDimensions.AutoSize = true;
            this.labelDimensions.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelDimensions.Location = new Point(-1, 530);
            this.labelDimensions.Name = "";
            this.labelDimensions.Size = new Size(132, 13);
            this.labelDimensions.TabIndex = 18;
            this.labelDimensions.Text = "";
            // 
            // checkNoDimensions
            // 
            this.checkNoDimensions.AutoSize = true;
            this.checkNoDimensions.Location = new Point(17, 550);
            this.checkNoDimensions.Name = "";
            this.checkNoDimensions.Size = new Size(407, 17);
            this.checkNoDimensions.TabIndex = 19;
            this.checkNoDimensions.Text = "";
            this.checkNoDimensions.UseVisualStyleBackColor = true;
            // 
            // labelInsurance
            // 
            this.labelInsurance.AutoSize = true;
            this.labelInsurance.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelInsurance.Location = new Point(-1, 437);
            this.labelInsurance.Name = "";
            this.labelInsurance.Size = new Size(123, 13);
            this.labelInsurance.TabIndex = 14;
            this.labelInsurance.Text = "";
            // 
            // upsInsuranceUI
            // 
            this.upsInsuranceUI.SetProviderNoticeText("");
            this.upsInsuranceUI.SetCustomProviderName("");
            this.upsInsuranceUI.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.upsInsuranceUI.Location = new Point(16, 456);
            this.upsInsuranceUI.Name = "";
            this.upsInsuranceUI.Size = new Size(407, 30);
            this.upsInsuranceUI.TabIndex = 15;
            // 
            // checkPennyOne
            // 
            this.checkPennyOne.AutoSize = true;
            this.checkPennyOne.Location = new Point(17, 491);
            this.checkPennyOne.Name = "";
            this.checkPennyOne.Size = new Size(298, 17);
            this.checkPennyOne.TabIndex = 16;
            this.checkPennyOne.Text = "";
            this.checkPennyOne.UseVisualStyleBackColor = true;
            // 
            // linkPennyOneSettings
            // 
            this.linkPennyOneSettings.AutoSize = true;
            this.linkPennyOneSettings.Cursor = Cursors.Hand;
            this.linkPennyOneSettings.Font = new Font("", 8.25F, FontStyle.Underline);
            this.linkPennyOneSettings.ForeColor = Color.CornflowerBlue;
            this.linkPennyOneSettings.Location = new Point(313, 491);
            this.linkPennyOneSettings.Name = "";
            this.linkPennyOneSettings.Size = new Size(65, 13);
            this.linkPennyOneSettings.TabIndex = 17;
            this.linkPennyOneSettings.Text = "";
            // 
            // upsServices
            // 
            this.upsServices.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.upsServices.Location = new Point(-1, 3);
            this.upsServices.Name = "";
            this.upsServices.Size = new Size(421, 200);
            this.upsServices.TabIndex = 12;
            // 
            // groupBoxPackagingTypes
            // 
            this.groupBoxPackagingTypes.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPackagingTypes.Location = new Point(-1, 220);
            this.groupBoxPackagingTypes.Name = "";
            this.groupBoxPackagingTypes.Size = new Size(421, 200);
            this.groupBoxPackagingTypes.TabIndex = 13;
            // 
            // mailInnovationsControl
            // 
            this.mailInnovationsControl.Location = new Point(22, 38);
            this.mailInnovationsControl.Name = "";
            this.mailInnovationsControl.Size = new Size(150, 23);
            this.mailInnovationsControl.TabIndex = 14;
            // 
            // UpsSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.accountsControl);
            this.Controls.Add(this.panelSettings);
            this.Name = "";
            this.Size = new Size(541, 705);
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            this.panelNotice.ResumeLayout(false);
            this.panelNotice.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
