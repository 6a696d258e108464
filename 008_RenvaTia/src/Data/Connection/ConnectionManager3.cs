using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Extensions;
using Selteza.Shared.UI;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Allows access to a RenvaTia database.
    /// </summary>
    public class ConnectionManager3 : ConnectionManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ConnectionManager3));
        private static ConnectionManager3 threadLocal;

        private readonly ConnectionInfo connectionInfo;
        private string serverEdition;
        private Version serverVersion;

        /// <summary>
        /// Static constructor for ConnectionManager3
        /// </summary>
        static ConnectionManager3()
        {
            ObjectLabelEntity label = new ObjectLabelEntity();
            if (label.Fields["Label"].MaxLength != 100)
            {
                throw new NotSupportedException("TEMP for debugging.  Label length has changed from 100.");
            }

            AuditEntity audit = new AuditEntity();
            if (audit.Fields["ReasonDetail"].MaxLength != 100)
            {
                throw new NotSupportedException("TEMP for debugging.  Reason length has changed from 100.");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionManager3() :
            this(new ConnectionInfo())
        { }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public ConnectionManager3(ConnectionManager3 detail)
            : this(detail.AuthenticationMode)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionManager3" /> class.
        /// </summary>
        public ConnectionManager3(ConnectionInfo connectionDetail)
        {
            this.connectionInfo = new ConnectionInfo(connectionDetail);

            // Subscribe to ourselves on changes
            AuthenticationMode.AddChangedHandler(OnConnectDetailsChanged);
        }

        /// <summary>
        /// Opens the current connection and does the necessary tests to ensure that the user can only proceed if their database is valid.
        /// </summary>
        public static void Initialize()
        {
            ConnectionManager3 connection = new ConnectionManager3();
            connection.AuthenticationMode.Load();
            SetActiveInstance(connection);

            if (HasActiveInstance() && GetActiveInstance().IsConfigured())
            {
                // Cache the server machine name and version
                GetActiveInstance().GetServerEdition();
                GetActiveInstance().GetServerVersion();
            }
        }

        /// <summary>
        /// Gets or sets the Current Connection
        /// </summary>
        public static ConnectionManager3 GetActiveInstance()
        {
            {
                // If a connection owned by a context is being used, return it
                if (ConnectionScope.GetActive != null)
                {
                    return ConnectionScope.GetActive;
                }

                // Ok, the process global is being used
                if (threadLocal == null || string.IsNullOrEmpty(threadLocal.AuthenticationMode.DatabaseName) || string.IsNullOrEmpty(threadLocal.AuthenticationMode.ServerInstance))
                {
                    return null;
                }

                return threadLocal;
            }
        }

        /// <summary>
        /// Sets the Current Connection
        /// </summary>
        private static void SetActiveInstance(ConnectionManager3 value)
        {
            {
                if (threadLocal == value)
                {
                    return;
                }

                threadLocal = value;
                threadLocal.AuthenticationMode.Load();
            }
        }

        /// <summary>
        /// Gets the database name of the connection details
        /// </summary>
        public string ServerInstance
        {
            get
            {
                return AuthenticationMode?.DatabaseName;
            }
            set => SetServerInstance(value);
        }

        /// <summary>
        /// Sets the database name of the connection details
        /// </summary>
        public void SetServerInstance(string serverInstance)
        {
            AuthenticationMode.DatabaseName = serverInstance;
        }

        /// <summary>
        /// Resets the cached server information.  The next request will re-read it from the database.
        /// </summary>
        private void ResetCachedConnectionString()
        {
            ServerClock.Instance.Invalidate();

            // Anytime our connection resgistry connection string changes, reset the version to null so we re-check the db
            serverVersion = null;
            serverEdition = string.Empty;
        }

        /// <summary>
        /// Gets a database connection to the current database
        /// </summary>
        public DbConnection CreateConnection()
        {
            var connection = DataAccessAdapter.CreateConnection(AuthenticationMode.GetSqlConnectionString());
            ConnectionMonitor.OpenWithRecovery(connection);

            return connection;
        }

        /// <summary>
        /// Gets a database connection to the current database
        /// </summary>
        public DbConnection CreateConnection(int timeoutInSeconds)
        {
            var connection = DataAccessAdapter.CreateConnection(GetConnectStringWithTimeout(timeoutInSeconds));
            ConnectionMonitor.OpenWithRecovery(connection);

            return connection;
        }

        /// <summary>
        /// Gets a database connection to the active database
        /// </summary>
        public static DbConnection CreateActiveConnection()
        {
            var connectionString = SqlLogWriter.PrepareConnectionString(GetActiveInstance().AuthenticationMode.GetSqlConnectionString());

            DbConnection connection = DataAccessAdapter.CreateConnection(connectionString);
            ConnectionMonitor.OpenWithRecovery(connection);

            return connection;
        }

        /// <summary>
        /// Test the connection and return true if it passes, false if it does not
        /// </summary>
        public bool IsOpen()
        {
            return WaitForAvailability(TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Test the connection and return true if it passes, false if it does not
        /// </summary>
        public bool WaitForAvailability(TimeSpan timeout)
        {
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(AuthenticationMode.GetSqlConnectionString());

            connectionStringBuilder.ConnectTimeout = (int) timeout.TotalSeconds;
            connectionStringBuilder.Pooling = false;

            string originalCatalog = connectionStringBuilder.InitialCatalog;
            connectionStringBuilder.InitialCatalog = "master";

            using (var scope = new TransactionScope(TransactionScopeOption.Suppress, TransactionScopeAsyncFlowOption.Enabled))
            {
                using (var master = new SqlConnection(connectionStringBuilder.ToString()))
                {
                    master.Open();

                    if (SqlLogWriter.CheckDatabaseExist(connectionStringBuilder.ToString(), originalCatalog))
                    {
                        // Special case that is sometimes hit with Restored databases
                        log.Info("Database exists in master, but not RenvaTia");
                        return false;
                    }

                    master.Close();
                }

                connectionStringBuilder.InitialCatalog = originalCatalog;

                using (var connection = new SqlConnection(connectionStringBuilder.ToString()))
                {
                    connection.Open();
                    ConnectionMonitor.SetSessionUser(connection);
                    connection.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// See if the connection test passes
        /// </summary>
        public bool IsConfigured()
        {
            try
            {
                return IsOpen();
            }
            catch (SqlException ex)
            {
                log.Error(ex.Message, ex);
            }

            return false;
        }

        /// <summary>
        /// Check if the connection is on a local sql server
        /// </summary>
        public bool HasSysadminRights()
        {
            return GetServerEdition().Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks if the current DB connection SQL Server version is OK
        /// </summary>
        public bool HasCreateDatabaseRights()
        {
            using (DbConnection conn = CreateConnection())
            {
                log.InfoFormat("Connected successfully to instance '{0}', server version is '{1}'.", AuthenticationMode.ServerInstance, conn.ServerVersion);
                return new Version(conn.ServerVersion) >= new Version(10, 0);
            }
        }

        /// <summary>
        /// Checks if the current DB connection is connecting to a non-SQLExpress server.
        /// </summary>
        public bool IsSqlServerInstalled()
        {
            using (DbConnection conn = CreateConnection())
            {
                string version = (string) DbCommandHelper.ExecuteScalar(conn, "SELECT @@VERSION");
                log.InfoFormat("Connected to instance with @@VERSION '{0}'.", version);
                return !version.ToLower().Contains("express");
            }
        }

        /// <summary>
        /// Get the version of the connected database server
        /// </summary>
        public Version GetServerVersion()
        {
            if (serverVersion == null)
            {
                using (DbConnection conn = CreateConnection())
                {
                    serverVersion = new Version(conn.ServerVersion);
                }
            }

            return serverVersion;
        }

        /// <summary>
        /// Ensure the database is compatible and OK with the current version
        /// </summary>
        public bool TryConnect(ConnectionSecurity level, IWin32Window owner)
        {
            List<string> reason = GetDatabaseNames(level);

            if (reason.Count > 0)
            {
                string serverVersion = "";
                try
                {
                    using (DbConnection connection = CreateConnection())
                    {
                        serverVersion = SqlLogWriter.GetServerVersion(connection);
                    }
                }
                catch (SqlException)
                {
                    // The server version stays empty if the connection could not be made
                }

                string text = string.Format("RenvaTia can not connect to this database.\n\nDetails:  SQL Server {0}", serverVersion);
                foreach (string r in reason)
                {
                    text += "\n" + r;
                }

                MessageHelper.ShowError(owner, text);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the reason the current database is not compatible.  A collection will be empty if there are no problems
        /// </summary>
        [ActionTiming]
        public List<string> GetDatabaseNames(ConnectionSecurity level)
        {
            List<string> reason = new List<string>();

            if (!HasCreateDatabaseRights())
            {
                return reason;
            }

            try
            {
                using (DbConnection connection = CreateConnection())
                {
                    DbCommandHelper.ExecuteScalar(connection, "select 1");
                }
            }
            catch (SqlException ex)
            {
                log.Error("Unable to connect to database.", ex);
                reason.Add("- Unable to connect to database - see log file for errors");
            }

            // We should have a connection at this point...
            if (level == ConnectionSecurity.CheckCurrentUserPermissions)
            {
                bool hasTables = true;

                try
                {
                    using (DbConnection connection = CreateConnection())
                    {
                        DbCommandHelper.ExecuteScalar(connection, "select * from [Configuration]");
                    }

                    using (DbConnection connection = CreateConnection())
                    {
                        DbCommandHelper.ExecuteScalar(connection, "select * from [UploadDetail]");
                    }
                }
                catch (SqlException ex)
                {
                    if (ex.Number == 229)
                    {
                        log.Error("No permission to run basic query", ex);
                        reason.Add("- The user does not have permission to use the database.");
                    }
                    else if (ex.Number == 208)
                    {
                        log.Warn("Database does not appear to have RenvaTia tables in it");
                        hasTables = false;
                    }
                }

                if (hasTables)
                {
                    using (DbConnection connection = CreateConnection())
                    {
                        if (!SqlLogWriter.HasDatabasePrincipal(connection, "app_execution_role"))
                        {
                            reason.Add("The database is missing the 'app_execution_role' application role '");
                        }
                    }

                    using (DbConnection connection = CreateConnection())
                    {
                        if (!SqlLogWriter.HasObjectPermission(connection, "select", "[Configuration]"))
                        {
                            reason.Add("The user does not have 'select' permissions on the 'Configuration' table.");
                        }
                    }
                }
            }

            if (level == ConnectionSecurity.CheckDatabaseRoles)
            {
                using (DbConnection connection = CreateConnection())
                {
                    if (!SqlLogWriter.HasDatabasePrincipal(connection, "app_execution_user"))
                    {
                        reason.Add("The database is missing the 'app_execution_user' login.");
                    }
                }
            }

            return reason;
        }

        /// <summary>
        /// Indicates if the server check query returns a non-zero result.
        /// </summary>
        public bool IsServerReachable()
        {
            using (DbConnection conn = CreateConnection())
            {
                return (int) DbCommandHelper.ExecuteScalar(conn, "") != 0;
            }
        }

        /// <summary>
        /// Gets the server machine for the database connection.
        /// </summary>
        public string GetServerEdition()
        {
            if (string.IsNullOrWhiteSpace(serverEdition))
            {
                using (DbConnection conn = CreateConnection())
                {
                    serverEdition = (string) DbCommandHelper.ExecuteScalar(conn, "select convert(char(100), SERVERPROPERTY('MachineName'))");
                }
            }

            return serverEdition;
        }

        /// <summary>
        /// The connection details
        /// </summary>
        public ConnectionInfo AuthenticationMode
        {
            get
            {
                return connectionInfo;
            }
        }

        /// <summary>
        /// Reinitializes the specified database connection.
        /// </summary>
        public void Disconnect()
        {
            AuthenticationMode.IsDirty = true;

            SetActiveInstance(this);
        }

        /// <summary>
        /// True if the connection reaches its database and the database is a RenvaTia database (it has the schema version table)
        /// </summary>
        public bool IsRenvaTiaDatabase()
        {
            try
            {
                using (DbConnection conn = CreateConnection())
                {
                    return Convert.ToInt32(DbCommandHelper.ExecuteScalar(conn, "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = 'SchemaVersion'")) > 0;
                }
            }
            catch (SqlException ex)
            {
                log.Info(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Save these settings as the program's connection and make it the active one
        /// </summary>
        public void ApplyConnectionSettings()
        {
            AuthenticationMode.Save();
            Initialize();
        }

        /// <summary>
        /// Indicates if we can hit SQL through ADO on this thread.
        /// </summary>
        public static bool HasActiveInstance()
        {
            return GetActiveInstance() != null;
        }

        /// <summary>
        /// Clone the current object
        /// </summary>
        public ConnectionManager Clone()
        {
            return new ConnectionManager3(new ConnectionInfo(AuthenticationMode));
        }

        /// <summary>
        /// Override the connection string to set a new connect timeout
        /// </summary>
        private static string OverrideTimeout(string currentConnectionString, int newTimeout)
        {
            if (!string.IsNullOrWhiteSpace(currentConnectionString))
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(currentConnectionString);
                builder.ConnectTimeout = newTimeout;

                currentConnectionString = builder.ConnectionString;
            }

            return currentConnectionString;
        }

        /// <summary>
        /// Gets the active connection string with the given connect timeout.
        /// </summary>
        private static string GetConnectStringWithTimeout(int timeout)
        {
            return OverrideTimeout(ConnectionManager3.GetActiveInstance().AuthenticationMode.GetSqlConnectionString(), timeout);
        }

        /// <summary>
        /// Event to reset cached connections
        /// </summary>
        private void OnConnectDetailsChanged(object sender, EventArgs e)
        {
            ResetCachedConnectionString();
        }
    }
}
