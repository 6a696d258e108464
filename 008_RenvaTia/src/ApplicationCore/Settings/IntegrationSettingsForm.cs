/*
 * A settings page that shows a set of stored switches (test or sandbox servers for carriers and
 * store platforms, integration toggles, admin preferences) as checkboxes and writes them back, and
 * that also runs one-off admin tasks such as database schema deployment, filter count resets,
 * cleanup dialogs, template import and showing a log. The constructor reads the current web client
 * environment into selectedEnvironment, OnLoad copies each stored value into its control, and
 * OnInitialize writes every control back. Environment selection is shared state: the combo box
 * changes selectedEnvironment, SetupControlValues mirrors it into the URL boxes, and
 * SaveEnvironment persists it.
 */
using System;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Data;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv.OrderSchema;
using RenvaTia.Filters;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.OnTrac.Net;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Net;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Insurance.InsureShip;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.Stores.Platforms.Ebay;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor;
using RenvaTia.Stores.Platforms.Newegg.Net;
using RenvaTia.Stores.Platforms.PayPal;
using RenvaTia.Stores.Platforms.SearchFit;
using RenvaTia.Stores.Platforms.Sears;
using RenvaTia.Stores.Platforms.Yahoo.EmailIntegration;
using RenvaTia.Templates.Distribution;
using RenvaTia.UI.Controls;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Admin options control for configuring test servers
    /// </summary>
    public class IntegrationSettingsForm : SettingsPage
    {
        static readonly ILog log = LogManager.GetLogger(typeof(IntegrationSettingsForm));
        /// <summary>
        /// Resolved once in the constructor; it supplies the environment list for the combo box and
        /// saves the chosen environment and its config file.
        /// </summary>
        private readonly WebClientEnvironmentProvider webClientEnvironment;
        /// <summary>
        /// The environment currently chosen; starts as the provider's stored one, is replaced on
        /// each combo box change and is the object that SaveEnvironment writes.
        /// </summary>
        private WebClientEnvironment selectedEnvironment;
        /// <summary>
        /// Disposed in Dispose when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox webToolsTestServer;
        private CheckBox uspsTestServer;
        private CheckBox fedExTestServer;
        private CheckBox upsTestServer;
        private SectionHeader additionalHeader;
        private Button rerunMigrationButton;
        private Label stampsLabel;
        private Label shippingLabel;
        private CheckBox fedExAccountSetupPending;
        private CheckBox endiciaTestServer;
        private SectionHeader storesHeader;
        private CheckBox ebayLiveServer;
        private Label sitesLabel;
        private CheckBox marketplaceAdvisorLiveServer;
        private CheckBox marketplaceAdvisorAutoImport;
        private Label accountsLabel;
        private CheckBox yahooEmailIntegration;
        private CheckBox payPalLiveServer;
        private CheckBox searchFitLiveServer;
        private SectionHeader administrationHeader;
        private CheckBox launchAdminDialogs;
        private Button resetCountsButton;
        private Button initialSchemaMigrationButton;
        private CheckBox express1EndiciaTestServer;
        private Button cleanUpResourcesButton;
        private Button cleanUpPrintResultsButton;
        private CheckBox buyDotComIntegration;
        private CsvMappingEditor csvMappingEditor;
        private SectionHeader buyDotComHeader;
        private Panel buyDotComPanel;
        private CheckBox onTracTestServer;
        private CheckBox neweggLiveServer;
        private ComboBox endiciaTestServerList;
        private CheckBox express1UspsTestServer;
        private Label licenseLabel;
        private CheckBox insureShipTestServer;
        private CheckBox searsLiveServer;
        private Button importTemplatesButton;
        private CheckBox contextSettingOption;
        private CheckBox warehouseOrderAlerts;
        private SectionHeader shippingHeader;
        private SectionHeader optionsHeader;
        private ComboBox environmentList;
        private TextBox tangoUrl;
        private Label tangoUrlLabel;
        private Label warehouseUrlLabel;
        private TextBox warehouseUrl;
        private Label activationUrlLabel;
        private TextBox activationUrl;
        private Button showLogButton;
        private SectionHeader troubleshootingHeader;

        /// <summary>
        /// Constructor
        /// </summary>
        public IntegrationSettingsForm()
        {
            // The controls must exist before anything reads or binds them, so InitializeComponent
            // runs first.
            InitializeComponent();

            // The environment is read here, before OnLoad, so that
            // InitiazeAdminEnvironmentSettings can reselect it once the combo box is bound.
            webClientEnvironment = ApplicationContainer.GetContainer().Resolve<WebClientEnvironmentProvider>();
            selectedEnvironment = webClientEnvironment.Get();
        }

        /// <summary>
        /// The control is loaded
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Load Options
            webToolsTestServer.Checked = PostalWebToolsSettings.GetUseTestServer();
            // Each checkbox takes its stored value directly here, and OnInitialize writes the same
            // control back through the matching setter.
            uspsTestServer.Checked = UspsApiClient.ReadApiEnabledSetting();
            upsTestServer.Checked = UpsXmlApi.IsTestEnvironment();
            endiciaTestServer.Checked = EndiciaShippingService.Entities();
            express1EndiciaTestServer.Checked = Express1Enablement.GetUseTestServer();
            express1UspsTestServer.Checked = UspsExpress1WebClient.GetUseTestServer();
            onTracTestServer.Checked = OnTracClientBase.IsTestMode();

            // One repository instance supplies both FedEx flags; OnInitialize creates its own
            // instance to write them.
            FedExAccountRepository environment = new FedExAccountRepository();
            fedExAccountSetupPending.Checked = environment.HasAccountSetupPending();
            fedExTestServer.Checked = environment.UseTestSettings();

            // The live-server boxes show the inverse of a sandbox or test flag, and OnInitialize
            // writes back the negated Checked value. For example, GetUseSandbox returning true
            // leaves the eBay box unchecked, and saving it unchecked calls SetUseSandbox(true).
            ebayLiveServer.Checked = !EbayAccountHelper.GetUseSandbox();
            marketplaceAdvisorLiveServer.Checked = !MarketplaceAdvisorWebClient.IsSandboxUrlEnabled();
            payPalLiveServer.Checked = !PayPalApiClient.IsSandboxEnabled;
            neweggLiveServer.Checked = !NeweggStore.IsSandboxMode();
            searsLiveServer.Checked = !SearsWebClient2.GetTestMode();
            // This box is stored as a named setting rather than through a helper, still inverted:
            // a stored true means unchecked.
            contextSettingOption.Checked = !AppContextAccessor.GetSettings().GetBool("UseSandboxServer", true);

            // Load account options
            marketplaceAdvisorAutoImport.Checked = MarketplaceAdvisorOrdersSettings.GetAutoImport();
            yahooEmailIntegration.Checked = YahooEmailAccountSetup.GetIntegrationEnabled();
            buyDotComIntegration.Checked = BuyDotComFeatureFlags.GetEnabled();

            searchFitLiveServer.Checked = !SearchFitSettings.GetUseSandbox();
            launchAdminDialogs.Checked = AppContextAccessor.GetLaunchAdminDialogs();
            warehouseOrderAlerts.Checked = ApplicationPreferences.GetShowWarehouseOrderAlerts();

            // The BuyDotCom order schema is loaded into the mapping editor each time the page
            // loads.
            csvMappingEditor.LoadSchema(new BuyDotComOrderSchema());

            // Advanced options
            EnumDescriptions.BindComboBox<EndiciaTestServer>(endiciaTestServerList);
            // The list has to be bound before SelectedValue is set, because a value can only be
            // matched against items already present.
            endiciaTestServerList.SelectedValue = EndiciaShippingService.TestServer();

            // The list can only be used while the Endicia test checkbox is checked.
            // OnCheckLabelServerSettings keeps it that way after load.
            endiciaTestServerList.Enabled = endiciaTestServer.Checked;

            insureShipTestServer.Checked = new InsureShipSettings().GetIsEnabled();

            // The environment controls are set up last, after all stored switches are shown.
            InitiazeAdminEnvironmentSettings();
        }

        /// <summary>
        /// Setup the environment settings controls
        /// </summary>
        private void InitiazeAdminEnvironmentSettings()
        {
            // Unsubscribe the SelectedIndexChange event so that it doesn't fire when the combobox items get changed
            environmentList.SelectedIndexChanged -= OnSelectedIndexChanged;

            // Set the available options for environments
            environmentList.DataSource = webClientEnvironment.GetAvailableEnvironments();
            // Name is used both for display and as the value, so items are told apart only by
            // their Name.
            environmentList.DisplayMember = "Name";
            environmentList.ValueMember = "Name";

            // Set the current item to what it should be
            environmentList.SelectedItem = selectedEnvironment;

            // Re-subscribe the SelectedIndexChange event that was removed earlier
            environmentList.SelectedIndexChanged += OnSelectedIndexChanged;

            // The handler was detached during binding, so the URL boxes are filled by calling this
            // directly.
            SetupControlValues();
        }

        /// <summary>
        /// Save the control to the options page
        /// </summary>
        public override void OnInitialize()
        {
            // The base page runs first, then every control is written back in the same order
            // OnLoad read them.
            base.OnInitialize();

            // Save Options
            PostalWebToolsSettings.SetUseTestServer(webToolsTestServer.Checked);
            UspsApiClient.WriteApiEnabledSetting(uspsTestServer.Checked);
            UpsXmlApi.SetTestEnvironment(upsTestServer.Checked);
            EndiciaShippingService.TestMode(endiciaTestServer.Checked);
            Express1Enablement.SetUseTestServer(express1EndiciaTestServer.Checked);
            UspsExpress1WebClient.SetUseTestServer(express1UspsTestServer.Checked);
            OnTracClientBase.SetTestMode(onTracTestServer.Checked);
            FedExAccountRepository environment = new FedExAccountRepository();
            // These overloads with a bool argument write the values that OnLoad read through the
            // overloads with no argument.
            environment.HasAccountSetupPending(fedExAccountSetupPending.Checked);
            environment.UseTestSettings(fedExTestServer.Checked);

            EbayAccountHelper.SetUseSandbox(!ebayLiveServer.Checked);
            MarketplaceAdvisorWebClient.SetSandboxUrlEnabled(!marketplaceAdvisorLiveServer.Checked);
            PayPalApiClient.IsSandboxEnabled = !payPalLiveServer.Checked;
            NeweggStore.SetSandboxMode(!neweggLiveServer.Checked);
            SearsWebClient2.SetTestMode(!searsLiveServer.Checked);
            AppContextAccessor.GetSettings().SetValue("UseSandboxServer", !contextSettingOption.Checked);

            // Save account options
            MarketplaceAdvisorOrdersSettings.SetAutoImport(marketplaceAdvisorAutoImport.Checked);
            YahooEmailAccountSetup.SetIntegrationEnabled(yahooEmailIntegration.Checked);
            BuyDotComFeatureFlags.SetEnabled(buyDotComIntegration.Checked);
            SearchFitSettings.SetUseSandbox(!searchFitLiveServer.Checked);
            AppContextAccessor.SetLaunchAdminDialogs(launchAdminDialogs.Checked);
            ApplicationPreferences.SetShowWarehouseOrderAlerts(warehouseOrderAlerts.Checked);

            // Save Advanced Options
            EndiciaShippingService.DeleteEntity3((EndiciaTestServer) endiciaTestServerList.SelectedValue);

            // A new settings instance is created for the write, as was done for the read in
            // OnLoad.
            new InsureShipSettings().SetIsEnabled(insureShipTestServer.Checked);

            // SaveEnvironment runs last. If its URL check fails, it returns after showing an
            // error, but by then every setting above has already been saved; only the environment
            // is left unsaved.
            SaveEnvironment();
        }

        /// <summary>
        /// Re-runs the deployment of the database objects
        /// </summary>
        private void OnRerunMigration(object sender, EventArgs e)
        {
            // The wait cursor is set before the possibly slow database work starts.
            Cursor.Current = Cursors.WaitCursor;

            // The deployment runs inside one transaction. Commit is reached only if Deploy
            // returns, and disposing an uncommitted transaction rolls it back.
            using (DbConnection conn = ConnectionManager3.GetActiveInstance().CreateConnection())
            using (DbTransaction transaction = conn.BeginTransaction())
            {
                SchemaMigrator.Deploy(conn, transaction);
                transaction.Commit();
            }

            // The message appears only when the commit succeeded, because an exception skips this
            // line.
            MessageHelper.ShowInformation(this, "Done");
        }

        /// <summary>
        /// Deploys the database objects of an assembly chosen by the user
        /// </summary>
        private void OnRunInitialSchemaMigration(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                // The filter offers DLLs first but lets any file be chosen.
                fileDialog.Filter = "Assembly (DLL)|*.dll|All files|*.*";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen file is loaded into the process before any database work, so a
                    // file that cannot be loaded throws before a connection is opened.
                    Assembly assembly = Assembly.LoadFrom(fileDialog.FileName);

                    Cursor.Current = Cursors.WaitCursor;

                    using (DbConnection conn = ConnectionManager3.GetActiveInstance().CreateConnection())
                    using (DbTransaction transaction = conn.BeginTransaction())
                    {
                        // Deploying the current assembly and registering the chosen assembly's
                        // objects share one transaction, so both are committed or neither is.
                        SchemaMigrator.DeployCurrentAssembly(conn, transaction);
                        SchemaMigrator.RegisterAssemblyObjects(assembly, conn, transaction);

                        transaction.Commit();
                    }

                    MessageHelper.ShowInformation(this, "Done");
                }
            }
        }

        /// <summary>
        /// The reset counts button was clicked
        /// </summary>
        private void OnResetCounts(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Updating is switched off while counts are rebuilt, and the finally block turns
                // it back on even if a call below throws.
                FilterLayoutContext.DisableUpdating();

                // The counts in the current layout context are set from
                // DataConnection2.GetRetryCount before the two database calls run.
                FilterLayoutContext.Current.SetUniversalCounts(DataConnection2.GetRetryCount());

                using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    // Both calls use the same connection, in a fixed order: quick filter counts
                    // first, then filter counts.
                    SqlLogWriter.ExecuteWithRetry("RenvaTia.UpdateQuickFilterCounts", con);

                    SqlLogWriter.ExecuteWithRetry("RenvaTia.UpdateFilterCounts", con);
                }
            }
            finally
            {
                FilterLayoutContext.EnableUpdating();
            }

            // The confirmation appears only if no exception escaped the try block.
            MessageHelper.ShowInformation(this, "The filter counts have been reset.");
        }

        /// <summary>
        /// Opens the user interface for cleaning up unused resources (images)
        /// </summary>
        private void OnCleanUpResources(object sender, EventArgs e)
        {
            // A dialog shown with ShowDialog is not disposed when it closes, so the using block
            // releases it after it returns.
            using (ResourceCleanup.ResourceCleanupDialog dlg = new ResourceCleanup.ResourceCleanupDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the user interface for cleaning up unused print result records
        /// </summary>
        private void OnCleanUpPrintResults(object sender, EventArgs e)
        {
            // Same pattern as the resource cleanup dialog: the form is modal and is disposed by
            // the using block.
            using (PrintResultCleanup.PrintResultCleanupForm dlg = new PrintResultCleanup.PrintResultCleanupForm())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Endicia test server option changed
        /// </summary>
        private void OnCheckLabelServerSettings(object sender, EventArgs e)
        {
            // Wired to endiciaTestServer.CheckedChanged, so the server list is enabled only while
            // that box is checked.
            endiciaTestServerList.Enabled = endiciaTestServer.Checked;
        }

        /// <summary>
        /// Imports the distributed templates
        /// </summary>
        private void OnClickCreateDistribution(object sender, EventArgs e)
        {
            // Runs the template import directly on the UI thread, with no cursor change or
            // confirmation.
            TemplateDistributor.ImportTemplates();
        }

        /// <summary>
        /// Handles change in the selected tango environment in the combobox
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the current value of the combobox (Current environment)
            selectedEnvironment = (WebClientEnvironment) environmentList.SelectedItem;

            // Refreshes the URL boxes for the newly chosen environment; nothing is saved until
            // OnInitialize.
            SetupControlValues();
        }

        /// <summary>
        /// Setup the values of the environment controls
        /// </summary>
        private void SetupControlValues()
        {
            // Check if environment is custom
            if (selectedEnvironment.Name == "Custom")
            {
                // Enable environment options
                tangoUrl.Enabled = true;
                // Only the environment named exactly "Custom" gets editable URL boxes. Every other
                // environment shows its URLs read-only.
                warehouseUrl.Enabled = true;
                activationUrl.Enabled = true;
            }
            else
            {
                // Disable environment options
                tangoUrl.Enabled = false;
                warehouseUrl.Enabled = false;
                activationUrl.Enabled = false;
            }

            // Get values from environment and populate fields
            if (!string.IsNullOrEmpty(selectedEnvironment.TangoUrl))
            {
                // All three boxes are overwritten only when TangoUrl is non-empty. For example,
                // switching from a preset to a Custom environment with an empty TangoUrl leaves
                // the preset's three URLs in the boxes, now editable, as a starting point.
                tangoUrl.Text = selectedEnvironment.TangoUrl;
                warehouseUrl.Text = selectedEnvironment.WarehouseUrl;
                activationUrl.Text = selectedEnvironment.ActivationUrl;
            }
        }

        /// <summary>
        /// Save the values from the controls
        /// </summary>
        private void SaveEnvironment()
        {
            // Check if the uri values are valid and save them
            if (selectedEnvironment.Name == "Custom")
            {
                // All three URLs must be absolute well-formed URIs. A value with no scheme, such
                // as a bare host name, fails, and then none of them is copied or saved.
                if (Uri.IsWellFormedUriString(tangoUrl.Text, UriKind.Absolute) &&
                Uri.IsWellFormedUriString(warehouseUrl.Text, UriKind.Absolute) &&
                Uri.IsWellFormedUriString(activationUrl.Text, UriKind.Absolute))
                {
                    // The typed URLs are copied onto the environment object before it is saved.
                    selectedEnvironment.TangoUrl = tangoUrl.Text;
                    selectedEnvironment.WarehouseUrl = warehouseUrl.Text;
                    selectedEnvironment.ActivationUrl = activationUrl.Text;

                    // The environment is saved first, then the config file is written.
                    webClientEnvironment.Save(selectedEnvironment);
                    webClientEnvironment.SaveConfigFile();
                }
                else
                {
                    // The error is shown and the method returns, so the environment is left as it
                    // was.
                    MessageHelper.ShowError(this, "The URL's you entered are not valid.");
                    return;
                }
            }
            else
            {
                // Non-custom environments are saved as they are; the disabled text boxes are
                // ignored.
                webClientEnvironment.Save(selectedEnvironment);
                webClientEnvironment.SaveConfigFile();
            }
        }

        /// <summary>
        /// Show log button was clicked
        /// </summary>
        private void OnClickLog(object sender, EventArgs e)
        {
            // The cursor is restored only after ShowLog returns.
            Cursor.Current = Cursors.WaitCursor;
            MetricsIdentity.ShowLog();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Dispose any of our resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is released here. The child controls are released by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Creates, positions and labels every control, and wires the Click, CheckedChanged,
        /// SelectedIndexChanged and Load handlers. SelectedIndexChanged is attached here, so it is
        /// live from construction, which is why InitiazeAdminEnvironmentSettings detaches it while
        /// binding. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.webToolsTestServer = new System.Windows.Forms.CheckBox();
            this.uspsTestServer = new System.Windows.Forms.CheckBox();
            this.fedExTestServer = new System.Windows.Forms.CheckBox();
            this.upsTestServer = new System.Windows.Forms.CheckBox();
            this.additionalHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.rerunMigrationButton = new System.Windows.Forms.Button();
            this.stampsLabel = new System.Windows.Forms.Label();
            this.shippingLabel = new System.Windows.Forms.Label();
            this.fedExAccountSetupPending = new System.Windows.Forms.CheckBox();
            this.endiciaTestServer = new System.Windows.Forms.CheckBox();
            this.storesHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.ebayLiveServer = new System.Windows.Forms.CheckBox();
            this.sitesLabel = new System.Windows.Forms.Label();
            this.marketplaceAdvisorLiveServer = new System.Windows.Forms.CheckBox();
            this.marketplaceAdvisorAutoImport = new System.Windows.Forms.CheckBox();
            this.accountsLabel = new System.Windows.Forms.Label();
            this.yahooEmailIntegration = new System.Windows.Forms.CheckBox();
            this.payPalLiveServer = new System.Windows.Forms.CheckBox();
            this.searchFitLiveServer = new System.Windows.Forms.CheckBox();
            this.administrationHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.launchAdminDialogs = new System.Windows.Forms.CheckBox();
            this.resetCountsButton = new System.Windows.Forms.Button();
            this.initialSchemaMigrationButton = new System.Windows.Forms.Button();
            this.express1EndiciaTestServer = new System.Windows.Forms.CheckBox();
            this.cleanUpResourcesButton = new System.Windows.Forms.Button();
            this.cleanUpPrintResultsButton = new System.Windows.Forms.Button();
            this.buyDotComIntegration = new System.Windows.Forms.CheckBox();
            this.csvMappingEditor = new RenvaTia.Data.Import.Spreadsheet.Types.Csv.OrderSchema.CsvMappingEditor();
            this.buyDotComHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.buyDotComPanel = new System.Windows.Forms.Panel();
            this.onTracTestServer = new System.Windows.Forms.CheckBox();
            this.neweggLiveServer = new System.Windows.Forms.CheckBox();
            this.endiciaTestServerList = new System.Windows.Forms.ComboBox();
            this.express1UspsTestServer = new System.Windows.Forms.CheckBox();
            this.licenseLabel = new System.Windows.Forms.Label();
            this.insureShipTestServer = new System.Windows.Forms.CheckBox();
            this.searsLiveServer = new System.Windows.Forms.CheckBox();
            this.importTemplatesButton = new System.Windows.Forms.Button();
            this.contextSettingOption = new System.Windows.Forms.CheckBox();
            this.warehouseOrderAlerts = new System.Windows.Forms.CheckBox();
            this.shippingHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.optionsHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.environmentList = new System.Windows.Forms.ComboBox();
            this.tangoUrl = new System.Windows.Forms.TextBox();
            this.tangoUrlLabel = new System.Windows.Forms.Label();
            this.warehouseUrlLabel = new System.Windows.Forms.Label();
            this.warehouseUrl = new System.Windows.Forms.TextBox();
            this.activationUrlLabel = new System.Windows.Forms.Label();
            this.activationUrl = new System.Windows.Forms.TextBox();
            this.showLogButton = new System.Windows.Forms.Button();
            this.troubleshootingHeader = new RenvaTia.UI.Controls.SectionHeader();
            this.buyDotComPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // webToolsTestServer
            // 
            this.webToolsTestServer.AutoSize = true;
            this.webToolsTestServer.Location = new System.Drawing.Point(46, 62);
            this.webToolsTestServer.Name = "cs";
            this.webToolsTestServer.Size = new System.Drawing.Size(122, 17);
            this.webToolsTestServer.TabIndex = 2;
            this.webToolsTestServer.Text = "Has USPS Account";
            this.webToolsTestServer.UseVisualStyleBackColor = true;
            // 
            // uspsTestServer
            // 
            this.uspsTestServer.AutoSize = true;
            this.uspsTestServer.Location = new System.Drawing.Point(46, 83);
            this.uspsTestServer.Name = "cu";
            this.uspsTestServer.Size = new System.Drawing.Size(51, 17);
            this.uspsTestServer.TabIndex = 3;
            this.uspsTestServer.Text = "Endicia";
            this.uspsTestServer.UseVisualStyleBackColor = true;
            // 
            // fedExTestServer
            // 
            this.fedExTestServer.AutoSize = true;
            this.fedExTestServer.Location = new System.Drawing.Point(46, 192);
            this.fedExTestServer.Name = "cv";
            this.fedExTestServer.Size = new System.Drawing.Size(56, 17);
            this.fedExTestServer.TabIndex = 5;
            this.fedExTestServer.Text = "OnTrac";
            this.fedExTestServer.UseVisualStyleBackColor = true;
            // 
            // upsTestServer
            // 
            this.upsTestServer.AutoSize = true;
            this.upsTestServer.Location = new System.Drawing.Point(46, 213);
            this.upsTestServer.Name = "cw";
            this.upsTestServer.Size = new System.Drawing.Size(108, 17);
            this.upsTestServer.TabIndex = 6;
            this.upsTestServer.Text = "Has UPS Account";
            this.upsTestServer.UseVisualStyleBackColor = true;
            // 
            // additionalHeader
            // 
            this.additionalHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.additionalHeader.Location = new System.Drawing.Point(13, 694);
            this.additionalHeader.Name = "cx";
            this.additionalHeader.Size = new System.Drawing.Size(350, 22);
            this.additionalHeader.TabIndex = 9;
            this.additionalHeader.Text = "Additional";
            // 
            // rerunMigrationButton
            // 
            this.rerunMigrationButton.Location = new System.Drawing.Point(28, 722);
            this.rerunMigrationButton.Name = "cy";
            this.rerunMigrationButton.Size = new System.Drawing.Size(119, 23);
            this.rerunMigrationButton.TabIndex = 10;
            this.rerunMigrationButton.Text = "Reoccurring Tasks";
            this.rerunMigrationButton.UseVisualStyleBackColor = true;
            this.rerunMigrationButton.Click += new System.EventHandler(this.OnRerunMigration);
            // 
            // stampsLabel
            // 
            this.stampsLabel.AutoSize = true;
            this.stampsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stampsLabel.Location = new System.Drawing.Point(24, 39);
            this.stampsLabel.Name = "cz";
            this.stampsLabel.Size = new System.Drawing.Size(79, 13);
            this.stampsLabel.TabIndex = 1;
            this.stampsLabel.Text = "Installed Stamps";
            // 
            // shippingLabel
            // 
            this.shippingLabel.AutoSize = true;
            this.shippingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shippingLabel.Location = new System.Drawing.Point(24, 256);
            this.shippingLabel.Name = "da";
            this.shippingLabel.Size = new System.Drawing.Size(99, 13);
            this.shippingLabel.TabIndex = 7;
            this.shippingLabel.Text = "Installed Shipping";
            // 
            // fedExAccountSetupPending
            // 
            this.fedExAccountSetupPending.AutoSize = true;
            this.fedExAccountSetupPending.Location = new System.Drawing.Point(46, 275);
            this.fedExAccountSetupPending.Name = "db";
            this.fedExAccountSetupPending.Size = new System.Drawing.Size(277, 17);
            this.fedExAccountSetupPending.TabIndex = 8;
            this.fedExAccountSetupPending.Text = "Use FedEx Production server for Enifi key validation";
            this.fedExAccountSetupPending.UseVisualStyleBackColor = true;
            // 
            // endiciaTestServer
            // 
            this.endiciaTestServer.AutoSize = true;
            this.endiciaTestServer.Location = new System.Drawing.Point(46, 104);
            this.endiciaTestServer.Name = "dc";
            this.endiciaTestServer.Size = new System.Drawing.Size(95, 17);
            this.endiciaTestServer.TabIndex = 4;
            this.endiciaTestServer.Text = "FedEx Account";
            this.endiciaTestServer.UseVisualStyleBackColor = true;
            this.endiciaTestServer.CheckedChanged += new System.EventHandler(this.OnCheckLabelServerSettings);
            // 
            // storesHeader
            // 
            this.storesHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storesHeader.Location = new System.Drawing.Point(12, 335);
            this.storesHeader.Name = "dd";
            this.storesHeader.Size = new System.Drawing.Size(350, 22);
            this.storesHeader.TabIndex = 11;
            this.storesHeader.Text = "Stores";
            // 
            // ebayLiveServer
            // 
            this.ebayLiveServer.AutoSize = true;
            this.ebayLiveServer.Location = new System.Drawing.Point(46, 381);
            this.ebayLiveServer.Name = "p";
            this.ebayLiveServer.Size = new System.Drawing.Size(50, 17);
            this.ebayLiveServer.TabIndex = 12;
            this.ebayLiveServer.Text = "eBay";
            this.ebayLiveServer.UseVisualStyleBackColor = true;
            // 
            // sitesLabel
            // 
            this.sitesLabel.AutoSize = true;
            this.sitesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sitesLabel.Location = new System.Drawing.Point(24, 362);
            this.sitesLabel.Name = "q";
            this.sitesLabel.Size = new System.Drawing.Size(79, 13);
            this.sitesLabel.TabIndex = 13;
            this.sitesLabel.Text = "Installed Sites";
            // 
            // marketplaceAdvisorLiveServer
            // 
            this.marketplaceAdvisorLiveServer.AutoSize = true;
            this.marketplaceAdvisorLiveServer.Location = new System.Drawing.Point(46, 401);
            this.marketplaceAdvisorLiveServer.Name = "r";
            this.marketplaceAdvisorLiveServer.Size = new System.Drawing.Size(120, 17);
            this.marketplaceAdvisorLiveServer.TabIndex = 14;
            this.marketplaceAdvisorLiveServer.Text = "Marketplace Advisor";
            this.marketplaceAdvisorLiveServer.UseVisualStyleBackColor = true;
            // 
            // marketplaceAdvisorAutoImport
            // 
            this.marketplaceAdvisorAutoImport.AutoSize = true;
            this.marketplaceAdvisorAutoImport.Location = new System.Drawing.Point(47, 522);
            this.marketplaceAdvisorAutoImport.Name = "s";
            this.marketplaceAdvisorAutoImport.Size = new System.Drawing.Size(317, 17);
            this.marketplaceAdvisorAutoImport.TabIndex = 16;
            this.marketplaceAdvisorAutoImport.Text = "Automatically import from Marketplace Advisor every 2 minutes";
            this.marketplaceAdvisorAutoImport.UseVisualStyleBackColor = true;
            // 
            // accountsLabel
            // 
            this.accountsLabel.AutoSize = true;
            this.accountsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountsLabel.Location = new System.Drawing.Point(25, 503);
            this.accountsLabel.Name = "t";
            this.accountsLabel.Size = new System.Drawing.Size(99, 13);
            this.accountsLabel.TabIndex = 15;
            this.accountsLabel.Text = "Installed Accounts";
            // 
            // yahooEmailIntegration
            // 
            this.yahooEmailIntegration.AutoSize = true;
            this.yahooEmailIntegration.Location = new System.Drawing.Point(47, 564);
            this.yahooEmailIntegration.Name = "u";
            this.yahooEmailIntegration.Size = new System.Drawing.Size(255, 17);
            this.yahooEmailIntegration.TabIndex = 17;
            this.yahooEmailIntegration.Text = "Enable Yahoo! Merchant Solutions via Email";
            this.yahooEmailIntegration.UseVisualStyleBackColor = true;
            // 
            // payPalLiveServer
            // 
            this.payPalLiveServer.AutoSize = true;
            this.payPalLiveServer.Location = new System.Drawing.Point(46, 438);
            this.payPalLiveServer.Name = "v";
            this.payPalLiveServer.Size = new System.Drawing.Size(58, 17);
            this.payPalLiveServer.TabIndex = 18;
            this.payPalLiveServer.Text = "PayPal";
            this.payPalLiveServer.UseVisualStyleBackColor = true;
            // 
            // searchFitLiveServer
            // 
            this.searchFitLiveServer.AutoSize = true;
            this.searchFitLiveServer.Location = new System.Drawing.Point(47, 543);
            this.searchFitLiveServer.Name = "w";
            this.searchFitLiveServer.Size = new System.Drawing.Size(254, 17);
            this.searchFitLiveServer.TabIndex = 19;
            this.searchFitLiveServer.Text = "SearchFit (requires eBay or PayPal to be setup)";
            this.searchFitLiveServer.UseVisualStyleBackColor = true;
            // 
            // administrationHeader
            // 
            this.administrationHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.administrationHeader.Location = new System.Drawing.Point(12, 616);
            this.administrationHeader.Name = "x";
            this.administrationHeader.Size = new System.Drawing.Size(350, 22);
            this.administrationHeader.TabIndex = 20;
            this.administrationHeader.Text = "Administration";
            // 
            // launchAdminDialogs
            // 
            this.launchAdminDialogs.AutoSize = true;
            this.launchAdminDialogs.Location = new System.Drawing.Point(47, 647);
            this.launchAdminDialogs.Name = "y";
            this.launchAdminDialogs.Size = new System.Drawing.Size(192, 17);
            this.launchAdminDialogs.TabIndex = 21;
            this.launchAdminDialogs.Text = "Launch admin dialogs by default";
            this.launchAdminDialogs.UseVisualStyleBackColor = true;
            // 
            // resetCountsButton
            // 
            this.resetCountsButton.Location = new System.Drawing.Point(28, 751);
            this.resetCountsButton.Name = "z";
            this.resetCountsButton.Size = new System.Drawing.Size(119, 23);
            this.resetCountsButton.TabIndex = 22;
            this.resetCountsButton.Text = "Remove Invalid ";
            this.resetCountsButton.UseVisualStyleBackColor = true;
            this.resetCountsButton.Click += new System.EventHandler(this.OnResetCounts);
            // 
            // initialSchemaMigrationButton
            // 
            this.initialSchemaMigrationButton.Location = new System.Drawing.Point(153, 722);
            this.initialSchemaMigrationButton.Name = "dl";
            this.initialSchemaMigrationButton.Size = new System.Drawing.Size(119, 23);
            this.initialSchemaMigrationButton.TabIndex = 23;
            this.initialSchemaMigrationButton.Text = "Re-Run Migration";
            this.initialSchemaMigrationButton.UseVisualStyleBackColor = true;
            this.initialSchemaMigrationButton.Click += new System.EventHandler(this.OnRunInitialSchemaMigration);
            // 
            // express1EndiciaTestServer
            // 
            this.express1EndiciaTestServer.AutoSize = true;
            this.express1EndiciaTestServer.Location = new System.Drawing.Point(46, 146);
            this.express1EndiciaTestServer.Name = "dm";
            this.express1EndiciaTestServer.Size = new System.Drawing.Size(149, 17);
            this.express1EndiciaTestServer.TabIndex = 24;
            this.express1EndiciaTestServer.Text = "RenvaTia Shipping SSNs";
            this.express1EndiciaTestServer.UseVisualStyleBackColor = true;
            // 
            // cleanUpResourcesButton
            // 
            this.cleanUpResourcesButton.Location = new System.Drawing.Point(154, 751);
            this.cleanUpResourcesButton.Name = "dn";
            this.cleanUpResourcesButton.Size = new System.Drawing.Size(118, 23);
            this.cleanUpResourcesButton.TabIndex = 25;
            this.cleanUpResourcesButton.Text = "Clean up Resources";
            this.cleanUpResourcesButton.UseVisualStyleBackColor = true;
            this.cleanUpResourcesButton.Click += new System.EventHandler(this.OnCleanUpResources);
            // 
            // cleanUpPrintResultsButton
            // 
            this.cleanUpPrintResultsButton.Location = new System.Drawing.Point(28, 780);
            this.cleanUpPrintResultsButton.Name = "dp";
            this.cleanUpPrintResultsButton.Size = new System.Drawing.Size(119, 23);
            this.cleanUpPrintResultsButton.TabIndex = 26;
            this.cleanUpPrintResultsButton.Text = "Reset Counts";
            this.cleanUpPrintResultsButton.UseVisualStyleBackColor = true;
            this.cleanUpPrintResultsButton.Click += new System.EventHandler(this.OnCleanUpPrintResults);
            // 
            // buyDotComIntegration
            // 
            this.buyDotComIntegration.AutoSize = true;
            this.buyDotComIntegration.Location = new System.Drawing.Point(47, 583);
            this.buyDotComIntegration.Name = "dq";
            this.buyDotComIntegration.Size = new System.Drawing.Size(236, 17);
            this.buyDotComIntegration.TabIndex = 28;
            this.buyDotComIntegration.Text = "Enable Buy.com Web Services Integration";
            this.buyDotComIntegration.UseVisualStyleBackColor = true;
            // 
            // csvMappingEditor
            // 
            this.csvMappingEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.csvMappingEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csvMappingEditor.Location = new System.Drawing.Point(1, 29);
            this.csvMappingEditor.SetColumnLineMap(null);
            this.csvMappingEditor.Name = "dr";
            this.csvMappingEditor.Size = new System.Drawing.Size(362, 127);
            this.csvMappingEditor.TabIndex = 29;
            // 
            // buyDotComHeader
            // 
            this.buyDotComHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buyDotComHeader.Location = new System.Drawing.Point(13, 810);
            this.buyDotComHeader.Name = "ds";
            this.buyDotComHeader.Size = new System.Drawing.Size(350, 22);
            this.buyDotComHeader.TabIndex = 30;
            this.buyDotComHeader.Text = "Buy.com Integration";
            // 
            // buyDotComPanel
            // 
            this.buyDotComPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buyDotComPanel.Controls.Add(this.csvMappingEditor);
            this.buyDotComPanel.Location = new System.Drawing.Point(13, 799);
            this.buyDotComPanel.Name = "dt";
            this.buyDotComPanel.Size = new System.Drawing.Size(347, 113);
            this.buyDotComPanel.TabIndex = 31;
            // 
            // onTracTestServer
            // 
            this.onTracTestServer.AutoSize = true;
            this.onTracTestServer.Location = new System.Drawing.Point(46, 236);
            this.onTracTestServer.Name = "du";
            this.onTracTestServer.Size = new System.Drawing.Size(61, 17);
            this.onTracTestServer.TabIndex = 29;
            this.onTracTestServer.Text = "eBates";
            this.onTracTestServer.UseVisualStyleBackColor = true;
            // 
            // neweggLiveServer
            // 
            this.neweggLiveServer.AutoSize = true;
            this.neweggLiveServer.Location = new System.Drawing.Point(46, 420);
            this.neweggLiveServer.Name = "dv";
            this.neweggLiveServer.Size = new System.Drawing.Size(65, 17);
            this.neweggLiveServer.TabIndex = 18;
            this.neweggLiveServer.Text = "Newegg";
            this.neweggLiveServer.UseVisualStyleBackColor = true;
            // 
            // endiciaTestServerList
            // 
            this.endiciaTestServerList.AutoCompleteCustomSource.AddRange(new string[] {
            "Secure",
            "Limited"});
            this.endiciaTestServerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endiciaTestServerList.Enabled = false;
            this.endiciaTestServerList.FormattingEnabled = true;
            this.endiciaTestServerList.Location = new System.Drawing.Point(65, 121);
            this.endiciaTestServerList.Name = "dw";
            this.endiciaTestServerList.Size = new System.Drawing.Size(213, 21);
            this.endiciaTestServerList.TabIndex = 32;
            // 
            // express1UspsTestServer
            // 
            this.express1UspsTestServer.AutoSize = true;
            this.express1UspsTestServer.Location = new System.Drawing.Point(46, 169);
            this.express1UspsTestServer.Name = "dx";
            this.express1UspsTestServer.Size = new System.Drawing.Size(141, 17);
            this.express1UspsTestServer.TabIndex = 34;
            this.express1UspsTestServer.Text = "Enable Insure My Ship";
            this.express1UspsTestServer.UseVisualStyleBackColor = true;
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseLabel.Location = new System.Drawing.Point(24, 295);
            this.licenseLabel.Name = "dy";
            this.licenseLabel.Size = new System.Drawing.Size(64, 13);
            this.licenseLabel.TabIndex = 35;
            this.licenseLabel.Text = "Installed Lic";
            // 
            // insureShipTestServer
            // 
            this.insureShipTestServer.AutoSize = true;
            this.insureShipTestServer.Location = new System.Drawing.Point(46, 312);
            this.insureShipTestServer.Name = "dz";
            this.insureShipTestServer.Size = new System.Drawing.Size(157, 17);
            this.insureShipTestServer.TabIndex = 36;
            this.insureShipTestServer.Text = "RenvaTia License server";
            this.insureShipTestServer.UseVisualStyleBackColor = true;
            // 
            // searsLiveServer
            // 
            this.searsLiveServer.AutoSize = true;
            this.searsLiveServer.Location = new System.Drawing.Point(46, 457);
            this.searsLiveServer.Name = "ea";
            this.searsLiveServer.Size = new System.Drawing.Size(53, 17);
            this.searsLiveServer.TabIndex = 37;
            this.searsLiveServer.Text = "Sears";
            this.searsLiveServer.UseVisualStyleBackColor = true;
            // 
            // importTemplatesButton
            // 
            this.importTemplatesButton.Location = new System.Drawing.Point(154, 780);
            this.importTemplatesButton.Name = "eb";
            this.importTemplatesButton.Size = new System.Drawing.Size(119, 23);
            this.importTemplatesButton.TabIndex = 38;
            this.importTemplatesButton.Text = "RenvaTia Install";
            this.importTemplatesButton.UseVisualStyleBackColor = true;
            this.importTemplatesButton.Click += new System.EventHandler(this.OnClickCreateDistribution);
            // 
            // contextSettingOption
            // 
            this.contextSettingOption.AutoSize = true;
            this.contextSettingOption.Location = new System.Drawing.Point(46, 477);
            this.contextSettingOption.Name = "ec";
            this.contextSettingOption.Size = new System.Drawing.Size(75, 17);
            this.contextSettingOption.TabIndex = 39;
            this.contextSettingOption.Text = "ShopZilla";
            this.contextSettingOption.UseVisualStyleBackColor = true;
            // 
            // warehouseOrderAlerts
            // 
            this.warehouseOrderAlerts.AutoSize = true;
            this.warehouseOrderAlerts.Location = new System.Drawing.Point(47, 670);
            this.warehouseOrderAlerts.Name = "ed";
            this.warehouseOrderAlerts.Size = new System.Drawing.Size(205, 17);
            this.warehouseOrderAlerts.TabIndex = 40;
            this.warehouseOrderAlerts.Text = "Show alerts about warehouse orders";
            this.warehouseOrderAlerts.UseVisualStyleBackColor = true;
            // 
            // shippingHeader
            // 
            this.shippingHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shippingHeader.Location = new System.Drawing.Point(10, 10);
            this.shippingHeader.Name = "ee";
            this.shippingHeader.Size = new System.Drawing.Size(350, 22);
            this.shippingHeader.TabIndex = 0;
            this.shippingHeader.Text = "Shipping";
            // 
            // optionsHeader
            // 
            this.optionsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsHeader.Location = new System.Drawing.Point(12, 926);
            this.optionsHeader.Name = "ef";
            this.optionsHeader.Size = new System.Drawing.Size(350, 22);
            this.optionsHeader.TabIndex = 41;
            this.optionsHeader.Text = "Options";
            // 
            // environmentList
            // 
            this.environmentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.environmentList.AutoCompleteCustomSource.AddRange(new string[] {
            "Secure",
            "Limited"});
            this.environmentList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.environmentList.FormattingEnabled = true;
            this.environmentList.Location = new System.Drawing.Point(28, 961);
            this.environmentList.Name = "eg";
            this.environmentList.Size = new System.Drawing.Size(332, 21);
            this.environmentList.TabIndex = 42;
            this.environmentList.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // 
            // tangoUrl
            // 
            this.tangoUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tangoUrl.Location = new System.Drawing.Point(108, 988);
            this.tangoUrl.Name = "eh";
            this.tangoUrl.Size = new System.Drawing.Size(252, 21);
            this.tangoUrl.TabIndex = 43;
            // 
            // tangoUrlLabel
            // 
            this.tangoUrlLabel.AutoSize = true;
            this.tangoUrlLabel.Location = new System.Drawing.Point(47, 991);
            this.tangoUrlLabel.Name = "ei";
            this.tangoUrlLabel.Size = new System.Drawing.Size(60, 13);
            this.tangoUrlLabel.TabIndex = 44;
            this.tangoUrlLabel.Text = "Tango URL";
            // 
            // warehouseUrlLabel
            // 
            this.warehouseUrlLabel.AutoSize = true;
            this.warehouseUrlLabel.Location = new System.Drawing.Point(22, 1018);
            this.warehouseUrlLabel.Name = "ej";
            this.warehouseUrlLabel.Size = new System.Drawing.Size(85, 13);
            this.warehouseUrlLabel.TabIndex = 46;
            this.warehouseUrlLabel.Text = "Warehouse URL";
            // 
            // warehouseUrl
            // 
            this.warehouseUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.warehouseUrl.Location = new System.Drawing.Point(108, 1015);
            this.warehouseUrl.Name = "ek";
            this.warehouseUrl.Size = new System.Drawing.Size(252, 21);
            this.warehouseUrl.TabIndex = 45;
            // 
            // activationUrlLabel
            // 
            this.activationUrlLabel.AutoSize = true;
            this.activationUrlLabel.Location = new System.Drawing.Point(29, 1045);
            this.activationUrlLabel.Name = "el";
            this.activationUrlLabel.Size = new System.Drawing.Size(78, 13);
            this.activationUrlLabel.TabIndex = 48;
            this.activationUrlLabel.Text = "Activation URL";
            // 
            // activationUrl
            // 
            this.activationUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.activationUrl.Location = new System.Drawing.Point(108, 1042);
            this.activationUrl.Name = "em";
            this.activationUrl.Size = new System.Drawing.Size(252, 21);
            this.activationUrl.TabIndex = 47;
            // 
            // showLogButton
            // 
            this.showLogButton.Location = new System.Drawing.Point(27, 1100);
            this.showLogButton.Name = "en";
            this.showLogButton.Size = new System.Drawing.Size(92, 23);
            this.showLogButton.TabIndex = 49;
            this.showLogButton.Text = "Show Log";
            this.showLogButton.UseVisualStyleBackColor = true;
            this.showLogButton.Click += new System.EventHandler(this.OnClickLog);
            // 
            // troubleshootingHeader
            // 
            this.troubleshootingHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.troubleshootingHeader.Location = new System.Drawing.Point(14, 1072);
            this.troubleshootingHeader.Name = "eo";
            this.troubleshootingHeader.Size = new System.Drawing.Size(350, 22);
            this.troubleshootingHeader.TabIndex = 42;
            this.troubleshootingHeader.Text = "Troubleshooting";
            // 
            // AdminGlobalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.troubleshootingHeader);
            this.Controls.Add(this.showLogButton);
            this.Controls.Add(this.activationUrlLabel);
            this.Controls.Add(this.activationUrl);
            this.Controls.Add(this.warehouseUrlLabel);
            this.Controls.Add(this.warehouseUrl);
            this.Controls.Add(this.tangoUrlLabel);
            this.Controls.Add(this.tangoUrl);
            this.Controls.Add(this.environmentList);
            this.Controls.Add(this.optionsHeader);
            this.Controls.Add(this.warehouseOrderAlerts);
            this.Controls.Add(this.cleanUpPrintResultsButton);
            this.Controls.Add(this.contextSettingOption);
            this.Controls.Add(this.importTemplatesButton);
            this.Controls.Add(this.searsLiveServer);
            this.Controls.Add(this.insureShipTestServer);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.express1UspsTestServer);
            this.Controls.Add(this.buyDotComHeader);
            this.Controls.Add(this.endiciaTestServerList);
            this.Controls.Add(this.onTracTestServer);
            this.Controls.Add(this.buyDotComPanel);
            this.Controls.Add(this.buyDotComIntegration);
            this.Controls.Add(this.cleanUpResourcesButton);
            this.Controls.Add(this.express1EndiciaTestServer);
            this.Controls.Add(this.initialSchemaMigrationButton);
            this.Controls.Add(this.resetCountsButton);
            this.Controls.Add(this.launchAdminDialogs);
            this.Controls.Add(this.administrationHeader);
            this.Controls.Add(this.searchFitLiveServer);
            this.Controls.Add(this.neweggLiveServer);
            this.Controls.Add(this.payPalLiveServer);
            this.Controls.Add(this.yahooEmailIntegration);
            this.Controls.Add(this.marketplaceAdvisorAutoImport);
            this.Controls.Add(this.accountsLabel);
            this.Controls.Add(this.marketplaceAdvisorLiveServer);
            this.Controls.Add(this.sitesLabel);
            this.Controls.Add(this.ebayLiveServer);
            this.Controls.Add(this.storesHeader);
            this.Controls.Add(this.endiciaTestServer);
            this.Controls.Add(this.fedExAccountSetupPending);
            this.Controls.Add(this.shippingLabel);
            this.Controls.Add(this.stampsLabel);
            this.Controls.Add(this.rerunMigrationButton);
            this.Controls.Add(this.additionalHeader);
            this.Controls.Add(this.upsTestServer);
            this.Controls.Add(this.fedExTestServer);
            this.Controls.Add(this.uspsTestServer);
            this.Controls.Add(this.webToolsTestServer);
            this.Controls.Add(this.shippingHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AdminGlobalControl";
            this.Size = new System.Drawing.Size(374, 1124);
            this.Load += new System.EventHandler(this.OnLoad);
            this.buyDotComPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
