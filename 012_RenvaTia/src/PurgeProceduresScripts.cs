/*
 * Two SQL CLR stored procedures forward their cutoff date, run deadline and soft-delete flag
 * unchanged to PurgeExecutor.Execute, together with their own command text.
 */
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Purge;

public partial class PurgeProcedures
{       
    /// <summary>
    /// This attribute lets SQL Server register the method as a stored procedure.
    /// </summary>
    [SqlProcedure]
    public static void PurgeDownloads(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        PurgeExecutor.Execute(PurgeDownloadsCommandText, "", olderThan, runUntil, softDelete);
    }

    /// <summary>
    /// The command text for Purge Downloads
    /// </summary>
    private static string PurgeDownloadsCommandText
    {
        get
        {
            return "";
        }
    }

    /// <summary>
    /// Same pattern as PurgeDownloads, with its own command text.
    /// </summary>
    [SqlProcedure]
    public static void PurgePrintResult(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        PurgeExecutor.Execute(PurgePrintResultCommandText, "", olderThan, runUntil, softDelete);
    }
}
