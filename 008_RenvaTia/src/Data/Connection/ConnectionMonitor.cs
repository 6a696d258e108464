using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using log4net;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.UI;
using RenvaTia.Users;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Class through used for monitoring a connection to the RenvaTia database. Use this instead of directly connecting with RenvaTia SQL connections
    /// to ensure that the application is responsive to losing a connection to the database.
    /// </summary>
    public static class ConnectionMonitor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ConnectionMonitor));

        static long connectionReadCounter = 0;

        static object activeStatusLock = new object();
        static volatile bool isReconnecting = false;
        static volatile bool isLost = false;

        static ManualResetEvent connectionRestored = new ManualResetEvent(false);

        static readonly Lazy<List<int>> retryErrorCodes = new Lazy<List<int>>(() => new List<int>
            {
                232,
                233, // A connection was successfully established with the server
                10053, // Software caused connection abort
                10054, // Connection reset by peer
                17142, // The SQL server service has paused.No new connections are allowed
                64, // Named Pipe Provider, error 64 - The specified network name is no longer available
                -2, // Timeout
                258,
                121, // The semaphore timeout period has expired
                109,
                1236, // The network connection was aborted by the local system
                -1,
                0,
                596,
                59,
                1130,
                2,
                4060, // Could not open a connection
                18456, // Login failure
                18461,
            });

        /// <summary>
        /// The error codes that indicate a lost connection
        /// </summary>
        public static List<int> RetryErrorCodes => retryErrorCodes.Value;

        /// <summary>
        /// Gets the counter value
        /// </summary>
        public static long ReconnectCount => Interlocked.Read(ref connectionReadCounter);

        /// <summary>
        /// The number of connections opened so far (each query opens one)
        /// </summary>
        public static long GetTotalQueryCount() => Interlocked.Read(ref connectionReadCounter);

        /// <summary>
        /// Waits until a change of the connection status in progress (a reconnect) has finished
        /// </summary>
        public static void WaitForChange()
        {
            lock (activeStatusLock)
            {
            }
        }

        /// <summary>
        /// Gets the connection status
        /// </summary>
        public static ConnectionMonitorStatus MonitorStatus
        {
            get
            {
                if (isLost)
                {
                    return ConnectionMonitorStatus.ConnectionLost;
                }

                if (isReconnecting)
                {
                    return ConnectionMonitorStatus.AttemptReconnect;
                }

                return ConnectionMonitorStatus.Normal;
            }
        }

        /// <summary>
        /// Gets the value of the last time the connection was restored.
        /// </summary>
        public static DateTime LastCheckTime { get; private set; }

        /// <summary>
        /// Creates a new connection on the active connection manager when the connection has been lost
        /// </summary>
        public static void HandleConnectionLost()
        {
            if (MonitorStatus == ConnectionMonitorStatus.ConnectionLost)
            {
                ConnectionManager3.GetActiveInstance().CreateConnection();
            }
        }

        /// <summary>
        /// Attempt to reconnect with the original connection attempt.  Will respond on the UI thread accordingly.
        /// </summary>
        private static void ReconnectAttemptOnUIThread(DbConnection conToOpen)
        {
            if (IsOnUIThread())
            {
                log.Info("ConnectionMonitor is attempting to reestablish the connection.");

                ConnectionCheckResult result = ConnectionChecker.CheckConnection(conToOpen);

                if (result == ConnectionCheckResult.Crash)
                {
                    log.Warn("ConnectionMonitor is crashing the application because it can't reconnect.");
                    AppPaths.GetMainWindow().Close();
                    return;
                }

                lock (activeStatusLock)
                {
                    isReconnecting = false;

                    if (result != ConnectionCheckResult.Connected)
                    {
                        isLost = true;
                    }

                    if (!isLost && VersionInfo.GetDatabaseVersion() > VersionInfo.GetApplicationVersion())
                    {
                        AppPaths.GetMainWindow().Invoke((MethodInvoker) (() =>
                        {
                            using (UpdateCountdownDialog dlg = new UpdateCountdownDialog())
                            {
                                dlg.ShowDialog(GraphicsHelper.GetActiveForm());
                            }

                            isLost = true;
                            AppPaths.GetMainWindow().Close();
                        }));
                    }

                    LastCheckTime = DateTime.Now;
                    connectionRestored.Set();

                    if (isLost)
                    {
                        throw new ConnectionLostException("The connection to the database was lost.");
                    }
                }
            }
            else
            {
                Reconnect(conToOpen);
            }
        }

        /// <summary>
        /// Wait for the connection to be restored and then open the connection again
        /// </summary>
        private static void Reconnect(DbConnection conToOpen)
        {
            log.InfoFormat("ConnectionMonitor is waiting for the connection to be reestablished.");

            connectionRestored.WaitOne(60_000);
            log.InfoFormat("Connection restored.");

            if (conToOpen.State == ConnectionState.Open)
            {
                conToOpen.Close();
            }

            OpenWithRecovery(conToOpen);
        }

        /// <summary>
        /// Open the connection and notify the user if we can not connect.
        /// </summary>
        [ActionTiming]
        public static void OpenWithRecovery(DbConnection conToOpen)
        {
            if (conToOpen == null)
            {
                throw new ArgumentNullException(nameof(conToOpen));
            }

            // Notihing can be done if the application has crashed so no need to even try to open the connection.
            if (CrashDialog.IsApplicationCrashed)
            {
                throw new ConnectionLostException("The connection to the database was lost.");
            }

            bool hasLocked = true;

            Monitor.Enter(activeStatusLock);
            try
            {
                if (isLost)
                {
                    throw new ConnectionLostException("The connection to the database was lost.");
                }

                if (isReconnecting)
                {
                    log.InfoFormat("Connection Monitor is trying to reconnect, sleeping until that is done.");
                    Monitor.Exit(activeStatusLock);
                    hasLocked = false;

                    ReconnectAttemptOnUIThread(conToOpen);
                    return;
                }

                try
                {
                    conToOpen.Open();

                    SetConnectionContext(conToOpen);
                }
                catch (Exception ex) when (ex is TransactionPromotionException || ex is COMException)
                {
                    // If we're in a xaction being promoted OR a COM Exception, this is probably because
                    // we had to restart SQL server and we have a distribution coordinator exception
                    // send to Log only
                    LogOpenConnectionException(ex);
                    throw;
                }
                catch (SqlException ex)
                {
                    log.WarnFormat("Got a SqlException with message [{0}] while attempting to open the connection.", ex.Message);

                    if (!AppPaths.GetActiveExecutionMode().HasUserInterface())
                    {
                        log.Warn("Application is not running interactively - throwing ConnectionLostException");

                        throw new ConnectionLostException("The connection to the database was lost.", ex);
                    }

                    if (ex.Number == 8501)
                    {
                        LogOpenConnectionException(ex);
                        throw;
                    }

                    if (ex.Number == 4060 || ex.Number == 233 || IsConnectionLostError(ex))
                    {
                        if (!RetrySettings.IsEnabled)
                        {
                            bool databaseExists = false;

                            try
                            {
                                ConnectionManager3 manager = new ConnectionManager3(ConnectionManager3.GetActiveInstance());

                                // Open a master connection
                                manager.AuthenticationMode.DatabaseName = "master";

                                string connectionString = manager.AuthenticationMode.GetSqlConnectionString();

                                using (DbConnection con = DataAccessAdapter.CreateConnection(connectionString))
                                {
                                    con.Open();

                                    // See if the initial catalog database still exists
                                    databaseExists = DatabaseHelper.ExistsOnServer(connectionString, ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                                }
                            }
                            catch (Exception ex2)
                            {
                                log.Error("An exception occurred while checking for the missing database.", ex2);
                            }

                            if (databaseExists)
                            {
                                ReconnectAttemptOnUIThread(conToOpen);
                            }
                        }
                        else
                        {
                            Stopwatch stopwatch = Stopwatch.StartNew();

                            while (stopwatch.Elapsed < RetrySettings.Timeout)
                            {
                                try
                                {
                                    conToOpen.Open();

                                    SetConnectionContext(conToOpen);

                                    log.InfoFormat("The connection was reopened after {0} seconds.", stopwatch.Elapsed.TotalSeconds);
                                    return;
                                }
                                catch (SqlException)
                                {
                                    Thread.Sleep(1);
                                    SqlConnection.ClearAllPools();
                                }
                            }

                            throw new SqlScriptException("The connection to the database could not be reopened.");
                        }
                    }

                    log.Info("Resetting after a SqlException while opening the connection.");
                    connectionRestored.Reset();
                    isReconnecting = true;
                    Monitor.Exit(activeStatusLock);
                    hasLocked = false;
                    try
                    {
                        ReconnectAttemptOnUIThread(conToOpen);
                    }
                    catch (ConnectionLostException connectionLostException)
                    {
                        throw new ConnectionLostException(connectionLostException.Message, ex);
                    }
                }
            }
            finally
            {
                if (hasLocked)
                {
                    Monitor.Exit(activeStatusLock);
                }
            }

            // Update the counter to indicate this instance is open
            Interlocked.Increment(ref connectionReadCounter);
        }

        /// <summary>
        /// This was causing big stack traces in the log that was affecting debugging. The only
        /// information relevant from the stack trace is the last line or so which identifies the method calling
        /// conToOpen.Open from DataAccessAdapter so the log message was changed.
        /// </summary>
        private static void LogOpenConnectionException(Exception ex)
        {
            StringBuilder infoMessage = new StringBuilder();

            // Add the exception type
            infoMessage.AppendLine("An exception of type " +
                                    ex.GetType().Name +
                                    " occurred while opening the database connection.");

            // Add the current call stack and add to the message.
            infoMessage.AppendLine("Call stack:");
            infoMessage.AppendLine(new StackTrace().ToString());

            ExceptionLogger exceptionLogger = new ExceptionLogger();
            exceptionLogger.WriteExceptions(ex, infoMessage, log);
        }

        /// <summary>
        /// Sets the session user and the application name on a connection that was just opened
        /// </summary>
        private static void SetConnectionContext(DbConnection conToOpen)
        {
            SetSessionUser(conToOpen);

            if (ConnectionRequest.GetCurrent() != null)
            {
                DbCommandHelper.SetApplicationName(conToOpen, string.Format("PROGRAM_NAME=ddc36f95-8371-4ec0-9864-45b26328c727;PID:{0}", ConnectionRequest.GetCurrent().ScopeId));
            }
        }

        /// <summary>
        /// Is the calling code running on the UI thread
        /// </summary>
        private static bool IsOnUIThread()
        {
            return !AppPaths.GetMainWindow().InvokeRequired;
        }

        /// <summary>
        /// Sets the current user into the SQL context of the specified connection.
        /// </summary>
        public static void SetSessionUser(DbConnection conToOpen)
        {
            if (conToOpen == null)
            {
                throw new ArgumentNullException(nameof(conToOpen));
            }

            // Set the current Session user as context
            string contextInfoText = StringUtility.Truncate(UserSession2.GetUserBeingLoggedOn(), 127);
            DbCommand cmd = DbCommandHelper.CreateCommand(conToOpen);

            // Make it a quick timeout, since we're about to do a catastrophic reconnect on failure
            cmd.CommandTimeout = 5;
            cmd.CommandText = "DECLARE @contextInfo varbinary(128) = CONVERT(varbinary(128), @userName); SET CONTEXT_INFO @contextInfo";

            DbParameter userParameter = cmd.CreateParameter();
            userParameter.ParameterName = "@userName";
            userParameter.DbType = DbType.AnsiString;
            userParameter.Value = (object) contextInfoText ?? DBNull.Value;
            cmd.Parameters.Add(userParameter);

            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// The given exception crashing RenvaTia!  Did we lose
        /// the database connection?  Let the user know.
        /// </summary>
        public static bool HandleConnectionException(Exception ex)
        {
            // If it's a background exception...  The actual exception may be important
            if (ex is BackgroundException backgroundException)
            {
                ex = backgroundException.ActualException;
            }

            // Check if it's just a ConnectionLostException
            if (ex is ConnectionLostException)
            {
                log.Info("ConnectionMonitor is terminating after a ConnectionLostException.", ex);
                return true;
            }

            if (IsConnectionLostError(ex) || ex is SingleUserModeException)
            {
                // We lost the connection, this is a major catastrophic event.
                isLost = true;

                if (AppPaths.GetActiveExecutionMode().HasUserInterface())
                {
                    AppPaths.GetMainWindow().Invoke(new MethodInvoker(delegate
                    {
                        if (ex is SingleUserModeException)
                        {
                            using (DatabaseConnectionForm dlg = new DatabaseConnectionForm())
                            {
                                dlg.ShowDialog(GraphicsHelper.GetActiveForm());
                            }
                        }
                        else
                        {
                            using (ConnectionLostDialog dlg = new ConnectionLostDialog())
                            {
                                dlg.ShowDialog(GraphicsHelper.GetActiveForm());
                            }
                        }
                    }));
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a ConnectionLostException if the connection has already been lost, and marks the connection as lost
        /// if the given exception shows it.
        /// </summary>
        public static Exception WrapIfConnectionLost(Exception ex)
        {
            lock (activeStatusLock)
            {
                if (isLost)
                {
                    return new ConnectionLostException("The connection to the database was lost.", ex);
                }

                if (IsConnectionLostError(ex) || ex is ConnectionLostException)
                {
                    isLost = true;
                }

                return null;
            }
        }

        /// <summary>
        /// Determines if the given exception represents a lost connection to SQL Server
        /// </summary>
        public static bool IsConnectionLostError(Exception ex)
        {
            // Get all exceptions of the hierarchy
            IEnumerable<Exception> exceptions = ex.EnumerateInnerExceptions();

            // Try to find a SqlException that is a connection lost related exception, as long as it exists
            IEnumerable<SqlException> sqlExceptions = exceptions.OfType<SqlException>();
            if (sqlExceptions.Any() || exceptions.Any())
            {
                // Grab the native error code in the exception hierarchy
                List<int> allNativeErrorCodes = sqlExceptions.Select(p => p.Number).ToList();

                // Grab failure codes from the Win32Exception
                IEnumerable<Win32Exception> win32Exceptions = exceptions.OfType<Win32Exception>();
                if (win32Exceptions.Any())
                {
                    allNativeErrorCodes.AddRange(win32Exceptions.Select(p => p.NativeErrorCode));
                }

                // Also get the Errors that are part of the SqlExceptions
                IEnumerable<SqlErrorCollection> sqlErrors = sqlExceptions.Select(p => p.Errors);
                foreach (var sqlError in sqlErrors)
                {
                    foreach (SqlError error in sqlError)
                    {
                        allNativeErrorCodes.Add(error.Number);
                    }
                }

                // See if any of the errors is connection related
                if (allNativeErrorCodes.Intersect(RetryErrorCodes).Any())
                {
                    return true;
                }
            }

            // Also see if there is a TypeInitializationException for a named semaphore.
            if (exceptions.OfType<TypeInitializationException>().Any(x => StringUtility.Contains(x.Message, "The semaphore timeout period has expired", StringComparison.InvariantCultureIgnoreCase)))
            {
                return true;
            }

            return false;
        }
    }
}
