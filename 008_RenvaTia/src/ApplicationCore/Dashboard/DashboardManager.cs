using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Editions.Freemium;
using RenvaTia.Email;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation;
using ValidationResult = RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation.ValidationResult;
using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Manages the dashboard for RenvaTia
    /// </summary>
    public static class DashboardManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DashboardManager));

        private static readonly System.Windows.Forms.Timer refreshServicesTimer = new System.Windows.Forms.Timer();
        private const int ServiceCheckInterval = 600000;

        // The dashboard manager is static, so the panel it manages is always the same
        static Panel dashboardPanel;

        // These are the items currently being shown
        static List<DashboardWidget> items = new List<DashboardWidget>();

        // The ordering descriptors for items.  Earlier types are shown first
        static List<Type> typeOrder = new List<Type>()
        {
            typeof(ActionQueueBar),
            typeof(ServiceStatusBar),
            typeof(DatabaseRecoveryBar),
            typeof(StoreDashboardContent),
            typeof(StoreStatusBar),
            typeof(LicenseTrialBar),
            typeof(StoreTrialBar),
            typeof(VersionDashboardContent),
            typeof(UspsBar)
        };

        // What we register as the activity type
        private static readonly string activityOperation = "Dashboard";

        // The id of the scheduled version check operation
        private static Guid checkVersionOperationId;

        // The result of the last UPS shipment validation
        private static ValidationResult upsValidationResult;

        // Whether the UPS shipment validation is being started
        private static bool upsValidationStarted;

        /// <summary>
        /// Initialize the dashboard with the given manipulation panel
        /// </summary>
        public static void Initialize(Panel dashboardPanel)
        {
            if (dashboardPanel == null)
            {
                throw new ArgumentNullException("dashboardPanel");
            }

            if (DashboardManager.dashboardPanel != null)
            {
                throw new InvalidOperationException("The dashboard manager has already been initialized.");
            }

            // Setup state
            DashboardManager.dashboardPanel = dashboardPanel;
            DashboardManager.dashboardPanel.Visible = false;
            DashboardManager.dashboardPanel.Controls.Clear();
            DashboardManager.dashboardPanel.BackColor = System.Drawing.Color.Transparent;
            DashboardManager.dashboardPanel.AutoSize = true;
            DashboardManager.dashboardPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // Schedule the periodic dashboard refresh and version check
            InteractionState.AcquireResource("Dashboard refresh", new Action(DashboardOperationHandler), activityOperation, TimeSpan.FromHours(2));
            checkVersionOperationId = InteractionState.AcquireResource("Dashboard version check", new Action(CheckVersionOperationHandler), activityOperation, TimeSpan.FromHours(2));

            UpdateDashboardVisibility();

            // Setup the timer
            refreshServicesTimer.Interval = ServiceCheckInterval;
            refreshServicesTimer.Tick += refreshServicesTimer_Tick;
        }

        /// <summary>
        /// Update the dashboard's visibility against the current item collection
        /// </summary>
        private static void UpdateDashboardVisibility() => dashboardPanel.Padding = dashboardPanel.Controls.Count > 0 ? new Padding(3, 3, 3, 2) : new Padding(0);

        /// <summary>
        /// Clear the dashboard and show it again, unless the database needs to be upgraded
        /// </summary>
        public static void Reload()
        {
            // Clear old items and data
            dashboardPanel.Controls.Clear();
            items.Clear();
            UpdateDashboardVisibility();

            // If the database needs upgrading, don't show the dashboard
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                if (scope.Resolve<SettingsProvider>().NeedsUpgrade())
                {
                    return;
                }
            }

            dashboardPanel.Visible = true;

            // Run the version check operation
            InteractionState.RunNow(checkVersionOperationId);
        }

        /// <summary>
        /// Turn off the dashboard
        /// </summary>
        public static void Hide()
        {
            dashboardPanel.Controls.Clear();
            dashboardPanel.Visible = false;
            items.Clear();

            UpdateDashboardVisibility();
        }

        /// <summary>
        /// Get if the dashboard is shown
        /// </summary>
        public static bool IsVisible => dashboardPanel != null && dashboardPanel.Visible;

        /// <summary>
        /// Add the given bar to the dashboard
        /// </summary>
        public static void AddBar(string identifier, DashboardPlacement placement, params DashboardItem[] actions)
        {
            RemoveBar(identifier);

            DashboardPageContent item = new DashboardPageContent(identifier, placement.Content, placement.Title, placement.Caption, actions);
            item.IsVisible = placement.IsVisible;

            AddItem(item);
        }

        /// <summary>
        /// Add the given bar to the dashboard
        /// </summary>
        public static void AddBarWithOptions(string identifier, DashboardTileKind type, string headline, string subheadline, params DashboardItem[] actions)
        {
            AddBar(identifier, new DashboardPlacement { Content = type, Title = headline, Caption = subheadline }, actions);
        }

        /// <summary>
        /// Remove the given bar from the dashboard
        /// </summary>
        public static void RemoveBar(string identifier)
        {
            DashboardPageContent existing = items.OfType<DashboardPageContent>().SingleOrDefault(i => i.Identifier == identifier);
            if (existing != null)
            {
                FinalizeItem(existing);
            }
        }

        /// <summary>
        /// Update the bars of the enabled stores
        /// </summary>
        public static void RefreshStoreBars()
        {
            List<StoreDashboardContent> stores = new List<StoreDashboardContent>();

            // Go through each store type and add whatever dashboard items are configured for creation
            foreach (StoreRateResolver store in StoreLookup.GetAllStoreTypes().Where(s => s.Store.Enabled))
            {
                IEnumerable<StoreDashboardContent> needed = store.GetDashboardStoreContent();
                if (needed == null)
                {
                    continue;
                }

                stores.AddRange(needed);

                foreach (StoreDashboardContent content in needed)
                {
                    StoreDashboardContent existingContent = items.OfType<StoreDashboardContent>().SingleOrDefault(s => s.Identifier == content.Identifier);
                    if (existingContent != null)
                    {
                        existingContent.ShowInDashboardBar(content);
                    }
                    else
                    {
                        AddItem(content);
                    }
                }
            }

            // Remove any that were there before but aren't there anymore
            foreach (StoreDashboardContent existing in items.OfType<StoreDashboardContent>().Where(s => !stores.Select(x => x.Identifier).Contains(s.Identifier)).ToList())
            {
                RemoveItem(existing);
            }

            // Ensure all stores being shown are in sorted order based on type
            SortDashboardItems();

            // Update the dashboards count and size
            UpdateDashboardVisibility();
        }

        /// <summary>
        /// Refresh the state of the license status message
        /// </summary>
        public static void RefreshLicenseBars()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                LicenseService licenseService = scope.Resolve<LicenseService>();

                if (licenseService.IsSynced)
                {
                    ShowTangoStatusMessage(licenseService);
                    return;
                }

                ShowLegacyStatusMessage(licenseService);
            }
        }

        /// <summary>
        /// Show the legacy status message on the dashboard
        /// </summary>
        private static void ShowLegacyStatusMessage(LicenseService licenseService)
        {
            LicenseEnforcementHandler store = licenseService.GetStoreLicense(null);

            LicenseTrialBar existing = items.OfType<LicenseTrialBar>().SingleOrDefault();

            if (existing == null)
            {
                // Add the legacy status bar
                if (store.TrialDetails.IsActive())
                {
                    ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(UpdateTrialStatusMessage), null),
                        new object[] { store.TrialDetails, BusyIndicator.Start(activityOperation) });
                }
            }
            else if (store.TrialDetails.IsActive())
            {
                // Just update it
                existing.UpdateStatus();
            }
            else
            {
                // Remove the legacy status bar
                RemoveItem(existing);
            }
        }

        /// <summary>
        /// Update the status based on retrieved trial details
        /// </summary>
        private static void UpdateTrialStatusMessage(object state)
        {
            object[] stateParams = (object[]) state;

            LicenseExpiration trialDetails = (LicenseExpiration) stateParams[0];
            BusyToken activity = (BusyToken) stateParams[1];

            try
            {
                dashboardPanel.BeginInvoke(new AsyncOperation<LicenseExpiration>(UpdateTrialDashboardItem), trialDetails);
            }
            catch (Exception ex) when (ex is RenvaTiaLicenseException || ex is TangoException)
            {
                // We've seen RenvaTiaLicenseException and TangoException thrown from the license service
                log.Error("Error occurred updating trial state on the main form.", ex);
            }
            finally
            {
                BusyIndicator.Release(activity);
            }
        }

        /// <summary>
        /// Update the trial status on the dashboard UI thread
        /// </summary>
        private static void UpdateTrialDashboardItem(LicenseExpiration trialDetails)
        {
            if (!IsVisible)
            {
                return;
            }

            LicenseTrialBar existing = items.OfType<LicenseTrialBar>().SingleOrDefault();
            if (existing != null)
            {
                return;
            }

            AddItem(new LicenseTrialBar(trialDetails));
        }

        /// <summary>
        /// Show the Tango status messages on the dashboard
        /// </summary>
        private static void ShowTangoStatusMessage(LicenseService licenseService)
        {
            foreach (StoreEntity store in StoreLookup.GetAllStores())
            {
                if (!store.Enabled)
                {
                    continue;
                }

                LicenseEnforcementHandler storeLicense = licenseService.GetStoreLicense(store);
                if (storeLicense.TrialDetails.IsActive() && !(StoreEditionFactory.CreateEdition(store) is FreemiumEdition2))
                {
                    StoreTrialBar existing = items.OfType<StoreTrialBar>().SingleOrDefault(l => l.Store.StoreID == store.StoreID);

                    if (existing == null)
                    {
                        ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(UpdateStoreTrialStatusMessage), null),
                            new object[] { store, storeLicense.TrialDetails, BusyIndicator.Start(activityOperation) });
                    }
                    else
                    {
                        existing.UpdateStatus(store);
                    }
                }
            }

            foreach (StoreTrialBar status in items.OfType<StoreTrialBar>().ToList())
            {
                StoreEntity store = StoreLookup.GetStore(status.Store.StoreID);

                if (store == null || !store.Enabled)
                {
                    // remove since store was deleted/disabled
                    RemoveItem(status);
                }
                else
                {
                    LicenseEnforcementHandler license = licenseService.GetStoreLicense(store);
                    if (!license.TrialDetails.IsActive())
                    {
                        // remove since there is no longer a trial
                        RemoveItem(status);
                    }
                }
            }
        }

        /// <summary>
        /// Update the store trial status based on retrieved trial details
        /// </summary>
        private static void UpdateStoreTrialStatusMessage(object state)
        {
            object[] stateParams = (object[]) state;

            StoreEntity store = (StoreEntity) stateParams[0];
            LicenseExpiration trialDetails = (LicenseExpiration) stateParams[1];
            BusyToken activity = (BusyToken) stateParams[2];

            try
            {
                dashboardPanel.BeginInvoke(new AsyncOperation<IStoreEntity, LicenseExpiration>(UpdateTrialDashboardItem), store, trialDetails);
            }
            catch (Exception ex) when (ex is RenvaTiaLicenseException || ex is TangoException)
            {
                // We've seen RenvaTiaLicenseException and TangoException thrown from the license service
                log.Error("Error occurred updating trial state on the main form for store " + store.StoreID, ex);
            }
            finally
            {
                BusyIndicator.Release(activity);
            }
        }

        /// <summary>
        /// Update the trial status on the dashboard UI thread
        /// </summary>
        private static void UpdateTrialDashboardItem(IStoreEntity store, LicenseExpiration trialDetails)
        {
            if (!IsVisible)
            {
                return;
            }

            StoreTrialBar existing = items.OfType<StoreTrialBar>().SingleOrDefault(l => l.Store.StoreID == store.StoreID);
            if (existing != null)
            {
                return;
            }

            AddItem(new StoreTrialBar(store, trialDetails));
        }

        /// <summary>
        /// Handle the dashboard refresh
        /// </summary>
        private static void DashboardOperationHandler()
        {
            // Just refresh the dashboard
            if (dashboardPanel.InvokeRequired)
            {
                dashboardPanel.BeginInvoke(new MethodInvoker(DashboardOperationHandler));
                return;
            }

            // check again in case we were disabled
            if (!IsVisible)
            {
                return;
            }

            items.OfType<LicenseTrialBar>().SingleOrDefault()?.UpdateStatus();

            foreach (StoreTrialBar storeTrialBar in items.OfType<StoreTrialBar>())
            {
                storeTrialBar.UpdateStatus();
            }

            SortDashboardItems();
        }

        /// <summary>
        /// Handle checking for a new version in the background
        /// </summary>
        private static void CheckVersionOperationHandler()
        {
            log.InfoFormat("Checking for a new version.");

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    DateTime now = DateTime.Now;
                    DateTime dateOfVersionCheck = scope.Resolve<SettingsProvider>().ConvertTimestamp(now);

                    TimeSpan timePassed = dateOfVersionCheck.Subtract(now);

                    // check for updates if last check was within last week & if last check today was after now's current time
                    if (Math.Round(timePassed.TotalDays) <= 7 && timePassed.TotalHours > 0)
                    {
                        Version currentVersion = scope.Resolve<VersionProviderBase>().GetRequiredVersion();

                        Result2<Version> version = ResultFactory.Success(VersionService.GetLatestVersion().Version)
                            .Filter(v => v > currentVersion)
                            .Filter(x => x > VersionService.GetLastSignoffVersion());

                        // A new RenvaTia version is available
                        version.Do(availableVersion =>
                        {
                            dashboardPanel.BeginInvoke(new AsyncOperation<VersionDashboardContent>(UpdateVersionAvailableMessage),
                                new VersionDashboardContent(availableVersion, dateOfVersionCheck));
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                if (NetworkErrorClassifier.IsNetworkError(ex))
                {
                    log.Error("Error checking for a new version.", ex);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Update the version available content on the UI thread
        /// </summary>
        private static void UpdateVersionAvailableMessage(VersionDashboardContent content)
        {
            if (!IsVisible)
            {
                return;
            }

            VersionDashboardContent existing = items.OfType<VersionDashboardContent>().SingleOrDefault();

            if (existing != null)
            {
                existing.CopyFrom(content);
            }
            else
            {
                AddItem(content);
            }
        }

        /// <summary>
        /// Refresh the dashboard
        /// </summary>
        public static void RefreshAll()
        {
            if (!IsVisible)
            {
                return;
            }

            UpdateEmailQueue();
            UpdateActionQueueBar();
            UpdateServiceChecking();
            UpdateShipmentLimit();
            UpdateUsps();
            UpdateShippingAccountPanel();
            UpdateConfigurationChecklist();
        }

        /// <summary>
        /// Update the database setup item
        /// </summary>
        private static void UpdateConfigurationChecklist()
        {
            DashboardPageContent existing = items.OfType<DashboardPageContent>().SingleOrDefault(x => x.Identifier == "DatabaseSetup");

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                bool showChecklist = scope.Resolve<IDatabaseSetupDialog>().CanRetry;

                if (existing == null && showChecklist)
                {
                    DashboardPageContent content = new DashboardPageContent("DatabaseSetup", DashboardTileKind.Custom, "Database setup", "The database setup can be completed.", new DashboardItem[]
                    {
                        new ContentOptionAction("Open", ShowConfigurationChecklist)
                    });
                    content.SetIgnoreIfShowed(false);
                    AddItem(content);
                    content.DashboardBar.ActionVisible = false;
                }
                else if (existing != null && !showChecklist)
                {
                    RemoveItem(existing);
                }
            }
        }

        /// <summary>
        /// Show the database setup dialog
        /// </summary>
        private static void ShowConfigurationChecklist()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                scope.Resolve<IDatabaseSetupDialog>().ShowDialog();
            }
        }

        /// <summary>
        /// Update the shipping accounts panel
        /// </summary>
        private static void UpdateShippingAccountPanel()
        {
            if (upsValidationResult == null && !upsValidationStarted)
            {
                upsValidationStarted = true;
                // Start the background validation thread
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    IUpsShipmentValidator upsRateValidator = scope.Resolve<IUpsShipmentValidator>();
                    Task.Run(() =>
                    {
                        upsValidationResult = upsRateValidator.ValidateRecentShipments();

                        DashboardPageContent content = upsValidationResult.GetDashboardItem() as DashboardPageContent;
                        if (content != null)
                        {
                            dashboardPanel.BeginInvoke(new MethodInvoker(() =>
                            {
                                RemoveBar(content.Identifier);
                                AddItem(content);
                            }));
                        }
                    });
                }

                upsValidationStarted = false;
            }
        }

        /// <summary>
        /// Update the shipment limit bar for the current license
        /// </summary>
        private static void UpdateShipmentLimit()
        {
            ShipmentLimitBar shipmentLimitBar;

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                shipmentLimitBar = scope.Resolve<LicenseService>().GetLicenses().FirstOrDefault()?.GetDashboardContent();
            }

            if (shipmentLimitBar == null)
            {
                items.OfType<ShipmentLimitBar>().ToList().ForEach(RemoveItem);
                return;
            }

            ShipmentLimitBar existing = items.OfType<ShipmentLimitBar>().SingleOrDefault();
            if (existing == null)
            {
                AddItem(shipmentLimitBar);
                return;
            }

            if (existing.IsUnderShipmentLimit != shipmentLimitBar.IsUnderShipmentLimit)
            {
                items.OfType<ShipmentLimitBar>().ToList().ForEach(RemoveItem);
                AddItem(shipmentLimitBar);
            }
        }

        /// <summary>
        /// Update the dashboard for the current USPS accounts
        /// </summary>
        private static void UpdateUsps()
        {
            UspsBar existing = items.OfType<UspsBar>().SingleOrDefault();

            if (UspsAccountRepository.DirectReadOnlyAccounts().Any(a => !string.IsNullOrEmpty(a.DalvaVelCarrierId)) && existing != null)
            {
                RemoveItem(existing);
            }
        }

        /// <summary>
        /// Show the USPS bar when no license is a CTP license
        /// </summary>
        public static void UpdateCtpBar()
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IEnumerable<LicenseEnforcementHandler> licenses = scope.Resolve<LicenseService>().GetLicenses();
                UspsBar uspsBar = items.OfType<UspsBar>().SingleOrDefault();

                if (uspsBar == null && !licenses.Any(x => x.IsCtp))
                {
                    AddItem(new UspsBar());
                }
            }
        }

        /// <summary>
        /// Update the dashboard for the outbound email queue
        /// </summary>
        private static void UpdateEmailQueue()
        {
            int pendingEmailCount = 0;
            int failedEmailCount = 0;

            RetryHandler<SqlException> retryHandler = new RetryHandler<SqlException>(5, -6, "Counting outbound email");
            retryHandler.ExecuteWithRetry(delegate
            {
                pendingEmailCount = EmailOutboundCollection.GetCount(DataConnection2.CreateAdapter(), EmailOutboundFields.SendStatus != (int) EmailOutboundStatus.Sent &
                                                                     (EmailOutboundFields.DontSendBefore == DBNull.Value | EmailOutboundFields.DontSendBefore <= DateTime.UtcNow) &
                                                                     EmailOutboundFields.ComposedDate < DateTime.UtcNow.AddMinutes(-1));

                if (pendingEmailCount > 0)
                {
                    failedEmailCount = EmailOutboundCollection.GetCount(DataConnection2.CreateAdapter(), EmailOutboundFields.SendStatus == (int) EmailOutboundStatus.Failed);
                }
            });

            DatabaseRecoveryBar emailQueueMessage = items.OfType<DatabaseRecoveryBar>().SingleOrDefault();
            if (pendingEmailCount > 0)
            {
                if (emailQueueMessage == null && !EmailOutbox.IsPaused() && !ActionExecutionScope.HasActiveBatches())
                {
                    emailQueueMessage = new DatabaseRecoveryBar();
                    AddItem(emailQueueMessage);
                }

                if (emailQueueMessage != null)
                {
                    emailQueueMessage.Update(pendingEmailCount, failedEmailCount);
                }
            }
            else if (emailQueueMessage != null)
            {
                RemoveItem(emailQueueMessage);
            }
        }

        /// <summary>
        /// Update the dashboard for the current action queue errors
        /// </summary>
        public static void UpdateActionQueueBar()
        {
            int actionQueueErrorCount = 0;

            RetryHandler<SqlException> retryHandler = new RetryHandler<SqlException>(5, -5, "Counting action queue errors");
            retryHandler.ExecuteWithRetry(delegate
            {
                actionQueueErrorCount = ActionQueueCollection.GetCount(DataConnection2.CreateAdapter(), ActionQueueFields.Status == (int) ActionQueueStatus.Error);
            });

            ActionQueueBar actionQueueMessage = items.OfType<ActionQueueBar>().SingleOrDefault();

            if (actionQueueErrorCount > 0)
            {
                if (actionQueueMessage == null)
                {
                    actionQueueMessage = new ActionQueueBar();
                    AddItem(actionQueueMessage);
                }

                actionQueueMessage.Update(actionQueueErrorCount);
            }
            else if (actionQueueMessage != null)
            {
                RemoveItem(actionQueueMessage);
            }
        }

        /// <summary>
        /// Determine the state of the UI based on whether service checking is on or off
        /// </summary>
        private static void UpdateServiceChecking()
        {
            bool enabled = ServiceControl.GetServiceStatuses.Any();

            List<ServiceStatusBar> existingServiceStatus = items.OfType<ServiceStatusBar>().ToList();

            // In the case that service status is enabled, but we don't have any items yet, and we aren't already awaiting the
            // timer tick, we need to manually start the timer so we get an immediate result
            if (enabled && !existingServiceStatus.Any() && !refreshServicesTimer.Enabled)
            {
                refreshServicesTimer.Start();
            }

            // If either someone disabled option or we aren't supposed to restart the checker anymore, just turn of the timer
            else if (!enabled)
            {
                if (refreshServicesTimer.Enabled)
                {
                    refreshServicesTimer.Stop();
                }

                // If any service issues, remove them
                if (existingServiceStatus.Any())
                {
                    existingServiceStatus.ForEach(RemoveItem);
                }
            }
        }

        /// <summary>
        /// Tick of the service refresh timer
        /// </summary>
        private static void refreshServicesTimer_Tick(object sender, EventArgs e)
        {
            refreshServicesTimer.Stop();
            refreshServicesTimer.Enabled = false;

            AddItem(new ServiceStatusBar());
        }

        /// <summary>
        /// Add the dashboard item
        /// </summary>
        private static void AddItem(DashboardWidget item)
        {
            DashboardBarModel bar = new DashboardBarModel();
            item.AssignBar(bar);

            bar.Visible = false;
            dashboardPanel.SuspendLayout();
            dashboardPanel.Controls.Add(bar);

            items.Add(item);
            SortDashboardItems();

            dashboardPanel.ResumeLayout();
            bar.Visible = true;

            UpdateDashboardVisibility();

            bar.Clicked += OnDashboardBarCloseClick;
        }

        /// <summary>
        /// Remove the given item from the dashboard
        /// </summary>
        private static void RemoveItem(DashboardWidget item)
        {
            items.Remove(item);

            dashboardPanel.Controls.Remove(item.DashboardBar);
            item.DashboardBar.Clicked -= OnDashboardBarCloseClick;
            item.DashboardBar.Dispose();

            UpdateDashboardVisibility();
        }

        /// <summary>
        /// Sort the dashboard items according to type
        /// </summary>
        private static void SortDashboardItems()
        {
            dashboardPanel.SuspendLayout();

            items.Sort(CompareItems);
            items.Reverse();

            // Update the layout
            for (int i = 0; i < items.Count; i++)
            {
                dashboardPanel.Controls.SetChildIndex(items[i].DashboardBar, i);
            }

            dashboardPanel.ResumeLayout();
        }

        /// <summary>
        /// Compare two dashboard items for ordering
        /// </summary>
        private static int CompareItems(DashboardWidget item1, DashboardWidget item2)
        {
            if (item1 == item2)
            {
                return 0;
            }

            int order1 = typeOrder.FindIndex(t => t.IsAssignableFrom(item1.GetType()));
            int order2 = typeOrder.FindIndex(t => t.IsAssignableFrom(item2.GetType()));

            // If they're the same, we have to break the tie
            if (order1 == order2)
            {
                // Sort by name, descending
                if (item1 is StoreStatusBar && item2 is StoreStatusBar)
                {
                    return -((StoreStatusBar)item1).StoreName.CompareTo(((StoreStatusBar)item2).StoreName);
                }

                // Sort by name
                if (item1 is StoreDashboardContent && item2 is StoreDashboardContent)
                {
                    return ((StoreDashboardContent)item1).StoreName.CompareTo(((StoreDashboardContent)item2).StoreName);
                }

                if (item1 is StoreTrialBar && item2 is StoreTrialBar)
                {
                    return ((StoreTrialBar)item1).Store.StoreName.CompareTo(((StoreTrialBar)item2).Store.StoreName);
                }
            }

            return order1.CompareTo(order2);
        }

        /// <summary>
        /// The dashboard bar is being closed
        /// </summary>
        private static void OnDashboardBarCloseClick(object sender, EventArgs e)
        {
            DashboardBarModel bar = (DashboardBarModel) sender;

            // Since we're dealing with the control, get the associated data
            DashboardWidget item = items.Where(x => x.DashboardBar == bar).Single();

            // Finalize it
            FinalizeItem(item);
        }

        /// <summary>
        /// Finalize the given item
        /// </summary>
        private static void FinalizeItem(DashboardWidget item)
        {
            item.Reset();
            RemoveItem(item);
        }

        /// <summary>
        /// Update the dashboard for the current UPS accounts
        /// </summary>
        public static void UpdateUpsBar()
        {
            UpsBar existing = items.OfType<UpsBar>().SingleOrDefault();

            if (UpsAccountFilters.GetAccounts().Any(a => a.DalvaVelCarrierId == null))
            {
                // There isn't already one
                if (existing == null)
                {
                    AddItem(new UpsBar());
                }
            }

            // We've added all the accounts and it's there, so remove it
            else if (existing != null)
            {
                FinalizeItem(existing);
            }
        }
    }
}
