/*
 * Loads the logged-on user's single scan settings into the checkboxes and combo box when the
 * control loads, keeps the dependent options enabled or disabled as boxes change, and writes them
 * back and saves them in OnInitialize. The stored SingleScanSettings integer uses 0 for off, 1 for
 * continuous shipping and 2 for customized. Load also subscribes to Measure keyboard shortcut
 * messages on the bus; the subscription is replaced on each load and disposed when the handle is
 * destroyed. When nobody is logged on, the page shows only a notice and OnInitialize saves
 * nothing.
 */
using Autofac;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Microsoft.ApplicationInsights.DataContracts;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.IO.Hardware.Scanner;
using RenvaTia.Common.IO.KeyboardShortcuts;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Editions;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Messaging.Messages.Dialogs;
using RenvaTia.Settings;
using RenvaTia.Templates.Printing;
using RenvaTia.Users;
using System;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Control for shipping panel scanning settings
    /// </summary>
    public partial class SingleScanSettingsControl : SettingsPage
    {
        /// <summary>
        /// Read in UpdateScanOptions to decide whether the "no scales" note is shown.
        /// </summary>
        private readonly IScannerInputSource scannerInputSource;
        /// <summary>
        /// Not readonly because OnShortcutChange resolves the session again and replaces it.
        /// </summary>
        private UserSession userSession;
        private readonly MessageBus messageBus;
        private readonly IMessageHelper messageHelper;
        private readonly ConnectionManager2 connectionManager;
        /// <summary>
        /// Null when no user is logged on at construction; every method that dereferences it checks
        /// IsLoggedOn first.
        /// </summary>
        private UserSettingsEntity settings;
        private readonly IWin32Window owner;
        private readonly ILifetimeScope lifetimeScope;
        /// <summary>
        /// Captured at load so TrackApplicationMetric can tell whether the saved mode differs.
        /// </summary>
        private SingleScanMode initialSingleScanMode;
        private readonly IPrintJobFactory printJobFactory;
        private IDisposable subscription;
        /// <summary>
        /// Computed once in the constructor, so the page keeps the edition state it had when
        /// created.
        /// </summary>
        private readonly bool motoWeightPLUSIsEnabled;

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleScanSettingsControl(IWin32Window owner, ILifetimeScope lifetimeScope)
        {
            InitializeComponent();
            scannerInputSource = lifetimeScope.Resolve<IScannerInputSource>();
            messageHelper = lifetimeScope.Resolve<IMessageHelper>();
            connectionManager = lifetimeScope.Resolve<ConnectionManager2>();
            userSession = lifetimeScope.Resolve<UserSession>();
            messageBus = lifetimeScope.Resolve<MessageBus>();
            printJobFactory = lifetimeScope.Resolve<IPrintJobFactory>();
            settings = userSession?.User?.Settings;
            this.owner = owner;
            this.lifetimeScope = lifetimeScope;
            // Only an Allowed result enables the feature; any other check result counts as not
            // enabled.
            motoWeightPLUSIsEnabled = lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.Warehouse, null) ==
                                      EditionCheckResult.Allowed;
        }

        /// <summary>
        /// Save the settings on the page
        /// </summary>
        public override void OnInitialize()
        {
            if (userSession.IsLoggedOn())
            {
                // Customization wins over continuous: both checked stores 2. Customization can
                // only stay checked while continuous is checked, because UpdateScanOptions clears
                // it otherwise.
                if (singleScanCustomizationCheckbox.Checked)
                {
                    settings.SingleScanSettings = 2;
                }
                else if (continuousShippingCheckbox.Checked)
                {
                    settings.SingleScanSettings = 1;
                }
                else
                {
                    settings.SingleScanSettings = 0;
                }

                settings.AutoWeigh = groupBox1.Checked;
                settings.RequireVerificationToShip = requireVerificationCheckbox.Checked;
                // SelectedValue must hold a SingleScanConfirmationMode; unboxing a null value here
                // would throw.
                settings.SingleScanConfirmationMode = (int) (SingleScanConfirmationMode) singleScanConfirmationModeComboBox.SelectedValue;

                // The adapter is disposed right after the save.
                using (DataConnection adapter = connectionManager.CreateAdapter())
                {
                    adapter.SaveAndRefetch(settings);
                }

                // Runs after the save, comparing the stored value against the mode captured at
                // load.
                TrackApplicationMetric(settings);
            }
        }

        /// <summary>
        /// Load from the data source
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            if (userSession.IsLoggedOn())
            {
                // Dropping the old subscription keeps repeated loads from handling each shortcut
                // more than once.
                subscription?.Dispose();
                // Only Measure shortcuts pass; the 250 ms delay runs before ObserveOn(this)
                // returns to the control's thread, so OnShortcutChange can touch the checkboxes.
                subscription = messageBus.OfType<KeyboardShortcutMessage>()
                    .Where(message => message.Matches(KeyboardShortcutCommand.Measure))
                    .Delay(TimeSpan.FromMilliseconds(250))
                    .ObserveOn(this)
                    .Subscribe(OnShortcutChange);

                // Stored 1 or 2 checks continuous; only 2 also checks customization.
                continuousShippingCheckbox.Checked = settings.SingleScanSettings != 0;
                singleScanCustomizationCheckbox.Checked = settings.SingleScanSettings == 2;
                groupBox1.Checked = settings.AutoWeigh;

                // The combo box is bound before SelectedValue is set so the stored mode has an
                // item to select.
                EnumDescriptions.BindComboBox<SingleScanConfirmationMode>(singleScanConfirmationModeComboBox);
                singleScanConfirmationModeComboBox.SelectedValue = (SingleScanConfirmationMode) settings.SingleScanConfirmationMode;
                // Runs before the verification checkbox is loaded: without the edition it forces
                // settings.RequireVerificationToShip to false, so the next line then reads false.
                ConfigureMotoWeight6UpgradeUI();

                requireVerificationCheckbox.Checked = settings.RequireVerificationToShip;
                // Checkbox changes above also raise OnCheckedChanged, but this call covers the
                // case where no box changed state.
                UpdateScanOptions();
                // Taken from settings, not from the checkboxes, so it matches what was stored.
                initialSingleScanMode = (SingleScanMode) settings.SingleScanSettings;
                LoadMeasureShortcut();
            }
            else
            {
                // Removes every designer control so only the notice below remains.
                Controls.Clear();

                Label label = new Label()
                {
                    Text = "You must be logged on to change these settings.",
                    Location = new Point(10, 10),
                    AutoSize = true,
                    Font = new System.Drawing.Font(Font, FontStyle.Bold)
                };

                Controls.Add(label);
            }
        }

        /// <summary>
        /// Hides the upgrade link and enables the require verification checkbox if PLUS.
        /// Otherwise shows the upgrade link and turns off requiring verification.
        /// </summary>
        private void ConfigureMotoWeight6UpgradeUI()
        {
            if (motoWeightPLUSIsEnabled)
            {
                upgradeHelpLink.Visible = false;
                requireVerificationCheckbox.Enabled = true;
            }
            else
            {
                // requiring verification to ship is not available without the upgrade
                settings.RequireVerificationToShip = false;

                upgradeHelpLink.Visible = true;
                requireVerificationCheckbox.Checked = false;
                requireVerificationCheckbox.Enabled = false;
            }
        }

        /// <summary>
        /// Show the keyboard shortcut for the measure command
        /// </summary>
        private void LoadMeasureShortcut()
        {
            // Takes the first shortcut bound to Measure; with none, the help link keeps its
            // designer caption.
            IShortcutEntity scaleShortcut = lifetimeScope.Resolve<ShortcutTooltipProvider>()
                .GetShortcutEntities()
                .FirstOrDefault(s => s.Action == KeyboardShortcutCommand.Measure);

            if (scaleShortcut != null)
            {
                measureShortcutLabel.SetCaption(" " + new KeyboardShortcutData(scaleShortcut).ShortcutText + " ");
            }
        }

        /// <summary>
        /// Occurs when [handle destroyed].
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs eventArgs)
        {
            base.OnHandleDestroyed(eventArgs);
            // Stops shortcut messages from reaching a control whose handle no longer exists.
            subscription?.Dispose();
        }

        /// <summary>
        /// The measure keyboard shortcut was used
        /// </summary>
        private void OnShortcutChange(KeyboardShortcutMessage message)
        {
            // Resolves the session again and rereads the settings, then updates only the
            // customization box; that change raises OnCheckedChanged and refreshes the dependent
            // options.
            userSession = lifetimeScope.Resolve<UserSession>();
            if (userSession.IsLoggedOn())
            {
                settings = userSession.User.Settings;
                singleScanCustomizationCheckbox.Checked = settings.SingleScanSettings == 2;
            }
        }

        /// <summary>
        /// Enable or disable the options that depend on continuous shipping
        /// </summary>
        private void UpdateScanOptions()
        {
            // With continuous shipping off, the dependent options are cleared and disabled and the
            // note is hidden, and the method returns early.
            if (!continuousShippingCheckbox.Checked)
            {
                singleScanCustomizationCheckbox.Checked = false;
                singleScanCustomizationCheckbox.Enabled = false;
                groupBox1.Checked = false;
                groupBox1.Enabled = false;
                hardwareScannerNoteLabel.Visible = false;
                return;
            }

            singleScanCustomizationCheckbox.Enabled = true;
            // The note is shown when the pending scan value is null, empty or whitespace.
            hardwareScannerNoteLabel.Visible = string.IsNullOrWhiteSpace(scannerInputSource.ReadPendingScan().Value);
            groupBox1.Enabled = true;
        }

        /// <summary>
        /// A checkbox was checked or unchecked
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            UpdateScanOptions();
        }

        /// <summary>
        /// Show the scale and scanner settings dialog
        /// </summary>
        private void OnShowProperties(object sender, EventArgs e)
        {
            // The dialog and what it resolves live in their own scope, disposed after the dialog
            // closes.
            using (ILifetimeScope propertiesScope = ApplicationContainer.BeginScope())
            {
                Form scaleAndScannerDialog = propertiesScope.ResolveNamed<Form>("ScaleAndScannerSettings");

                try
                {
                    scaleAndScannerDialog.ShowDialog(owner);
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    // Only TargetInvocationException is caught, and the message of its inner
                    // exception is shown.
                    messageHelper.ShowError(owner, ex.InnerException.Message);
                }

                // Refreshes the dependent options and the note after the dialog closes.
                UpdateScanOptions();
            }
        }

        /// <summary>
        /// Tracks the SingleScanSettings value of the settings being passed in when it has changed
        /// </summary>
        private void TrackApplicationMetric(IUserSettingsEntity settings)
        {
            const string metricName = "User.Open.SingleScanSettingsChanged";
            // Example: loaded with 1 and saved with 2 sends one event carrying the description of
            // mode 2; saving 1 again sends nothing.
            if (settings.SingleScanSettings != (int) initialSingleScanMode)
            {
                EventTelemetry scanSettingChanged = new EventTelemetry(metricName);
                string newSetting = EnumDescriptions.GetDescription((SingleScanMode) settings.SingleScanSettings);
                // The property key is the same string as the event name.
                scanSettingChanged.Properties.Add(metricName, newSetting);
                TelemetryReporter.TrackEventTelemetry(scanSettingChanged);
            }
        }

        /// <summary>
        /// Request the dialog to customize single scan
        /// </summary>
        private void OnCustomizeSingleScanming(object sender, EventArgs e)
        {
            // The dialog request goes out on the message bus under the name
            // "KeyboardShortcutsDialog", with this control as the message source.
            messageBus.Publish(new ShowDialogMessage(this), "KeyboardShortcutsDialog");
        }

        /// <summary>
        /// Show the default print job dialog
        /// </summary>
        private void OnMotoWeightUpgradeButtonClick(object sender, EventArgs e)
        {
            // The owner passed to the constructor must be a Form, or this cast throws
            // InvalidCastException.
            printJobFactory.CreateDefaultJob().ShowPreview((Form) owner);
        }
    }
}
