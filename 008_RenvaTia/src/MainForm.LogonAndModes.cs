/*
 * Takes the main window from first load through database readiness and logon to per-user startup,
 * and switches it among the standard, products and order lookup modes. Form load runs setup
 * dialogs only when they are needed, then BeginSession leads through ActivateUser,
 * EnsureDatabaseReady, the upgrader, InitializeApplication and finally InitializeForUser. Mode
 * changes go through ChangeUIMode, which blocks reentry and carries one selected order across, and
 * ApplyUIMode, which tears down the order lookup and products scopes before building the new
 * layout into coreState. Logoff and closing share the busy-form ownership check, and
 * selectedOrderID links leaving order lookup with the standard mode's reselection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Divelements.SandRibbon;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Data;
using Selteza.Shared.Extensions;
using Selteza.Shared.Metrics;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.ApplicationCore.Nudges;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Common.Threading;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Filters;
using RenvaTia.Filters.Search;
using RenvaTia.Messaging.Messages;
using RenvaTia.OrderLookup;
using RenvaTia.Products;
using RenvaTia.Settings;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.ShipSense.Population;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using RenvaTia.Users.Logon;
using RenvaTia.Users.Security;

namespace RenvaTia
{
    /// <summary>
    /// The main-window for the entire RenvaTia client.
    /// </summary>
    public partial class MainForm : RibbonForm, IRenvaTiaWindow
    {
        /// <summary>
        /// Determines whether any UPS account matches the account filter
        /// </summary>
        private static bool HasUpsAccounts()
        {
            // True when at least one account from GetAccounts passes IsActive; Any stops at the
            // first match and yields false for an empty account list.
            return UpsAccountFilters.GetAccounts().Any(UpsAccountFilters.IsActive);
        }

        /// <summary>
        /// Called when the form is loaded
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // Forces an immediate repaint so the window is drawn before any modal setup dialog is
            // shown over it.
            this.Refresh();

            // In the modeless state only the database setup page is shown and its result is
            // ignored; whether a session starts then depends solely on the active-instance check
            // further down.
            if (ApplicationModeManager.State() == InteractionMode.Modeless)
            {
                // The scope lives only as long as the dialog and is disposed with it.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    using (DatabaseSetupPage dlg = new DatabaseSetupPage(lifetimeScope))
                    {
                        dlg.ShowDialog(this);
                    }
                }
            }
            // Should prompt to attach to Install, and bail if fail.
            else if (!ConnectionManager3.HasActiveInstance())
            {
                log.InfoFormat("Database is not configured for the application.");

                // When setup is cancelled or fails, loading stops here with the form open and no
                // user logged on.
                if (!RunDatabaseSetup())
                {
                    return;
                }
            }

            // No matter what happened, if we are still bad, just abort
            if (!ConnectionManager3.HasActiveInstance())
            {
                // Covers both branches above: the modeless page or a reported success can still
                // leave no active instance, and ActivateUser would then throw.
                return;
            }

            // BeginSession passes no preselected user, so logon relies on remembered credentials
            // or the logon window.
            BeginSession();
        }

        /// <summary>
        /// Configure the RenvaTia database connection
        /// </summary>
        /// <returns>True of the connection was successfully configured; otherwise, false</returns>
        private bool RunDatabaseSetup()
        {
            // One scope serves whichever dialog opens below and is disposed when the method
            // returns, including the returns from inside the nested using blocks.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // If the DB doesn't exist, have them attach to one
                if (!ConnectionManager3.HasActiveInstance())
                {
                    // With no active instance, the SQL Server setup form is preferred whenever the
                    // installer reports a 2017 or 2014 installer; otherwise the plain setup page
                    // is shown. Only DialogResult.OK counts as configured.
                    SqlServerInstaller installer = lifetimeScope.Resolve<SqlServerInstaller>();

                    if (installer.HasSql2017Installer() || installer.HasSql2014Installer())
                    {
                        using (SqlServerSetupForm dlg = new SqlServerSetupForm(lifetimeScope))
                        {
                            return dlg.ShowDialog(this) == DialogResult.OK;
                        }
                    }

                    using (DatabaseSetupPage dlg = new DatabaseSetupPage(lifetimeScope))
                    {
                        return dlg.ShowDialog(this) == DialogResult.OK;
                    }
                }

                // With an instance already active, the result is the info form's HasChanged flag,
                // not its dialog result, so closing it any way without changes yields false.
                using (DatabaseInfoForm dlg = new DatabaseInfoForm(lifetimeScope))
                {
                    dlg.ShowDialog(this);

                    return dlg.HasChanged;
                }
            }
        }

        /// <summary>
        /// Check if we are allowed to close
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call raises FormClosing first, so subscribers see the event before the
            // checks below may set Cancel.
            base.OnFormClosing(e);

            // When the connection monitor reports anything but Normal, closing goes ahead at once,
            // skipping the busy form, the logoff and the session reset.
            if (IsConnectionAbnormal())
            {
                return;
            }

            // Check if the ribbon is disabled - if so cancel closing since we can't close in that context
            if (!ribbon.Enabled)
            {
                // The ribbon is disabled while InitializeApplication waits on the archive worker,
                // so a close attempted then is cancelled instead of interrupting that work.
                e.Cancel = true;
                return;
            }

            // If the app has crashed, we don't need to do anything for the logoff - the user has already been logged off.
            if (CrashDialog.IsApplicationCrashed)
            {
                return;
            }

            using (BusyForm busyForm = new BusyForm("Exiting...", this))
            {
                // If another operation already owns the busy form this close cannot proceed and is
                // cancelled; the user has to close again once that operation ends.
                if (!busyForm.IsOwner)
                {
                    e.Cancel = true;
                    return;
                }

                // The current ribbon layout state is suspended before logging off; nothing here
                // resets it, since the window is closing.
                coreState.Suspend();

                // Do the log off
                if (UserSession2.IsLoggedOn())
                {
                    // Passes false so no prompt about connection changes appears during exit.
                    LogOff(false);
                }

                // Runs whether or not a user was logged on, so every ordinary close clears the
                // session.
                UserSession2.Reset();
            }
        }

        /// <summary>
        /// Indicates whether the connection monitor reports anything other than a normal state
        /// </summary>
        private static bool IsConnectionAbnormal()
        {
            // Any status other than Normal counts as abnormal.
            return GetConnectionMonitorStatus() != ConnectionMonitorStatus.Normal;
        }

        /// <summary>
        /// Gets the current state of the connection monitor
        /// </summary>
        private static ConnectionMonitorStatus GetConnectionMonitorStatus()
        {
            return ConnectionMonitor.MonitorStatus;
        }

        /// <summary>
        /// Begin a session for the current user settings
        /// </summary>
        public void BeginSession()
        {
            // A null user means logon uses remembered credentials or the logon window only.
            ActivateUser(null);
        }

        /// <summary>
        /// Connect to the database and log on.  If preSelectUser is not null it is used
        /// to log on when no user is remembered.
        /// </summary>
        public void ActivateUser(UserEntity preSelectUser)
        {
            // Precondition: an active instance must exist, as HandleFormLoad checks before
            // calling; otherwise this throws before any state changes.
            if (!ConnectionManager3.HasActiveInstance())
            {
                throw new InvalidOperationException("The database is not configured for the application.");
            }

            // Tears down anything tied to the previous database first, so a repeated activation
            // does not carry leftovers from an earlier session.
            ShutdownForDatabaseChange();

            // Upgrade and logon happen only after the readiness checks pass; a false result resets
            // the session so no half-finished logon remains.
            if (EnsureDatabaseReady())
            {
                // The upgrader runs on every activation, before any user is authenticated.
                DatabaseUpgrader upgrader = new DatabaseUpgrader();
                upgrader.Execute();
                InitializeApplication(preSelectUser);

                // If logon was successful
                if (UserSession2.IsLoggedOn())
                {
                    DashboardManager.UpdateCtpBar();
                    DashboardManager.UpdateUpsBar();

                    // StartNew with a Task-returning delegate yields a Task of Task; neither is
                    // awaited, so the loading runs in the background and this method does not wait
                    // for it.
                    Task.Factory.StartNew<Task>(DelegateCache.Instance.LoadInsuranceAndReportsAsync);

                    ApplicationPreferences.Initialize(true);

                    // Start the ShipSense Population threads
                    ShipSenseLoader.RunInBackground();
                }
            }
            else
            {
                // A failed readiness check clears whatever session state the checks had started.
                UserSession2.Reset();
            }
        }

        /// <summary>
        /// Logoff the current user.  Returns true if the logoff was successful.
        /// </summary>
        public bool LogOff(bool promptForConnectionChanges)
        {
            // Focus comes first, then DisposeOrderLookup records the selected order key before the
            // layout is saved.
            Focus();

            DisposeOrderLookup();

            // With active BusyForm locks no new busy form is made and the using block holds null,
            // which it skips on dispose; otherwise a busy form that fails to take ownership aborts
            // the logoff with false.
            using (BusyForm busyForm = BusyForm.HasActiveLocks ? null : new BusyForm("Exiting...", this))
            {
                if (busyForm != null && !busyForm.IsOwner)
                {
                    return false;
                }

                SaveUserLayout();

                // Disposed and nulled after the layout is saved, so the null-conditional accesses
                // in DisposeOrderLookup see no ribbon panel afterwards.
                orderLookupState?.Dispose();
                orderLookupState = null;

                // Stops the runnables started during logon by BeginRunnables before the session
                // itself logs off.
                EndRunnables();
                UserSession2.Logoff(promptForConnectionChanges);
            }

            // Runs after the busy form is released and the session has logged off.
            ShutdownForDatabaseChange();

            return true;
        }

        /// <summary>
        /// Make sure the database can be used, prompting the user where needed
        /// </summary>
        [ActionTiming]
        private bool EnsureDatabaseReady()
        {
            // Starting value, which may be rechecked once the database is brought online below.
            bool isConfigured = ConnectionManager3.GetActiveInstance().IsConfigured();

            if (!isConfigured)
            {
                try
                {
                    // A copy of the active manager is pointed at the database named
                    // SystemDatabase, so this connection does not rely on the application database
                    // that TryBringOnline may then bring online.
                    ConnectionManager3 connectionManager = new ConnectionManager3(ConnectionManager3.GetActiveInstance());
                    connectionManager.AuthenticationMode.DatabaseName = "SystemDatabase";

                    // Pooling is off so this one-off connection is really closed on dispose
                    // instead of being returned to the SqlClient pool.
                    string connectionString = new SqlConnectionStringBuilder(connectionManager.AuthenticationMode.GetSqlConnectionString()) { Pooling = false }.ToString();

                    using (DbConnection connection = new SqlConnection(connectionString))
                    {
                        connection.Open();

                        // Configuration is rechecked only when the application database could be
                        // brought online.
                        if (SqlLogWriter.TryBringOnline(connection, ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName))
                        {
                            isConfigured = ConnectionManager3.GetActiveInstance().IsConfigured();
                        }

                        // If still unconfigured and configuration is required, the connection form
                        // is shown but false is returned whatever the user chose, so this
                        // activation ends and a new one must be started.
                        if (!isConfigured && SqlLogWriter.RequiresConfiguration(connectionString, ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName))
                        {
                            using (DatabaseConnectionForm dlg = new DatabaseConnectionForm())
                            {
                                dlg.ShowDialog(this);
                            }

                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in this block is only logged; isConfigured keeps its earlier
                    // value, so an unconfigured instance still reaches the connection form below.
                    log.Error("Error checking the state of the database.", ex);
                }
            }

            // The connection form appears when the instance is unconfigured or when
            // GetDatabaseNames with no connection security returns any names; any result other
            // than OK ends readiness with false.
            if (!isConfigured || ConnectionManager3.GetActiveInstance().GetDatabaseNames(ConnectionSecurity.None).Count > 0)
            {
                using (DatabaseConnectionForm dlg = new DatabaseConnectionForm())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            // A SqlException whose message contains IgnoredError is swallowed; any other one is
            // rethrown out through ActivateUser.
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                try
                {
                    SqlLogWriter.Initialize(connection);
                }
                catch (SqlException ex)
                {
                    if (!ex.Message.Contains("IgnoredError"))
                    {
                        throw;
                    }
                }
            }

            // A failed verification ends readiness before the reachability check.
            if (!VerifyDatabase())
            {
                return false;
            }

            // An unreachable server gets one more chance through the connection form; after OK,
            // reachability is not checked again.
            if (!ConnectionManager3.GetActiveInstance().IsServerReachable())
            {
                using (DatabaseConnectionForm dlg = new DatabaseConnectionForm())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            log.InfoFormat("Database connection verified.");

            // coreState is reset and the session is prepared for the verified database before
            // users are counted.
            coreState.Reset();
            UserSession2.InitializeForCurrentDatabase();

            // A database without users is reported and treated as not ready, so ActivateUser
            // resets the session.
            if (!UserManager.HasUsers())
            {
                log.Error("No users exist in the database.");
                MessageHelper.ShowError(this, "There are no users in the database.");
                return false;
            }

            // The WorldShip import monitor starts only when that shipment type is configured, and
            // before any user logs on.
            if (ShipmentTypeManager2.IsConfigured(ShipmentTypeCode.UpsWorldShip))
            {
                WorldShipIntegration.StartImportMonitor();
            }

            return true;
        }

        /// <summary>
        /// Log on and initialize the application for the logged on user
        /// </summary>
        [ActionTiming]
        private void InitializeApplication(UserEntity preSelectUser)
        {
            // Runs before either path below, whether a user is already logged on or not.
            UserState.Initialize();

            // Authentication is skipped when a user is already logged on; a failed or cancelled
            // logon ends the method with nothing further initialized.
            if (!UserSession2.IsLoggedOn() && !AuthenticateUser(preSelectUser))
            {
                return;
            }

            log.InfoFormat("Initializing the application for the logged on user.");

            // Title and password encryption run on the UI thread at every logon, before the
            // archive worker starts.
            UpdateTitle();

            EncryptUspsPasswords();
            EncryptEndiciaPasswords();

            try
            {
                // The archive worker runs on the thread pool and signals waitHandle when done;
                // meanwhile the UI thread polls every 0.1 seconds and pumps messages with
                // DoEvents, so a three-second archive takes about thirty polls while the window
                // keeps repainting.
                ManualResetEvent waitHandle = new ManualResetEvent(false);

                // Disabled while the worker runs, which also makes OnFormClosing cancel a close
                // attempted meanwhile.
                ribbon.Enabled = false;

                ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(RunArchiveWorker), "ArchiveWorker"), waitHandle);

                while (!waitHandle.WaitOne(TimeSpan.FromSeconds(0.1), false))
                {
                    Application.DoEvents();
                    Cursor.Current = Cursors.AppStarting;
                }

                waitHandle.Close();
            }
            finally
            {
                // The finally re-enables the ribbon even when a handler pumped by DoEvents throws.
                ribbon.Enabled = true;
            }

            // archiveSucceeded is read only after the worker has signalled; false ends
            // initialization here without logging off.
            if (!archiveSucceeded)
            {
                return;
            }

            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // When the database setup dialog reports CanRetry, the administration dialog is
                // queued with PostUiAction; queued actions run later in InitializeForUser through
                // DrainUiActions.
                if (lifetimeScope.Resolve<IDatabaseSetupDialog>().CanRetry)
                {
                    PostUiAction(ShowAdministrationDialog);
                }
            }

            // Without stores the setup wizard must complete; cancelling it logs off, resets the
            // session and shuts down for a database change, so ActivateUser sees no logged-on user
            // and skips its post-logon steps.
            if (StoreLookup.GetStoreCount() == 0)
            {
                if (!StoreSetupLauncher.RunWizard(this, OpenedFromSource.InitialSetup))
                {
                    UserSession2.Logoff(false);
                    UserSession2.Reset();
                    ShutdownForDatabaseChange();
                    return;
                }
            }
            else
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    LicenseService licenseService = lifetimeScope.Resolve<LicenseService>();

                    try
                    {
                        // Only the first licence is enforced, with the Logon kind, and an empty
                        // licence list enforces nothing; a RenvaTiaLicenseException unwinds the
                        // logon the same way as a cancelled wizard.
                        licenseService.GetLicenses().FirstOrDefault()?.EnforceWithDialog(LicenseEnforcementKind.Logon, this);
                    }
                    catch (RenvaTiaLicenseException ex)
                    {
                        MessageHelper.ShowError(this, ex.Message);
                        UserSession2.Logoff(false);
                        UserSession2.Reset();
                        ShutdownForDatabaseChange();
                        return;
                    }
                }
            }

            // Reached only once stores exist and the licence check passed.
            InitializeForUser();
        }

        /// <summary>
        /// The logon's steps after the stores' and licence checks: the background work, the user's layout and UI mode, the
        /// dashboard and the post-logon tasks
        /// </summary>
        private void InitializeForUser()
        {
            // InitializeAfterLoad is queued to the thread pool and runs alongside the UI-thread
            // steps below; nothing waits for it.
            ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(InitializeAfterLoad), "InitializeAfterLoad"));

            RunBackgroundTasksAsync();
            BeginRunnables();
            CheckWarehouseLicense();
            LoadWarehouseConfiguration();
            RunCarrierServices();
            CheckWarehouseLicenseAsync();
            ProcessStoreStartup();
            ProcessStoreServices();
            RunStoreServiceUpdate();

            // The actions ribbon and the user's saved layout are loaded before the mode is
            // applied, so the mode's panels start from that layout.
            RebuildActionsRibbon();

            LoadUserLayout();

            // Clearing selectedOrderID stops ShowStandardRibbon from reselecting an order left
            // over from a previous session; coreState is suspended while ApplyUIMode replaces it.
            selectedOrderID = null;
            coreState?.Suspend();

            // The user's preference chooses order lookup or the default mode; products mode is
            // never entered at logon.
            ApplyUIMode(UserSession2.PrefersOrderLookup() ? UIMode.OrderLookup : UIMode.Default);

            DashboardManager.Reload();

            // coreState is now the layout ApplyUIMode just created; it is reset after the
            // dashboard reload and again after the disk-space warning.
            coreState.Reset();

            RefreshViewRibbon();

            ShowLowDiskSpaceWarning();

            coreState.Reset();

            // Runs UI actions queued earlier, such as the administration dialog posted by
            // InitializeApplication.
            DrainUiActions();

            // The new scope is handed to UsingAsync with the task; results and faults go to the
            // given handlers, and Forget lets this method continue without waiting.
            ConnectionRunner.UsingAsync<ILifetimeScope, Unit>(ApplicationContainer.BeginScope(), DelegateCache.Instance.RunAmazonSfpAsync)
                .TapOrFault(DelegateCache.Instance.HandleUnitResult, DelegateCache.Instance.LogError)
                .Forget();

            // Nudges are initialized with all stores before the application-loaded nudges are
            // shown.
            NudgeManager.Initialize(StoreLookup.GetAllStores());
            NudgeManager.ShowNudge(this, NudgeManager.GetNudges(NudgeKind.ApplicationLoaded));

            StoreCommunication.StartAutoDownload(true);

            // Ribbon minimization and the quick-access toolbar position come from the user's saved
            // settings.
            ribbon.Minimized = UserSession2.GetUser().Settings.MinimizeRibbon;
            ribbon.ToolBarPosition = UserSession2.GetUser().Settings.ShowQAToolbarBelowRibbon ? QuickAccessPosition.BelowRibbon : QuickAccessPosition.AboveRibbon;

            // Download status is refreshed only when some store's last download lacks a completion
            // date.
            if (StoreLookup.GetLastDownloadTimes().Any(DelegateCache.Instance.IsStoreWithoutCompletionDate))
            {
                UpdateDownloadStatus();
            }

            PublishPanelMessages();

            // Post-logon tasks start last, in their own scope, with the same fire-and-forget
            // handling as above.
            ConnectionRunner.UsingAsync<ILifetimeScope, Unit>(ApplicationContainer.BeginScope(), RunPostLogonTasksAsync)
                .TapOrFault(DelegateCache.Instance.HandleUnitSignal, DelegateCache.Instance.LogAsyncError)
                .Forget();
        }

        /// <summary>
        /// Log on a user, using the remembered user, the given user, or the logon window
        /// </summary>
        private bool AuthenticateUser(UserEntity preSelectUser)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                UserAccountService accountService = lifetimeScope.Resolve<UserAccountService>();
                Result2<LogonStatus> result;

                try
                {
                    // First tries to log on the remembered user without showing any window.
                    result = accountService.LogonAutomatically();
                }
                catch (EncryptionException ex)
                {
                    // Unreadable remembered credentials open the encryption error dialog; only an
                    // explicit true retries automatic logon once, while false or null ends
                    // authentication with false.
                    log.Error("Error reading the remembered user credentials.", ex);

                    IDialog dialog = lifetimeScope.ResolveNamed<IDialog>("EncryptionErrorDialog");
                    dialog.LoadOwner(this);
                    dialog.DataContext = lifetimeScope.Resolve<LicenseContext>();

                    bool? dialogResult = dialog.ShowDialog();
                    if (dialogResult == true)
                    {
                        result = accountService.LogonAutomatically();
                    }
                    else
                    {
                        return false;
                    }
                }

                // An error status shows its message and stops; neither the preselected user nor
                // the logon window is tried.
                if (result.Value == LogonStatus.Error)
                {
                    MessageHelper.ShowError(this, result.Message);
                    return false;
                }

                // The preselected user is used only when no remembered user was logged on.
                if (result.Value == LogonStatus.NotLoggedOn && preSelectUser != null)
                {
                    result = accountService.LogonUser(preSelectUser, true);
                }

                // Still not logged on: the logon window is the last resort, and any result other
                // than OK fails authentication.
                if (result.Value == LogonStatus.NotLoggedOn)
                {
                    using (LogonForm dlg = new LogonForm())
                    {
                        if (dlg.ShowDialog(this) != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
            }

            // Even after a successful logon, the result is whatever VerifyDatabase reports.
            return VerifyDatabase();
        }

        /// <summary>
        /// Switch the UI mode
        /// </summary>
        private void ChangeUIMode(UIMode uiMode)
        {
            // A call made while a switch is in progress, including from handlers the switch
            // raises, returns at once; the finally clears the flag on every exit, the early return
            // included.
            if (suppressUIModeSwitch)
            {
                return;
            }

            try
            {
                suppressUIModeSwitch = true;

                // No need to actually switch if we are already in the mode
                if (UIMode == uiMode)
                {
                    // Returning here still runs the finally, so the guard flag is cleared.
                    return;
                }

                // The layout is saved while the old mode's panels still exist, before ApplyUIMode
                // closes them.
                SaveUserLayout();

                // Needed for navigating to the other mode
                OrderEntity selectedOrder = null;
                // Only exactly one selected key carries an order over, loaded with its related
                // data; no selection or several selected keys carry none.
                if (CollectionCopier.HasCount(filterCoordinator.GetSelection().GetKeys(), 1))
                {
                    selectedOrder = OrderTotalCalculator.GetOrderWithRelatedData(filterCoordinator.GetSelection().GetKeys().First());
                }

                // ApplyUIMode assigns a new layout to coreState, so the Reset below acts on the
                // new mode's layout.
                coreState?.Suspend();

                ApplyUIMode(uiMode);

                coreState.Reset();

                // If we switched to OrderLookup mode, have to navigate to the previously selected order
                if (UIMode == UIMode.OrderLookup && selectedOrder != null)
                {
                    // The remembered order is sent only when the switch ended in order lookup
                    // mode; in other modes it is dropped.
                    MessageBus2.GetMessageStream().Send(new OrderLookupMessage(this, selectedOrder), "ChangeUIMode");
                }
            }
            finally
            {
                suppressUIModeSwitch = false;
            }
        }

        /// <summary>
        /// Sets the specified UI mode
        /// </summary>
        private void ApplyUIMode(UIMode uiMode)
        {
            try
            {
                // The requested mode is recorded on userSession before the fallback below can
                // change the local value.
                userSession.SetUIMode(uiMode);

                // Every mode's context is torn down whatever the target; each teardown checks or
                // nulls its own fields, so calling it with nothing open does no harm.
                DisposeOrderLookup();
                ClearProductsContext();
                CloseAllDockControls();

                // Products mode needs ManageProducts; the non-short-circuit & evaluates both bool
                // operands and gives the same result as && here.
                bool canManageProducts = UserSession2.GetSecurity().HasPermission(PermissionType.ManageProducts);

                if (uiMode == UIMode.Products & canManageProducts)
                {
                    coreState = new FullRibbonLayout(this);
                    ShowProductsRibbon();
                }
                else if (uiMode == UIMode.OrderLookup)
                {
                    coreState = new FullRibbonLayout(this);
                    ShowOrderLookupRibbon();
                }
                else
                {
                    // Every other case, Products without the permission included, falls back to
                    // the default mode with the compact ribbon layout.
                    uiMode = UIMode.Default;
                    coreState = new CompactRibbonLayout(this);
                    // the standard ribbon's refresh reads the mode: it is the default one from here
                    SetUIMode(uiMode);
                    ShowStandardRibbon();
                }

                // Sets the mode for every branch; the default branch sets it a second time with
                // the same value.
                SetUIMode(uiMode);
                Show();

                // Reports the description of the window's UIMode property, which now holds the
                // mode actually applied.
                TelemetryReporter.SetUIMode(EnumDescriptions.GetDescription(UIMode));

                userInterfacePanel.Visible = true;

                // With no tab selected no tab is activated and the method returns, still logging
                // in the finally.
                RibbonTab defaultTab = ribbon.SelectedTab;

                if (defaultTab == null)
                {
                    return;
                }

                // Default always opens the Home tab, order lookup keeps the current tab only when
                // it is homeTab or ribbonTabExternal, and products opens the configure tab.
                if (UIMode == UIMode.Default)
                {
                    defaultTab = HomeTab();
                }
                else if (UIMode == UIMode.OrderLookup)
                {
                    if (defaultTab != homeTab && defaultTab != ribbonTabExternal)
                    {
                        defaultTab = homeTab;
                    }
                }
                else if (UIMode == UIMode.Products)
                {
                    defaultTab = ConfigureTab();
                }

                ActivateTab(defaultTab);
            }
            finally
            {
                // Logged even when an exception escapes; uiMode shows the fallback to Default when
                // one happened.
                log.InfoFormat("ChangeUIMode " + uiMode);
            }
        }

        /// <summary>
        /// Switch to the standard mode
        /// </summary>
        private void SwitchToStandardMode()
        {
            ChangeUIMode(UIMode.Default);
        }

        /// <summary>
        /// Shows the ribbon and panels of the standard mode
        /// </summary>
        private void ShowStandardRibbon()
        {
            try
            {
                // A saved layout that fails with AppearanceException is replaced by the defaults,
                // the user is warned, and the defaults are saved at once so the broken layout is
                // not read again.
                appearanceDefaults.LoadFromBytes(UserSession2.GetUser().Settings.WindowLayout);
            }
            catch (AppearanceException)
            {
                appearanceDefaults.LoadDefaultAppearance();

                MessageHelper.ShowWarning(this, "Your previous layout could not be applied to RenvaTia. The default view has been restored.");

                SaveUserLayout();
            }

            appearanceSettings.LoadLayout(UserSession2.GetUser().Settings.GridMenuLayout);

            foreach (ApplicationInteraction interaction in GetInteractionPanels())
            {
                interaction.LoadSettings();
            }

            // Both filter targets are wired to their search and tree controls before the filter
            // layout is applied and the view refreshed.
            filterCoordinator.Setup(FilterTarget.Orders, ribbonOrdersSearchControl, ribbonOrderFilterTreeControl);
            filterCoordinator.Setup(FilterTarget.Customers, ribbonCustomersSearchControl, ribbonCustomersFilterTreeControl);

            ApplyFilterLayout(UserSession2.GetUser().Settings);

            RefreshAfterLogon();

            filterCoordinator.Show();
            ordersFilterPanel.Show();
            customersFilterPanel.Show();

            ApplyUserFilterSettings(UserSession2.GetUser().Settings);

            PublishPanelMessages();

            // selectedOrderID is set by DisposeOrderLookup when order lookup is left, so the order
            // shown there is reselected in standard mode; logon clears it first.
            if (!string.IsNullOrWhiteSpace(selectedOrderID))
            {
                filterCoordinator.SelectOrder(selectedOrderID);
            }
        }

        /// <summary>
        /// Shows the ribbon and panels of the products mode
        /// </summary>
        private void ShowProductsRibbon()
        {
            // The products scope owns the ProductsManager and is disposed in ClearProductsContext;
            // the manager places its controls through the panel's Add and Remove delegates.
            productsLifetimeScope = ApplicationContainer.BeginScope();
            productControl = productsLifetimeScope.Resolve<ProductsManager>();
            productControl.PopulateContainerControl(userInterfacePanel.Controls.Add, userInterfacePanel.Controls.Remove);

            WireProductEvents();
        }

        /// <summary>
        /// Wires up the product ribbon buttons
        /// </summary>
        private void WireProductEvents()
        {
            // Each ribbon button forwards to the matching command on productControl.
            addProductButton.Activate += OnAddProductActivated;
            importProductsButton.Activate += OnImportProductsActivated;
            variantButton.Activate += OnCopyVariantActivated;
            editVariantsButton.Activate += OnEditVariantActivated;
            exportProductsButton.Activate += OnExportProductsActivated;

            // Listens to selection changes so the variant buttons follow whether a product is
            // selected.
            if (productControl != null)
            {
                productControl.SelectionChanged += OnProductStateChanged;
            }
        }

        /// <summary>
        /// Explicitly called when the Add Product button is clicked.
        /// </summary>
        private void OnAddProductActivated(object sender, EventArgs e)
        {
            // The null-conditional makes the button a no-op once ClearProductsContext has nulled
            // productControl.
            productControl?.AddProduct.Execute(null);
        }

        /// <summary>
        /// Explicitly called when the Import Products button is clicked.
        /// </summary>
        private void OnImportProductsActivated(object sender, EventArgs e)
        {
            productControl?.ImportProducts.Execute(null);
        }

        /// <summary>
        /// This function is fired when the ribbon variant button is clicked.
        /// </summary>
        private void OnCopyVariantActivated(object sender, EventArgs e)
        {
            productControl?.CopyAsVariant.Execute(null);
        }

        /// <summary>
        /// This function is fired when the ribbon edit variants button is clicked.
        /// </summary>
        private void OnEditVariantActivated(object sender, EventArgs e)
        {
            productControl?.EditProductVariantButton.Execute(null);
        }

        /// <summary>
        /// Explicitly called when the Export Products button is called.
        /// </summary>
        private void OnExportProductsActivated(object sender, EventArgs e)
        {
            productControl?.ExportProducts.Execute(null);
        }

        /// <summary>
        /// This function is fired whenever the selection of a product changes.
        /// </summary>
        private void OnProductStateChanged(object sender, ProductSelectionArgs e)
        {
            // The variant buttons are enabled only while a product is selected;
            // ClearProductsContext also disables them when products mode is left.
            if (e.HasValue)
            {
                variantButton.Enabled = true;
                editVariantsButton.Enabled = true;
                return;
            }

            variantButton.Enabled = false;
            editVariantsButton.Enabled = false;
        }

        /// <summary>
        /// Shows the ribbon and panels of the order lookup mode
        /// </summary>
        private void ShowOrderLookupRibbon()
        {
            // The context's OpenProfileSession is later handed to the workspace as its shipment
            // factory.
            ProfileRibbonContext context = new ProfileRibbonContext();
            context.Owner = this;

            // An empty selection is sent before the order lookup scope is built, so listeners see
            // no selected orders.
            MessageBus2.GetMessageStream().Send(new OrderSelectionMessage(this, new long[0]), "ShowOrderLookupRibbon");

            // A new scope is built for this mode, and every registered IOrderLookupSession is
            // reset so none keeps state from an earlier visit.
            orderLookupLifetimeScope = ApplicationContainer.InstallModules<OrderLookupScope>();

            foreach (IOrderLookupSession session in orderLookupLifetimeScope.Resolve<IEnumerable<IOrderLookupSession>>())
            {
                session.Reset();
            }

            orderLookupShipControl = orderLookupLifetimeScope.Resolve<IOrderWorkspace>();
            context.Profile = orderLookupLifetimeScope.Resolve<IProfileMenuBinder>();
            orderLookupShipControl.ConfigureShipmentFactory(context.OpenProfileSession);

            // These ribbon tabs stay disabled while order lookup is shown.
            enterTab.Enabled = false;
            FirstTemplateMenu.Enabled = false;
            insuranceTab.Enabled = false;
            packageTypeTab.Enabled = false;
            optionsTab.Enabled = false;
            setupTextMessageTab.Enabled = false;
        }

        /// <summary>
        /// Tears down the order lookup mode, remembering the selected order
        /// </summary>
        private void DisposeOrderLookup()
        {
            // Runs only while the scope exists; the order key is resolved through this scope
            // before it is disposed, because Autofac refuses to resolve from a disposed scope.
            if (orderLookupLifetimeScope != null)
            {
                IOrderEntity order = orderLookupShipControl?.SelectedOrder;
                selectedOrderID = order != null ? orderLookupLifetimeScope.Resolve<IFilterSearchHelper>().GetOrderKey(order) : null;

                userInterfacePanel.Controls.Remove((Control) orderLookupShipControl?.DisplayControl);
                userInterfacePanel.Controls.Remove(orderLookupState?.RibbonPanel);

                // The workspace is reloaded before its scope is disposed.
                orderLookupShipControl.Reload();

                // Disposing and nulling the scope makes a second call a no-op.
                orderLookupLifetimeScope.Dispose();
                orderLookupLifetimeScope = null;
            }
        }

        /// <summary>
        /// Tears down the products mode
        /// </summary>
        private void ClearProductsContext()
        {
            // Unsubscribes the tab handler, disables the variant buttons and disposes the scope;
            // nulling productControl turns the product button handlers into no-ops.
            UnsubscribeTabActivated();

            variantButton.Enabled = false;
            editVariantsButton.Enabled = false;

            productsLifetimeScope?.Dispose();
            productsLifetimeScope = null;
            productControl = null;
        }
    }
}
