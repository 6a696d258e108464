using System;
using System.Data.Common;
using System.Data.SqlClient;
using Selteza.Shared.Data;
using log4net;

namespace RenvaTia.Data
{
    /// <summary>
    /// SQL Server administration helpers the connection chain uses (the rest are Selteza.Shared's DatabaseHelper)
    /// </summary>
    public static class SqlLogWriter
    {
        static readonly ILog log = LogManager.GetLogger(typeof(SqlLogWriter));

        /// <summary>
        /// The connection string, checked and in its canonical form
        /// </summary>
        public static string PrepareConnectionString(string connectionString) =>
            new SqlConnectionStringBuilder(connectionString).ToString();

        /// <summary>
        /// True if the database is listed on the server (the connection string points at master) but is not online
        /// </summary>
        public static bool CheckDatabaseExist(string connectionString, string databaseName)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                con.Open();
                DbCommand cmd = DbCommandHelper.CreateCommandWithText(con, "SELECT COUNT(*) FROM sys.databases WHERE name = @name AND state_desc <> 'ONLINE'");
                cmd.AddParameterWithValue("@name", databaseName);
                return Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(cmd)) > 0;
            }
        }

        /// <summary>
        /// The version of the server the connection is open to
        /// </summary>
        public static string GetServerVersion(DbConnection connection) => connection.ServerVersion;

        /// <summary>
        /// True if the connected database has the named user or role
        /// </summary>
        public static bool HasDatabasePrincipal(DbConnection connection, string principalName)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "SELECT COUNT(*) FROM sys.database_principals WHERE name = @name");
            cmd.AddParameterWithValue("@name", principalName);
            return Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(cmd)) > 0;
        }

        /// <summary>
        /// True if the current user holds the permission on the object
        /// </summary>
        public static bool HasObjectPermission(DbConnection connection, string permission, string objectName)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "SELECT HAS_PERMS_BY_NAME(@object, 'OBJECT', @permission)");
            cmd.AddParameterWithValue("@object", objectName);
            cmd.AddParameterWithValue("@permission", permission);
            return Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(cmd)) == 1;
        }

        /// <summary>
        /// The connection string as it may be written to the log: its password left out
        /// </summary>
        public static string FormatForLog(string connectionString)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            builder.Password = "";
            return builder.ToString();
        }

        /// <summary>
        /// True if the database is not open to every user (single or restricted user) or not online
        /// </summary>
        public static bool IsDatabaseLocked(string connectionString, string databaseName)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                con.Open();
                DbCommand cmd = DbCommandHelper.CreateCommandWithText(con, "SELECT COUNT(*) FROM sys.databases WHERE name = @name AND (user_access_desc <> 'MULTI_USER' OR state_desc <> 'ONLINE')");
                cmd.AddParameterWithValue("@name", databaseName);
                return Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(cmd)) > 0;
            }
        }

        /// <summary>
        /// Bring the named database online if the server lists it as not online (the connection is open to the
        /// server's system database). True if it was brought online.
        /// </summary>
        public static bool TryBringOnline(DbConnection connection, string databaseName)
        {
            DbCommand check = DbCommandHelper.CreateCommandWithText(connection, "SELECT COUNT(*) FROM sys.databases WHERE name = @name AND state_desc <> 'ONLINE'");
            check.AddParameterWithValue("@name", databaseName);
            if (Convert.ToInt32(DbCommandHelper.ExecuteScalarCommand(check)) == 0)
            {
                return false;
            }

            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "DECLARE @sql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@name) + N' SET ONLINE'; EXEC (@sql)");
            cmd.AddParameterWithValue("@name", databaseName);
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
            return true;
        }

        /// <summary>
        /// True if the database is on the server but can't be used as it is (not online, or not open to every
        /// user): the user has to configure it
        /// </summary>
        public static bool RequiresConfiguration(string connectionString, string databaseName) =>
            IsDatabaseLocked(connectionString, databaseName);

        /// <summary>
        /// Prepare the server the connection points at for the program: its database code runs in the server's
        /// CLR (RenvaTia.SqlServer), so CLR integration is turned on
        /// </summary>
        public static void Initialize(DbConnection connection)
        {
            if (connection.State != System.Data.ConnectionState.Open)
            {
                connection.Open();
            }

            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "EXEC sp_configure 'clr enabled', 1; RECONFIGURE;");
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// The folder the server puts new database files in by default
        /// </summary>
        public static string DescribeConnection(DbConnection connection) =>
            Convert.ToString(DbCommandHelper.ExecuteScalarCommand(DbCommandHelper.CreateCommandWithText(connection, "SELECT CONVERT(nvarchar(4000), SERVERPROPERTY('InstanceDefaultDataPath'))")));

        /// <summary>
        /// Run the named script batch by batch (split on its GO lines), in the transaction if one is given
        /// </summary>
        public static void ExecuteScript(string scriptName, string scriptText, DbConnection connection, DbTransaction transaction = null)
        {
            using (DbCommand command = DbCommandHelper.CreateCommand(connection))
            {
                command.Transaction = transaction;
                new SqlScript(scriptName, scriptText).ExecuteBatches(command);
            }
        }

        /// <summary>
        /// End every other connection to the database: it is left open to one user, the given connection
        /// </summary>
        public static void DropConnections(DbConnection connection, string databaseName)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "DECLARE @sql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@name) + N' SET SINGLE_USER WITH ROLLBACK IMMEDIATE'; EXEC (@sql)");
            cmd.AddParameterWithValue("@name", databaseName);
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// Make the login the owner of the database
        /// </summary>
        public static void SetDatabaseOwner(DbConnection connection, string databaseName, string userName)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "DECLARE @sql nvarchar(max) = N'ALTER AUTHORIZATION ON DATABASE::' + QUOTENAME(@name) + N' TO ' + QUOTENAME(@owner); EXEC (@sql)");
            cmd.AddParameterWithValue("@name", databaseName);
            cmd.AddParameterWithValue("@owner", userName);
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// The machine the server of the open connection runs on (as ConnectionManager3.GetServerEdition)
        /// </summary>
        public static string GetServerEdition(DbConnection connection) =>
            Convert.ToString(DbCommandHelper.ExecuteScalarCommand(DbCommandHelper.CreateCommandWithText(connection, "SELECT CONVERT(nvarchar(100), SERVERPROPERTY('MachineName'))"))).Trim();

        /// <summary>
        /// The file the server (on the given machine) backs the database up to: a bare file name, which the server
        /// puts in its own default backup folder
        /// </summary>
        public static string GetBackupPath(string databaseName, string serverMachine) => databaseName + ".bak";

        /// <summary>
        /// Drop the database registered for this installation, if the server (the connection is open to it, no
        /// database named) has one, so that a fresh one is created in its place
        /// </summary>
        public static void RemoveDatabase(DbConnection connection)
        {
            DbCommand cmd = DbCommandHelper.CreateCommandWithText(connection, "IF DB_ID(@name) IS NOT NULL BEGIN DECLARE @sql nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(@name) + N' SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE ' + QUOTENAME(@name); EXEC (@sql) END");
            cmd.AddParameterWithValue("@name", Administration.DatabaseMaintenance.GetRegisteredInstanceName());
            DbCommandHelper.ExecuteNonQueryCommand(cmd);
        }

        /// <summary>
        /// Write the SQL about to run against the database to the log, handing it back
        /// </summary>
        public static string Append(string commandText, string databaseName)
        {
            log.InfoFormat("Running against '{0}': {1}", databaseName, commandText);
            return commandText;
        }
    }
}
