using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using RenvaTia.Users.Audit;

namespace RenvaTia.SqlServer.General
{
    /// <summary>
    /// Helpers of the procedures and triggers: questions asked of the connection they run on.
    /// </summary>
    public static class UtilityFunctions
    {
        /// <summary>
        /// Throws when the connection is inside a transaction; the caller's work must commit as it goes.
        /// </summary>
        public static void EnsureNotTransacted(SqlConnection con)
        {
            if (Convert.ToInt32(Scalar(con, "SELECT @@TRANCOUNT")) > 0)
            {
                throw new InvalidOperationException("This procedure cannot be run inside a transaction.");
            }
        }

        /// <summary>
        /// Whether the exception is SQL Server's deadlock victim error (1205).
        /// </summary>
        public static bool IsDeadlockException(SqlException ex)
        {
            return ex != null && ex.Number == 1205;
        }

        /// <summary>
        /// The number of rows the firing statement changed, from the trigger's inserted and deleted tables.
        /// </summary>
        public static int GetLastRowCount(SqlConnection con)
        {
            return Convert.ToInt32(Scalar(con, "SELECT (SELECT COUNT(*) FROM inserted) + (SELECT COUNT(*) FROM deleted)"));
        }

        /// <summary>
        /// The ID of the current database transaction.
        /// </summary>
        public static long GetTransactionId(SqlConnection con)
        {
            return Convert.ToInt64(Scalar(con, "SELECT CONVERT(bigint, transaction_id) FROM sys.dm_tran_current_transaction"));
        }

        /// <summary>
        /// The ID of the computer the session runs on (Computer.Name = HOST_NAME()), or 0 when it is not registered.
        /// </summary>
        public static long GetComputerID(SqlConnection con)
        {
            object result = Scalar(con, "SELECT ComputerID FROM Computer WHERE Name = HOST_NAME()");
            return result == null || result is DBNull ? 0 : Convert.ToInt64(result);
        }

        /// <summary>
        /// The user the program set as the session's context (its user name in CONTEXT_INFO), the computer,
        /// the application, and whether auditing is switched on (COMConfigurationEntity Audits_IsEnabled).
        /// </summary>
        public static AuditUserContext GetUserContext(SqlConnection con)
        {
            using (SqlCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = @"
                    SELECT (SELECT UserID FROM [User] WHERE Username = REPLACE(CONVERT(varchar(128), CONTEXT_INFO()), CHAR(0), '')),
                           (SELECT ComputerID FROM Computer WHERE Name = HOST_NAME()),
                           APP_NAME(),
                           ISNULL((SELECT CONVERT(INT, VALUE) FROM COMConfigurationEntity WHERE FieldName = N'Audits_IsEnabled'), 1)";
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    return new AuditUserContext
                    {
                        UserID = reader[0],
                        ComputerID = reader[1],
                        ExecutionMode = reader[2],
                        AuditActionID = DBNull.Value,
                        AuditState = Convert.ToInt32(reader[3]) == 0 ? AuditState.Disabled : AuditState.Enabled
                    };
                }
            }
        }

        /// <summary>
        /// The primary keys of the rows the firing statement inserted, updated or deleted.
        /// </summary>
        public static List<long> GetTriggerPrimaryKeys(SqlConnection con, string primaryKeyColumnName)
        {
            List<long> keys = new List<long>();
            using (SqlCommand cmd = con.CreateCommand())
            {
                string column = QuoteName(primaryKeyColumnName);
                cmd.CommandText = "SELECT " + column + " FROM inserted UNION SELECT " + column + " FROM deleted";
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        keys.Add(Convert.ToInt64(reader[0]));
                    }
                }
            }
            return keys;
        }

        /// <summary>
        /// The columns of a table by name, with their zero-based ordinals (as the trigger context counts them).
        /// </summary>
        public static Dictionary<string, int> GetColumnNameOrdinalMap(SqlConnection con, string tableName)
        {
            Dictionary<string, int> map = new Dictionary<string, int>();
            using (SqlCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT name, column_id - 1 FROM sys.columns WHERE object_id = OBJECT_ID(@TableName) ORDER BY column_id";
                cmd.Parameters.AddWithValue("@TableName", tableName);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        map[reader.GetString(0)] = reader.GetInt32(1);
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// The name of the table whose trigger is running.
        /// </summary>
        public static string GetTriggerTableName()
        {
            using (SqlConnection con = new SqlConnection("context connection=true"))
            {
                con.Open();
                return (string)Scalar(con, "SELECT OBJECT_NAME(parent_id) FROM sys.triggers WHERE object_id = @@PROCID");
            }
        }

        /// <summary>
        /// A name as a bracketed SQL identifier.
        /// </summary>
        public static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        static object Scalar(SqlConnection con, string sql)
        {
            using (SqlCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Who is making the audited change, and whether it is audited.
    /// </summary>
    public class AuditUserContext
    {
        public AuditState AuditState { get; set; }
        public object ExecutionMode { get; set; }
        public object AuditActionID { get; set; }
        public object ComputerID { get; set; }
        public object UserID { get; set; }
    }
}
