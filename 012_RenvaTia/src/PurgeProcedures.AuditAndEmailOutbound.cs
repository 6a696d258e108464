using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Purge;

public partial class PurgeProcedures
{
    /// <summary>
    /// Purge from the Audit table (which sits outside of the chain for actual purging)
    /// </summary>
    [SqlProcedure]
    public static void PurgeAudit(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        PurgeExecutor.Execute(PurgeAuditCommandText, "", olderThan, runUntil, softDelete);
    }

    /// <summary>
    /// Gets the command text that purges the Audit table
    /// </summary>
    private static string PurgeAuditCommandText
    {
        get
        {
            return
@"DECLARE @deletedAuditIDs TABLE (AuditID bigint NOT NULL);

WHILE GETUTCDATE() <= @runUntil -- run only until the shutdown time
BEGIN
	-- delete the next batch of 5000 rows
	DELETE TOP(5000)
	FROM Audit
	OUTPUT DELETED.AuditID INTO @deletedAuditIDs
	WHERE DateDiff(d, DateInitiated, @olderThan) > 0;

	-- exit when we've deleted everything older than our purge date
	IF @@ROWCOUNT = 0
		BREAK;

	-- Write back any records we deleted from the Audit table to the log, so it's easy to get back to them
	DECLARE @deleted NVARCHAR(MAX);

	SELECT @deleted = (SELECT * FROM @deletedAuditIDs FOR XML RAW('AuditID'), ROOT('Audits'));

	INSERT INTO Purge_Log (Entity, EntityID, Parents) VALUES('Audit', -1, @deleted);

	-- truncate the deleted ID table to store the next batch of IDs
	DELETE FROM @deletedAuditIDs;
END
";
        }
    }

    /// <summary>
    /// Email outbounds are the most recently added entity relationship wise, and are a one-off not tied to anything else.
    /// </summary>
    [SqlProcedure]
    public static void PurgeEmailOutbound(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
    {
        PurgeExecutor.Execute(PurgeEmailOutboundCommandText, "", olderThan, runUntil, softDelete);
    }
}
