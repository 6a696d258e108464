/*
 * Exposes SQL Server CLR stored procedures that each pass their own command text, along with the
 * caller's age cutoff, run deadline and soft-delete flag, to the shared
 * AbandonedResourcePurger.Purge routine.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Microsoft.SqlServer.Server;

public partial class PurgeProcedures
{
    [SqlProcedure]
    public static void PurgeAudit(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        // The Sql-typed arguments are forwarded unchanged, so any handling of SQL NULL values is
        // left to Purge.
        RenvaTia.SqlServer.Purge.AbandonedResourcePurger.Purge(PurgeAuditCommandText, "", olderThan, runUntil, softDelete);
    }

    private static string PurgeAuditCommandText
    {
        get { return ""; }
    }

    [SqlProcedure]
    public static void PurgeEmailOutbound(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        RenvaTia.SqlServer.Purge.AbandonedResourcePurger.Purge(PurgeEmailOutboundCommandText, "", olderThan, runUntil, softDelete);
    }
}
