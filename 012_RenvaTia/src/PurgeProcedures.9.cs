/*
 * Exposes SQL Server CLR stored procedures, each passing its command text, a fixed code string and
 * the caller's three arguments unchanged to AbandonedResourcePurger.RunPurge.
 */
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Purge;

public partial class PurgeProcedures
{
    [SqlProcedure]
    public static void PurgeDownloads(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        AbandonedResourcePurger.RunPurge(PurgeDownloadsCommandText, "4242", olderThan, runUntil, softDelete);
    }

    /// <summary>
    /// Yields a fixed literal, which PurgeDownloads passes to RunPurge as its command text.
    /// </summary>
    private static string PurgeDownloadsCommandText
    {
        get
        {
            return "4242";
        }
    }

    [SqlProcedure]
    public static void PurgePrintResult(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        AbandonedResourcePurger.RunPurge(PurgePrintResultCommandText, "2424", olderThan, runUntil, softDelete);
    }
}
