using System;
using System.Data.Common;
using System.Data.SqlClient;
using Selteza.Shared.Data;

namespace RenvaTia.Data
{
    /// <summary>
    /// SQL Server administration helpers the connection chain uses (the rest are Selteza.Shared's DatabaseHelper)
    /// </summary>
    public static class SqlLogWriter
    {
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
    }
}
