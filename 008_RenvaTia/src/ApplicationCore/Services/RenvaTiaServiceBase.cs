using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Audit;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Base service for all our custom RenvaTia services
    /// </summary>
    public class RenvaTiaServiceBase : System.ServiceProcess.ServiceBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(RenvaTiaServiceBase));
        static readonly TimeSpan retryFrequency = TimeSpan.FromSeconds(5);

        private System.ComponentModel.IContainer components;

        bool isRunning;

        Timer checkTimer;
        Timer serviceCheckInTimer;

        object checkConditionsLock = new object();

        string lastLoggedReason;
        Stopwatch lastLoggedReasonStopwatch = Stopwatch.StartNew();

        /// <summary>
        /// Cleanup
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RenvaTiaServiceBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer support method - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Update the service name from the service type
        /// </summary>
        protected void UpdateServiceName()
        {
            ServiceName = ServiceRegistry.GetServiceName(ServiceType);
        }

        /// <summary>
        /// The ShipWork service type that this service represents
        /// </summary>
        [Description("The RenvaTia service type that this service implements.")]
        public ServiceStatusKind ServiceType { get; set; }

        /// <summary>
        /// The service name. This must be unique for all services in RenvaTia.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string ServiceName
        {
            get { return base.ServiceName; }
            private set { base.ServiceName = value; }
        }

        /// <summary>
        /// When debugging, run as a console app
        /// </summary>
        public void StartService()
        {
            OnStart(null);
        }

        /// <summary>
        /// Used for debugging
        /// </summary>
        public void StopService()
        {
            OnStop();
        }

        /// <summary>
        /// What to do when RenvaTiaService is started within our controlling EXE
        /// </summary>
        protected sealed override void OnStart(string[] args)
        {
            OrderLoader.InitializeCaching();
            AuditProcessor.Start();

            WindowStateSaver.Initialize(Path.Combine(AppDataPaths.GetLocalInstanceFolder(), "WindowLayout.xml"));

            // Create the checking thread
            checkTimer = new Timer(OnCheckTimer, null, TimeSpan.Zero, retryFrequency);
        }

        /// <summary>
        /// Called periodically to see if we are to run.
        /// </summary>
        private void OnCheckTimer(object state)
        {
            if (!Monitor.TryEnter(checkConditionsLock))
            {
                return;
            }

            try
            {
                bool wasDeferred = serviceCheckInTimer != null;

                if (ShouldStopBasedOnConnectionPause())
                {
                    OnStop();

                    // Restart our check timer to try again in a while
                    checkTimer = new Timer(OnCheckTimer, null, retryFrequency, retryFrequency);
                    return;
                }

                // Actually check to see if we can run now
                bool wantsToRun = CheckConditions();

                // if we should run based on our conditions...
                if (isRunning)
                {
                    if (!wasDeferred)
                    {
                        // Start the service
                        OnServiceStarting();

                        // Start out service check-in timer
                        serviceCheckInTimer = new Timer(OnCheckIn, null,
                            ServiceControl.RetryDelay, ServiceControl.RetryDelay);
                        return;
                    }

                    if (wantsToRun)
                    {
                        OnServiceReady();
                        return;
                    }
                }
                else if (wasDeferred)
                {
                    OnStop();

                    // Restart our check timer to try again in a while
                    checkTimer = new Timer(OnCheckTimer, null, retryFrequency, retryFrequency);
                }
            }
            finally
            {
                Monitor.Exit(checkConditionsLock);
            }
        }

        /// <summary>
        /// Check to see if we should pause based on a "pausable" reason
        /// </summary>
        private bool ShouldStopBasedOnConnectionPause()
        {
            if (ConnectionManager3.GetActiveInstance() == null)
            {
                return false;
            }

            try
            {
                ConnectionManager3 scope = new ConnectionManager3(ConnectionManager3.GetActiveInstance());
                scope.AuthenticationMode.SetApplicationName("ShouldStopBasedOnConnectionPause");

                string connectionString = scope.AuthenticationMode.GetSqlConnectionString();

                using (DbConnection con = DataAccessAdapter.CreateConnection(connectionString))
                {
                    con.Open();

                    return SqlLogWriter.IsDatabaseLocked(connectionString, ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                }
            }
            catch (SqlException ex)
            {
                log.Error("couldn't get the path back from the database.", ex);
                return false;
            }
        }

        /// <summary>
        /// Checks the state of RenvaTia to determine if it we are ready to process
        /// data for the store, or not.  Returns true if the connection settings changed.
        /// </summary>
        [ActionTiming]
        private bool CheckConditions()
        {
            // Reasons to pause
            if (ShouldStopBasedOnConnectionPause())
            {
                return false;
            }

            using (BusyForm scope = new BusyForm("Service.CheckConditions", null))
            {
                if (!scope.IsOwner)
                {
                    LogWarningReason("Pausing service: " + string.Join(", ", BusyIndicator.GetConflictingBitness()));
                    return false;
                }

                ConnectionInfo profileInfo = new ConnectionInfo();
                profileInfo.Load();

                bool schemaOutdated = CheckSchema(profileInfo);
                if (schemaOutdated)
                {
                    ConnectionManager3.Initialize();

                    if (ShouldStopBasedOnConnectionPause())
                    {
                        return false;
                    }

                    DatabaseUpgrader upgrader = new DatabaseUpgrader();
                    upgrader.Execute();
                }

                try
                {
                    if (!schemaOutdated && isRunning)
                    {
                        log.DebugFormat("Connection settings have not changed and the service is already running.");
                        return false;
                    }

                    isRunning = false;

                    // Make sure there are no users signed in
                    CleanupUser();

                    if (!ConnectionManager3.HasActiveInstance())
                    {
                        LogWarningReason("No database is configured.");
                        return schemaOutdated;
                    }

                    ConnectionManager3 activeScope = new ConnectionManager3(ConnectionManager3.GetActiveInstance());
                    activeScope.AuthenticationMode.SetApplicationName("Service.CheckConditions.2");

                    string connectionString = activeScope.AuthenticationMode.GetSqlConnectionString();

                    using (DbConnection con = DataAccessAdapter.CreateConnection(connectionString))
                    {
                        con.Open();

                        if (SqlLogWriter.IsDatabaseLocked(connectionString, ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName))
                        {
                            LogWarningReason(string.Format("The database '{0}' is locked.", ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName));
                            return schemaOutdated;
                        }
                    }

                    if (!VersionInfo.IsSchemaCurrent())
                    {
                        LogWarningReason("The database schema is not up to date.");
                        return schemaOutdated;
                    }

                    if (StoreLookup.GetStoreCount() == 0)
                    {
                        LogWarningReason("There are no stores set up on this database");
                        return schemaOutdated;
                    }

                    UserSession2.InitializeForCurrentSession();
                    UserState.Initialize();
                    UserSession2.InitializeForCurrentDatabase(AppPaths.GetActiveExecutionMode());

                    log.InfoFormat("Starting: RenvaTia service");

                    isRunning = true;

                    return schemaOutdated;
                }
                catch (InvalidRenvaTiaDatabaseException ex)
                {
                    log.Error("no RenvaTia database could be opened.", ex);
                    return schemaOutdated;
                }
                catch (SqlException ex)
                {
                    log.Error("Could not connect to the database", ex);
                    return schemaOutdated;
                }
                catch (ConnectionLostException ex)
                {
                    log.Error("Could not connect to the database", ex);
                    return schemaOutdated;
                }
                catch (TypeInitializationException ex) when (StringUtility.Contains(ex.Message, "Selteza.Shared.Account.Bootstrapper", StringComparison.InvariantCultureIgnoreCase))
                {
                    log.Error("Could not connect to the database", ex);
                    return schemaOutdated;
                }
                catch (EncryptionException ex)
                {
                    log.Error("Could nopt access missing database encryption key", ex);
                    return schemaOutdated;
                }
                catch (Exception ex)
                {
                    if (ConnectionMonitor.IsConnectionLostError(ex))
                    {
                        log.Error("Could not connect to the database", ex);
                        return schemaOutdated;
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Determines whether the given connection settings differ from the active ones
        /// </summary>
        private bool CheckSchema(ConnectionInfo profileInfo)
        {
            ConnectionInfo current = ConnectionManager3.HasActiveInstance() ?
                ConnectionManager3.GetActiveInstance().AuthenticationMode :
                new ConnectionInfo();

            if (profileInfo == null && current == null)
            {
                return false;
            }

            if (profileInfo != null && current != null)
            {
                if (profileInfo.ServerInstance == current.ServerInstance &&
                    profileInfo.DatabaseName == current.DatabaseName)
                {
                    if (profileInfo.WindowsAuth && current.WindowsAuth)
                    {
                        return false;
                    }

                    if (!profileInfo.WindowsAuth && !current.WindowsAuth &&
                        profileInfo.Username == current.Username &&
                        profileInfo.Password == current.Password)
                    {
                        return false;
                    }
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Called on each check when the service is already running and the connection settings changed
        /// </summary>
        protected virtual void OnServiceReady()
        {
        }

        /// <summary>
        /// Service is beginning work now.  Does not mean first time start, it means its conditions are met and now its actually started to processing
        /// </summary>
        protected virtual void OnServiceStarting()
        {
            // the service statuses of the database now connected, which the service's start and check-ins update
            ServiceControl.Initialize();
            ServiceControl.SetServiceRunning(ServiceType, ServiceName);
        }

        /// <summary>
        /// Do a service check-in while a user is logged on
        /// </summary>
        private void OnCheckIn(object state)
        {
            if (!UserSession2.IsLoggedOn())
            {
                return;
            }

            ServiceControl.RecordServiceCheckIn();
        }

        /// <summary>
        /// Called when the service is stopped.
        /// </summary>
        protected sealed override void OnStop()
        {
            if (checkTimer != null)
            {
                checkTimer.Dispose();
                checkTimer = null;
            }

            if (serviceCheckInTimer != null)
            {
                serviceCheckInTimer.Dispose();
                serviceCheckInTimer = null;

                OnServiceStopping();

                CleanupUser();
            }
        }

        /// <summary>
        /// Make sure the user has logged off
        /// </summary>
        private void CleanupUser()
        {
            UserSession2.Logoff();
        }

        /// <summary>
        /// Service is ending work now.  Does not mean being unloaded, it means that its about to wait until its later time to start
        /// work again
        /// </summary>
        protected virtual void OnServiceStopping()
        {
            if (AppPaths.HasHandledFatalError())
            {
                return;
            }

            if (isRunning)
            {
                ServiceControl.RecordServiceStop();
            }
        }

        /// <summary>
        /// Log the warning reason, throttling the amount of timesthe reason is written
        /// </summary>
        private void LogWarningReason(string text)
        {
            lock (log)
            {
                // Log the reason at most every minute or if its different than what we last logged
                if (text != lastLoggedReason || lastLoggedReasonStopwatch.Elapsed > TimeSpan.FromMinutes(1.0))
                {
                    log.Warn(text);
                    lastLoggedReason = text;
                    lastLoggedReasonStopwatch = Stopwatch.StartNew();
                }
            }
        }
    }
}
