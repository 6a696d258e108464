using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Users;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Downloads orders from the stores in the background, one download at a time per store, and tells the
    /// windows when downloading starts and when all running downloads have finished
    /// </summary>
    public static class StoreCommunication
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(StoreCommunication));
        private static readonly object syncLock = new object();
        private static readonly HashSet<long> activeStores = new HashSet<long>();
        private static EventHandler downloadStarted;
        private static StoreEventHandler downloadCompleted;
        private static bool completedWhileWarning;
        private static bool noticeShown;

        /// <summary>
        /// Add a handler called when downloading starts while nothing was downloading
        /// </summary>
        public static void AddDownloadStarted(EventHandler handler)
        {
            lock (syncLock)
            {
                downloadStarted += handler;
            }
        }

        /// <summary>
        /// Add a handler called when the last running download has finished
        /// </summary>
        public static void AddDownloadCompleted(StoreEventHandler handler)
        {
            lock (syncLock)
            {
                downloadCompleted += handler;
            }
        }

        /// <summary>
        /// Whether the given store is downloading; with no store, whether any store is
        /// </summary>
        public static bool IsActive(StoreEntity store)
        {
            lock (syncLock)
            {
                return store == null ? activeStores.Count > 0 : activeStores.Contains(store.StoreID);
            }
        }

        /// <summary>
        /// Whether the warnings notice of a download has been shown once already and, for a warning of
        /// out-of-date filters only, need not be shown again
        /// </summary>
        public static bool ShouldHideNotice()
        {
            lock (syncLock)
            {
                bool shown = noticeShown;
                noticeShown = true;
                return shown;
            }
        }

        /// <summary>
        /// Bring the stores' download status up to date for the given window: the stores and their last
        /// downloads are read again
        /// </summary>
        public static void RefreshViewStatus(Control owner)
        {
            StoreLookup.CheckForChangesNeeded();
        }

        /// <summary>
        /// Download the stores whose automatic download is due: those set to download automatically whose last
        /// download ended at least their interval ago. Stores that download only while the user is away wait
        /// when the user has just logged on.
        /// </summary>
        public static void StartAutoDownload(bool onLogon)
        {
            Dictionary<long, DateTime?> lastDownloads = StoreLookup.GetLastDownloadTimes();

            List<StoreEntity> due = StoreLookup.GetEnabledStores()
                .Where(s => s.AutoDownload && !(onLogon && s.AutoDownloadOnlyAway))
                .Where(s => StoreShipSettingsLookup.GetStoreType(s).SupportsAutomaticImport() && DownloadsOnThisComputer(s))
                .Where(s => !lastDownloads.TryGetValue(s.StoreID, out DateTime? ended) || ended == null ||
                    ended.Value.AddMinutes(s.AutoDownloadMinutes) <= DateTime.UtcNow)
                .ToList();

            if (due.Count > 0)
            {
                DownloadOrders(due, ActionInitiator.RenvaTiaInitiated);
            }
        }

        /// <summary>
        /// Whether the store's computer policy lets this computer download it: its own setting, else the store's default
        /// </summary>
        private static bool DownloadsOnThisComputer(StoreEntity store)
        {
            StoreComputerManager policy = StoreComputerManager.Create(store);
            StoreStatus status = policy.GetDownloadRestriction(UserSession2.Computer.ComputerID);

            return status == StoreStatus.Active || (status == StoreStatus.Inactive && policy.GetDownloadRestrictionDefault());
        }

        /// <summary>
        /// Start downloading the given stores; a store already downloading is skipped
        /// </summary>
        public static void DownloadOrders(IEnumerable<StoreEntity> stores, ActionInitiator initiator)
        {
            List<StoreEntity> starting;
            bool first;

            lock (syncLock)
            {
                first = activeStores.Count == 0;
                starting = stores.Where(s => activeStores.Add(s.StoreID)).ToList();

                if (first && starting.Count > 0)
                {
                    completedWhileWarning = false;
                }
            }

            if (starting.Count == 0)
            {
                return;
            }

            if (first)
            {
                downloadStarted?.Invoke(null, EventArgs.Empty);
            }

            foreach (StoreEntity store in starting)
            {
                Task.Run(() => DownloadAsync(store, initiator));
            }
        }

        /// <summary>
        /// Download one store: the download is recorded in the Download table, and the store type's downloader
        /// fills it in
        /// </summary>
        private static async Task DownloadAsync(StoreEntity store, ActionInitiator initiator)
        {
            DownloadEntity download = new DownloadEntity
            {
                StoreID = store.StoreID,
                ComputerID = UserSession2.Computer.ComputerID.ToString(),
                UserID = UserSession2.User.UserID.ToString(),
                InitiatedBy = (int) initiator,
                Started = DateTime.UtcNow,
                Result = (int) DownloadStatus.InProgress,
                // the row's other required columns
                BatchID = Guid.NewGuid(),
                Log = new byte[0],
                QuantityTotal = 0,
                OrdersQuantitySaved = 0,
                OnlineStatusCode = 0,
                UpdatedOnlineStatus = Guid.Empty
            };

            bool failed = false;

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(download);
                }

                NamedLock progress = new NamedLock(store.StoreName);
                progress.Start();

                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                using (DataConnection2 connection = new DataConnection2())
                {
                    IStoreDownloadWorker downloader = scope.ResolveKeyed<IStoreDownloadWorker>((StoreTypeCode) store.TypeCode, new TypedParameter(typeof(StoreEntity), store));

                    connection.OpenConnection();
                    DbConnection dbConnection = connection.GetActiveConnection();
                    await downloader.ProcessDownloadAsync(progress, download, dbConnection).ConfigureAwait(false);
                    download.QuantityTotal = (downloader as CommunicationBase)?.GetNewOrderCount() ?? 0;
                }

                progress.Complete();
                download.Result = (int) DownloadStatus.Succeeded;
            }
            catch (Exception ex)
            {
                log.Error("Downloading " + store.StoreName + " failed", ex);
                failed = true;
                download.Result = (int) DownloadStatus.Failed;
                download.ErrorMessage = ex.Message;
            }

            download.Ended = DateTime.UtcNow;
            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(download);
                }
            }
            catch (Exception ex)
            {
                log.Error("Recording the download of " + store.StoreName + " failed", ex);
                failed = true;
            }

            Finish(store, failed);
        }

        /// <summary>
        /// A store's download has ended: when it was the last one, tell the windows
        /// </summary>
        private static void Finish(StoreEntity store, bool failed)
        {
            bool last;
            bool warning;

            lock (syncLock)
            {
                activeStores.Remove(store.StoreID);
                completedWhileWarning |= failed;
                last = activeStores.Count == 0;
                warning = completedWhileWarning;

                if (warning)
                {
                    noticeShown = false;
                }
            }

            StoreLookup.CheckForChangesNeeded();

            if (last)
            {
                downloadCompleted?.Invoke(null, new StoreCommunicationCompletedEventArgs(warning, false));
            }
        }
    }
}
