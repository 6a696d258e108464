using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Threading;
using System.Windows.Forms;
using Selteza.Shared.Utility;

namespace RenvaTia.Tango.DateFilters
{
    /// <summary>
    /// A cache of DateFilterEntity objects
    /// </summary>
    public static partial class DateFilterManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DateFilterManager));

        // Pseudo-Table indexed by units
        static Dictionary<long, DateFilterEntity> cacheUnits = new Dictionary<long, DateFilterEntity>();
        static long largestUnitCacheID = 0;

        // Used to control whether one thread should wait when issuing a server query
        static ManualResetEvent manualEvent = new ManualResetEvent(true);

        // Used to lock synchronized cache updates
        static object syncLock = new object();

        // The date the date filters were last updated
        static DateTime lastNow;

        /// <summary>
        /// Clear any cached data so we will query the server again
        /// </summary>
        public static void Clear()
        {
            // Clear the unit cache indexed by ID
            largestUnitCacheID = 0;
            // Clearing only the table and the largest id does not stop other threads; callers that
            // Lookup during the refresh can see missing entries until UpdateFromDatabase
            // repopulates.
            lock (cacheUnits)
            {
                cacheUnits.Clear();
            }

            // Only the date part of the stored last update is kept, so the time of day is dropped
            // before the refresh.
            lastNow = ConfigurationData.Fetch().DateFiltersLastUpdate.Date;

            UpdateFromDatabase();
        }

        /// <summary>
        /// Get a current copy of the specified Report Range
        /// </summary>
        public static DateFilterEntity Lookup(long relativePathId)
        {
            // Lookup and every cache mutation lock on the dictionary itself, separate from
            // syncLock, so reads are not blocked by a whole UpdateFromDatabase pass.
            lock (cacheUnits)
            {
                DateFilterEntity entity;

                // An unknown id leaves entity null, and null is returned rather than an exception.
                cacheUnits.TryGetValue(relativePathId, out entity);

                return entity;
            }
        }

        /// <summary>
        /// Update the cache with the current database contents, if need-be.
        /// Returns True if any updates were needed.
        /// </summary>
        public static bool UpdateFromDatabase()
        {
            // syncLock serializes full refreshes so two threads cannot fetch, merge and start
            // checks at the same time.
            lock (syncLock)
            {
                bool anyUpdates = FetchFilters();

                List<DateFilterEntity> dateFilters = GetOutOfDateCachedFilters();

                if (dateFilters.Count > 0)
                {
                    // Merging happens only when some cached entry has Version above VersionCached;
                    // the list is rebuilt afterwards because the merge can leave entries still
                    // behind.
                    MergeFilters(dateFilters);

                    // Check again after the merge
                    dateFilters = GetOutOfDateCachedFilters();
                    if (dateFilters.Count > 0)
                    {
                        // Still out of date - give a check a moment to run before we continue
                        CheckFilters(TimeSpan.FromSeconds(0.1));
                        FetchFilters();

                        anyUpdates = true;
                    }
                }

                // See if the database says an update is needed
                if (IsUpdateNeeded())
                {
                    CheckFilters();
                    anyUpdates = true;
                }

                return anyUpdates;
            }
        }

        /// <summary>
        /// Update the cache with contents from the database.  Returns True if any updates were needed
        /// </summary>
        private static bool FetchFilters()
        {
            List<DateFilterEntity> dateFilters = null;

            try
            {
                dateFilters = FetchAllFilters();
            }
            catch (SqlException ex)
            {
                // A SqlException is logged and swallowed; dateFilters stays null and the method
                // reports no updates.
                log.Warn("DateFilterManager.FetchFilters attempted a SELECT when columns were missing.", ex);
            }

            if (dateFilters == null || dateFilters.Count() == 0)
            {
                // Nothing needs updating
                return false;
            }

            // Merge
            lock (cacheUnits)
            {
                foreach (DateFilterEntity newEntity in dateFilters)
                {
                    // Entries are keyed by DateFilterID, so a repeated id replaces the cached
                    // entity instead of adding a duplicate.
                    cacheUnits[newEntity.DateFilterID] = newEntity;
                }
            }

            // Update the largest id count
            largestUnitCacheID = Math.Max(dateFilters.Select(e => e.RowVersion).Concat(new[] { largestUnitCacheID }).Max(), largestUnitCacheID);

            return true;
        }

        /// <summary>
        /// Get the list of filters that have a version over caches
        /// </summary>
        private static List<DateFilterEntity> GetOutOfDateCachedFilters()
        {
            lock (cacheUnits)
            {
                return cacheUnits.Values.Where(
                    f => f.Version > f.VersionCached).ToList();
            }
        }

        /// <summary>
        /// Indicates whether the database reports that a filter update is needed
        /// </summary>
        private static bool IsUpdateNeeded()
        {
            using (SqlConnection con = SqlSession.Current.OpenConnection())
            {
                // Any non-null scalar, whatever its value, counts as an update being needed.
                return SqlCommandProvider.ExecuteScalar(con, "PendingFilterUpdateQuery") != null;
            }
        }

        /// <summary>
        /// Check to update filter manager if needed.
        /// </summary>
        public static void CheckFilters()
        {
            CheckFilters(System.TimeSpan.Zero, false);
        }

        /// <summary>
        /// Check to update filter manager if needed.
        /// </summary>
        private static void CheckFilters(TimeSpan wait)
        {
            CheckFilters(wait, true);
        }

        /// <summary>
        /// Check to update filter manager if needed.
        /// </summary>
        private static void CheckFilters(TimeSpan wait, bool  initial)
        {
            // If we're not on the UI thread, move the check onto it
            if (MessageHelper.MainForm.IsUIDisplayed && MessageHelper.MainForm.InvokeRequired)
            {
                MessageHelper.MainForm.BeginInvoke(new MethodInvoker(() => { CheckFilters(wait, initial); }));
                return;
            }

            if (ConnectionSensitiveScope.IsActive)
            {
                return;
            }

            // Check if anyone else is already querying the data - if so, lets exit
            if (!manualEvent.WaitOne(System.TimeSpan.Zero, false))
            {
                return;
            }

            ProgressDisplay progress;
            if (!StoreManager.ConnectToDatabase("FetchOnlineVersion", out progress))
            {
                return;
            }

            // The event is reset only after the connection succeeds, so a failed connect leaves it
            // set for later checks.
            manualEvent.Reset();

            ThreadPool.QueueUserWorkItem(
                ExceptionMonitor.WrapWorkItem(new WaitCallback(FetchOnlineVersion), null),
                new object[] { initial, progress });

            // The caller blocks up to wait for the work item to set the event again; with
            // TimeSpan.Zero it returns at once.
            manualEvent.WaitOne(wait, false);
        }
    }
}
