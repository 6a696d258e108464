/*
 * Decides when application data is reloaded, and paces reloading through one stored refresh
 * interval. RequestRefresh lets only one run go at a time through ScheduleRefresh. Refresh checks
 * CanRefresh and IsRefreshDue, takes a busy token, asks the change monitor for table changes,
 * starts downloads and emailing, and updates filters. When changes were seen,
 * RefreshApplicationData invalidates many cached settings and account stores. GetState derives the
 * state from the interval alone, so SetState and the interval must stay in step. Subclasses learn
 * of interval changes and finished refreshes through OnStateChanged and OnRefreshed.
 */
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using RenvaTia.ApplicationCore.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Users;
using Selteza.Shared;
using RenvaTia.Actions;
using RenvaTia.Email;
using RenvaTia.Filters;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Data.Utility;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.Data;
using RenvaTia.Templates;
using RenvaTia.Templates.Media;
using RenvaTia.Email.Accounts;
using RenvaTia.FileTransfer;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings.Origin;
using RenvaTia.Shipping.Settings.Defaults;
using RenvaTia.Shipping.Settings.Printing;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Carriers.iParcel;
using RenvaTia.Shipping.Carriers.UPS.WorldShip;
using Autofac;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Controls the periodic refresh of application data. Refreshes quickly for a number of cycles after the user
    /// requests a refresh, and slowly while idle.
    /// </summary>
    public class RefreshController
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(RefreshController));

        /// <summary>
        /// Minimum gap between refreshes unless the Secondary flag forces one; a request arriving
        /// sooner switches to Pending instead of refreshing.
        /// </summary>
        private static readonly TimeSpan activeNotificationFrequency = TimeSpan.FromSeconds(.5);
        /// <summary>
        /// Despite its name, this is the slow 15000 ms interval of the Idle state; the property
        /// below starts at it, so a new controller is Idle.
        /// </summary>
        private static readonly int activeIdleMilliseconds = (int) TimeSpan.FromSeconds(15).TotalMilliseconds;
        /// <summary>
        /// The fast 1000 ms interval used by Active and Pending; GetState treats exactly this value
        /// as Active.
        /// </summary>
        private static readonly int applicationIdleMilliseconds = (int) TimeSpan.FromSeconds(1).TotalMilliseconds;

        private readonly TableChangeMonitor changeMonitor = new TableChangeMonitor();

        private DateTime lastActiveNotification;

        private bool settingsUpdated;

        /// <summary>
        /// Due refreshes left at the fast rate; IsRefreshDue counts it down and returns to Idle at
        /// zero.
        /// </summary>
        private int processCount;
        private int defaultProcessCount = 10;
        /// <summary>
        /// processing and pendingFlags are read and written under idleProcessingLockToken in
        /// ScheduleRefresh; pendingFlags holds flags from requests made during a run, or null when
        /// there were none.
        /// </summary>
        private bool processing;
        private OptionFlags? pendingFlags;
        private object idleProcessingLockToken = new object();
        /// <summary>
        /// Store count seen at the last reload; -1 until the first reload.
        /// </summary>
        private int currentStoreCount = -1;

        /// <summary>
        /// The only stored state: 0 means Suspended, 1000 means Active, and any other value means
        /// Idle.
        /// </summary>
        private int IdleMilliseconds { get; set; } = activeIdleMilliseconds;

        /// <summary>
        /// Constructor
        /// </summary>
        public RefreshController()
        {
            // Clearing the last refresh time makes the first refresh due at once.
            ResetTimestamps();
        }

        /// <summary>
        /// Stop refreshing
        /// </summary>
        public void Suspend()
        {
            SetState(RefreshState.Suspended);
        }

        /// <summary>
        /// Return to the idle refresh rate and request a refresh
        /// </summary>
        public void Reset()
        {
            // The state is set before the request, because RequestRefresh drops requests while
            // suspended.
            SetState(RefreshState.Idle);
            RequestRefresh(OptionFlags.None2);
        }

        /// <summary>
        /// Forget the time of the last refresh and reset the change tracking
        /// </summary>
        public void ResetTimestamps()
        {
            // With DateTime.MinValue, the time since the last refresh is huge, so the next
            // IsRefreshDue passes the 0.5 s check.
            lastActiveNotification = DateTime.MinValue;
            changeMonitor.Reset();
        }

        /// <summary>
        /// Request a refresh of the application data
        /// </summary>
        public void RequestRefresh(OptionFlags flags)
        {
            // While suspended, requests are dropped rather than queued.
            if (GetState() != RefreshState.Suspended)
            {
                // Primary marks a user refresh: Active gives ten due refreshes at the 1 s rate.
                if ((flags & OptionFlags.Primary) != 0)
                {
                    log.InfoFormat("IdleManager: User performed refresh");
                    SetState(RefreshState.Active);
                }

                ScheduleRefresh(flags);
            }
        }

        /// <summary>
        /// Run a refresh, or queue the flags if a refresh is already in progress
        /// </summary>
        protected void ScheduleRefresh(OptionFlags flags)
        {
            lock (idleProcessingLockToken)
            {
                if (processing)
                {
                    // A lifted |= on a null nullable stays null, so the queue starts from None2
                    // before flags are merged.
                    if (!pendingFlags.HasValue)
                    {
                        pendingFlags = OptionFlags.None2;
                    }

                    pendingFlags |= flags;
                    // The caller returns without waiting; queued flags run only when a later call
                    // merges them.
                    return;
                }

                processing = true;
            }

            // Example: a Secondary queued during the last run makes this run forced even if this
            // request passed only None2.
            flags |= pendingFlags.GetValueOrDefault();
            pendingFlags = null;

            try
            {
                Refresh(flags);
            }
            finally
            {
                // Cleared even when Refresh throws; otherwise every later request would only queue
                // flags.
                lock (idleProcessingLockToken)
                {
                    processing = false;
                }
            }
        }

        /// <summary>
        /// Refresh the application data
        /// </summary>
        private void Refresh(OptionFlags flags)
        {
            if (!CanRefresh())
            {
                return;
            }

            // Secondary forces a refresh that ignores the 0.5 s minimum gap.
            bool forced = (flags & OptionFlags.Secondary) != 0;

            // When due, this also uses up one fast cycle, even if the refresh is abandoned below.
            if (!IsRefreshDue(forced))
            {
                return;
            }

            BusyToken busyToken = null;

            // No refresh time is recorded when the token isn't available, so the next request is
            // still due.
            if (!BusyIndicator.TryGetBusyToken("Refresh", out busyToken))
            {
                return;
            }

            try
            {
                // Rechecked while holding the token, so the work goes ahead only if the conditions
                // still hold at that point.
                if (!CanRefresh())
                {
                    return;
                }

                Stopwatch sw = Stopwatch.StartNew();
                // The difference from this count afterwards is logged as the queries this refresh
                // ran.
                long startQueryCount = ConnectionMonitor.GetTotalQueryCount();

                bool changesFound = changeMonitor.CheckForChanges();
                log.InfoFormat("IdleManager: Changes found: {0}", changesFound);

                StoreCommunication.StartAutoDownload(false);
                EmailCommunicator.StartAutoEmailingIfNeeded();

                // settingsUpdated stays true until RefreshApplicationData clears it, so a reload
                // still happens on a later refresh if a step in between throws.
                if (changesFound)
                {
                    ActionManager.CheckForChangesNeeded();
                    settingsUpdated = true;
                }

                FilterCache.CheckForChangesNeeded();
                FilterCache.UpdateCounts();

                RefreshApplicationData(changesFound, forced);
                // Recorded only after the work completes, so any early return leaves the next
                // request due.
                MarkRefreshed();

                log.DebugFormat("IdleManager: Refresh took {0} seconds, {1} queries. Next refresh in {2} seconds.",
                    sw.Elapsed.TotalSeconds,
                    ConnectionMonitor.GetTotalQueryCount() - startQueryCount,
                    IdleMilliseconds / 1000);
            }
            finally
            {
                BusyIndicator.Release(busyToken);
            }
        }

        /// <summary>
        /// Can a refresh be done right now?
        /// </summary>
        protected virtual bool CanRefresh()
        {
            if (GetState() == RefreshState.Suspended)
            {
                return false;
            }

            if (DatabaseLock.IsHeld())
            {
                return false;
            }

            if (!UserSession2.IsLoggedOn())
            {
                return false;
            }

            // Waits on the connection monitor before its status is read below.
            ConnectionMonitor.WaitForChange();

            // If we've lost connectivity, then bail
            if (ConnectionMonitor.MonitorStatus != ConnectionMonitorStatus.Normal)
            {
                return false;
            }

            // Do not refresh while the crash dialog is open
            if (CrashDialog.IsApplicationCrashed)
            {
                return false;
            }

            if (Setup.DatabaseSetup2.ValidateDatabase())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Has enough time passed since the last refresh?
        /// </summary>
        private bool IsRefreshDue(bool forced)
        {
            TimeSpan sinceLastRefresh = DateTime.UtcNow - lastActiveNotification;

            // Example: an unforced request 0.2 s after the last refresh sets Pending, moving to
            // the 1 s interval, and returns false.
            if (sinceLastRefresh < activeNotificationFrequency && !forced)
            {
                SetState(RefreshState.Pending);
                return false;
            }

            // Example: a user refresh sets processCount to 10, and the tenth due refresh brings it
            // to 0 and restores the 15 s rate; Pending sets 1, so one due refresh ends the fast
            // rate.
            if (processCount > 0)
            {
                processCount--;

                if (processCount == 0)
                {
                    log.DebugFormat("IdleManager: Returning to idle refresh rate");
                    SetState(RefreshState.Idle);
                }
            }

            log.DebugFormat("IdleManager: Processing idle event. Last: {0}", sinceLastRefresh.TotalSeconds);

            return true;
        }

        /// <summary>
        /// State the refresh controller is currently in
        /// </summary>
        public RefreshState GetState()
        {
            // Pending isn't stored separately; it sets the same 1000 ms interval, so GetState
            // reports Active afterwards.
            if (IdleMilliseconds == 0)
            {
                return RefreshState.Suspended;
            }

            if (IdleMilliseconds != applicationIdleMilliseconds)
            {
                return RefreshState.Idle;
            }

            return RefreshState.Active;
        }

        /// <summary>
        /// Change the state of the refresh controller
        /// </summary>
        public void SetState(RefreshState state)
        {
            switch (state)
            {
                case RefreshState.Suspended:
                    IdleMilliseconds = 0;
                    break;

                case RefreshState.Active:
                    // Each user refresh restarts the count at ten, even partway through a fast
                    // run.
                    processCount = defaultProcessCount;
                    IdleMilliseconds = applicationIdleMilliseconds;
                    break;

                case RefreshState.Pending:
                    // A running Active count is kept; otherwise, including Active with a count of
                    // 0, one fast cycle is given.
                    if (GetState() != RefreshState.Active || processCount == 0)
                    {
                        processCount = 1;
                    }

                    IdleMilliseconds = applicationIdleMilliseconds;
                    break;

                case RefreshState.Idle:
                    IdleMilliseconds = activeIdleMilliseconds;
                    break;
            }

            // Called on every SetState, even when the interval is unchanged, and passed the
            // interval in milliseconds rather than the state.
            OnStateChanged(IdleMilliseconds);
        }

        /// <summary>
        /// Called when the refresh interval has changed
        /// </summary>
        protected virtual void OnStateChanged(int state)
        {

        }

        /// <summary>
        /// Reload the cached settings and accounts when changes were found
        /// </summary>
        [NDependIgnoreLongMethod]
        protected virtual void RefreshApplicationData(bool changesFound, bool forced)
        {
            bool storeCountChanged = false;

            // Reloads only when changes were reported, on this refresh or on an earlier one that
            // ended before clearing the flag.
            if (settingsUpdated)
            {
                log.DebugFormat("IdleManager: Reloading cached data");

                StoreLookup.CheckForChangesNeeded();

                // Example: with currentStoreCount at -1 and 3 stores, the first reload stores 3
                // and reports a change; later reloads report one only when the count differs.
                if (currentStoreCount != StoreLookup.GetStoreCount())
                {
                    currentStoreCount = StoreLookup.GetStoreCount();
                    storeCountChanged = true;
                }

                TemplateManager.MarkStale();
                DataInitializer.CheckForChangesNeeded();
                LabelSheetCatalog.CheckForChangesNeeded();
                EmailAccountManager.CheckForChangesNeeded();
                FtpAccountRepository.MarkStale();
                UserManager.CheckForChangesNeeded();
                UserState.Invalidate();
                ShippingOriginCache.MarkStale();
                UspsAccountRepository.CheckForChangesNeeded();
                EndiciaAccountLoader.Invalidate();
                DimensionsProfileCache.Invalidate();
                ShippingProfileManager2.InvalidateCache();
                FedExAccountCache.InvalidateCache();
                UpsAccountFilters.CheckForChangesNeeded();
                OnTracAccountRepository.InvalidateCache();
                iParcelAccountRepository.CheckForChangesNeeded();
                ShippingDefaultsRuleManager.CheckForChangesNeeded();
                ShippingPrintOutputManager.CheckForChangesNeeded();
                ServiceControl.MarkStale();

                // Every IApplicationLifecycle registered in the container is initialized again on
                // each reload.
                foreach (IApplicationLifecycle lifecycle in ApplicationContainer.GetContainer().Resolve<IEnumerable<IApplicationLifecycle>>())
                {
                    lifecycle.Initialize();
                }

                WorldShipImportMonitor.CheckForChangesNeeded();
                DashboardManager.RefreshAll();
            }

            // Runs on every completed refresh; dataReloaded tells subclasses whether the reload
            // above happened, and the flag is cleared only afterwards.
            OnRefreshed(settingsUpdated, forced, storeCountChanged);
            settingsUpdated = false;
        }

        /// <summary>
        /// Called after the application data has been refreshed
        /// </summary>
        protected virtual void OnRefreshed(bool dataReloaded, bool forced, bool storeCountChanged)
        {

        }

        /// <summary>
        /// Record the time of the last refresh
        /// </summary>
        protected virtual void MarkRefreshed()
        {
            // Called after the work, so the 0.5 s gap is measured from the end of the last
            // refresh.
            lastActiveNotification = DateTime.UtcNow;
        }
    }
}
