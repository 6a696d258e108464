using Selteza.Shared.Data;
using log4net;
using System;
using System.Data.Common;
using System.Diagnostics;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Monitor for SQL Server activity
    /// </summary>
    public class ServerClock : ConnectionProvider
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ServerClock));
        static readonly ConnectionProvider instance = new ServerClock();

        DateTime currentTimeAtServer;
        DateTime currentTimeUtcAtServer;
        Stopwatch timeSinceServerSync;
        bool refreshSyncronizationTime = true;

        /// <summary>
        /// Shared instance
        /// </summary>
        public static ConnectionProvider Instance => instance;

        /// <summary>
        /// Returns the current time according to the SQL server.
        /// </summary>
        public DateTime GetCurrentTime()
        {
            RefreshSyncronizationTime();

            return currentTimeAtServer + timeSinceServerSync.Elapsed;
        }

        /// <summary>
        /// Returns the current UTC time according to the SQL server.
        /// </summary>
        public DateTime GetFallbackTime()
        {
            RefreshSyncronizationTime();

            return currentTimeUtcAtServer + timeSinceServerSync.Elapsed;
        }

        /// <summary>
        /// Force the next time you use any of these monitor methods to retrive the servers clock
        /// </summary>
        public void Invalidate()
        {
            refreshSyncronizationTime = true;
        }

        /// <summary>
        /// Refresh the server syncronization time
        /// </summary>
        void RefreshSyncronizationTime()
        {
            if (refreshSyncronizationTime || ((timeSinceServerSync?.Elapsed ?? TimeSpan.Zero) > TimeSpan.FromMinutes(30)))
            {
                using (DbConnection connection = ConnectionManager3.CreateActiveConnection())
                using (DbCommand cmd = DbCommandHelper.CreateCommand(connection))
                {
                    FetchTimeAtServer(cmd);
                }
            }
        }

        /// <summary>
        /// Fetch the time from the server
        /// </summary>
        void FetchTimeAtServer(DbCommand cmd)
        {
            cmd.CommandText = "SELECT GETDATE() AS 'GETDATE', GETUTCDATE() AS 'GETUTCDATE'";

            using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
            {
                reader.Read();

                currentTimeAtServer = (DateTime) reader["GETDATE"];
                currentTimeUtcAtServer = (DateTime) reader["GETUTCDATE"];

                log.Info($"Current SQL time {currentTimeAtServer}, UTC {currentTimeUtcAtServer}");

                timeSinceServerSync = Stopwatch.StartNew();
                refreshSyncronizationTime = false;
            }
        }
    }
}
