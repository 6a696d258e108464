using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using log4net;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Checks whether a lost database connection can be opened again
    /// </summary>
    public static class ConnectionChecker
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ConnectionChecker));

        /// <summary>
        /// Tries to open a connection with the settings of the lost one, a few times a second apart
        /// </summary>
        public static ConnectionCheckResult CheckConnection(DbConnection lostConnection)
        {
            for (int attempt = 1; attempt <= 5; attempt++)
            {
                try
                {
                    using (DbConnection probe = (DbConnection) ((ICloneable) lostConnection).Clone())
                    {
                        if (probe.State != ConnectionState.Open)
                        {
                            probe.Open();
                        }

                        return ConnectionCheckResult.Connected;
                    }
                }
                catch (Exception ex) when (ex is DbException || ex is InvalidOperationException || ex is TimeoutException)
                {
                    log.WarnFormat("Connection check {0} failed: {1}", attempt, ex.Message);
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }

            return ConnectionCheckResult.Crash;
        }
    }
}
