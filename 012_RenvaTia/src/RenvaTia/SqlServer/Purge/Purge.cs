using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.ApplicationLocks;
using RenvaTia.SqlServer.General;

namespace RenvaTia.SqlServer.Purge
{
    /// <summary>
    /// The texts the purge procedures run.
    /// </summary>
    public static class Resources
    {
        /// <summary>The connection of the procedure's own session in SQL Server.</summary>
        public const string ConnectionString = "context connection=true";

        /// <summary>Disables the indexes not used within @DaysBack days.</summary>
        public const string CommandText = @"
                DECLARE @sysindexes_DaysBack int
                SELECT @sysindexes_DaysBack = @DaysBack * -1

                Exec proc_db_DisableUnusedIndexes @sysindexes_DaysBack, 1, 0";

        /// <summary>
        /// Purges the rows of table {0} whose parent column {1} names an entity already purged (in Purge_Log),
        /// and logs their keys ({2}) in turn so that their own children follow.
        /// </summary>
        public const string PurgeEntitiesCommandText = @"
DECLARE @deleted TABLE (EntityID bigint NOT NULL);

DELETE FROM {0}
OUTPUT DELETED.{2} INTO @deleted
WHERE {1} IN (SELECT EntityID FROM Purge_Log);

INSERT INTO Purge_Log (Entity, EntityID, Parents)
SELECT @Entity, EntityID, @Parents FROM @deleted;
";
    }

    /// <summary>
    /// Runs a purge procedure's SQL under its application lock, so that one purge of a kind runs at a time.
    /// </summary>
    public static class PurgeExecutor
    {
        /// <summary>
        /// Runs commandText with @olderThan, @runUntil and @softDelete while holding appLockName; when another
        /// session holds the lock, says so and returns. A purge with no text does nothing.
        /// </summary>
        public static void Execute(string commandText, string appLockName, SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
        {
            if (string.IsNullOrWhiteSpace(commandText))
            {
                return;
            }

            using (SqlConnection con = new SqlConnection(Resources.ConnectionString))
            {
                con.Open();
                if (!AppLock.TryAcquire(con, appLockName, TimeSpan.Zero))
                {
                    SqlContext.Pipe.Send("The purge is already running: " + appLockName);
                    return;
                }

                try
                {
                    using (SqlCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandText = commandText;
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@olderThan", olderThan);
                        cmd.Parameters.AddWithValue("@runUntil", runUntil);
                        cmd.Parameters.AddWithValue("@softDelete", softDelete);
                        cmd.ExecuteNonQuery();
                    }
                }
                finally
                {
                    AppLock.Release(con, appLockName);
                }
            }
        }
    }

    /// <summary>
    /// Runs the purge of one table of the purge chain (Resources.PurgeEntitiesCommandText) on a given command.
    /// </summary>
    public static class PurgeScriptRunner
    {
        public static void Execute(SqlCommand command, string tableName, string tableColumnName, string tablePrimaryKeyName)
        {
            command.CommandText = string.Format(Resources.PurgeEntitiesCommandText,
                UtilityFunctions.QuoteName(tableName), UtilityFunctions.QuoteName(tableColumnName), UtilityFunctions.QuoteName(tablePrimaryKeyName));
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@Entity", tableName);
            command.Parameters.AddWithValue("@Parents", tableColumnName);
            command.ExecuteNonQuery();
        }
    }
}
