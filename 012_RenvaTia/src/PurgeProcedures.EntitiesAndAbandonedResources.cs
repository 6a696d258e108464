/*
 * Exposes SQL CLR purge procedures that run inside SQL Server. PurgeEntities opens a connection
 * from the resource string and runs PurgeScriptRunner for the given table, column and key inside
 * SqlCommandRunner.ExecuteTransacted. PurgeAbandonedResources hands its cutoff, deadline and
 * soft-delete flag to PurgeExecutor.Execute.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Resources;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Common.Data;
using RenvaTia.SqlServer.Purge;

public partial class PurgeProcedures
{
    private static string CommandText => Resources.CommandText;

    [SqlProcedure]
    public static void PurgeEntities(SqlString tableName, SqlString tableColumnName, SqlString tablePrimaryKeyName)
    {
        RunPurgeScript(tableName, tableColumnName, tablePrimaryKeyName);
    }

    private static void RunPurgeScript(SqlString tableName, SqlString tableColumnName, SqlString tablePrimaryKeyName)
    {
        using (var connection = new SqlConnection(Resources.ConnectionString))
        {
            SqlCommandRunner.ExecuteTransacted(connection, purgeAppLockName, command =>
            {
                try
                {
                    // SqlString.Value throws SqlNullValueException when an argument is SQL NULL.
                    PurgeScriptRunner.Execute(command, tableName.Value, tableColumnName.Value, tablePrimaryKeyName.Value);
                }
                catch (SqlException exception)
                {
                    // A SQL error is reported to the caller as a message and is not rethrown, so
                    // the procedure itself still completes.
                    SqlContext.Pipe.Send(exception.Message);
                }
            });
        }
    }

    private static string PurgeEntitiesCommandText => Resources.PurgeEntitiesCommandText;

    [SqlProcedure]
    public static void PurgeAbandonedResources(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        PurgeExecutor.Execute(PurgeAbandonedResourcesCommandText, purgeAppLockName, olderThan, runUntil, softDelete);
    }
}
