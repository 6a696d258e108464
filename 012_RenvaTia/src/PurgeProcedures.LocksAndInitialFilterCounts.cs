/*
 * Holds SQL CLR procedures that run on the calling session's context connection.
 * ValidateGridLayouts only executes SR_ValidateGridLayouts;1. CalculateInitialFilterCounts works
 * through filter nodes, one per pass, for about 15 seconds. Each pass asks FilterCounts whether a
 * cancel was requested, gets the next node and its command text from GetNextCountToCalculate, runs
 * that text with the node id filled in, and releases the app lock in a finally block. The number
 * of nodes finished is kept in the out parameter and reported through SqlContext.Pipe on every
 * exit.
 */
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.ApplicationLocks;
using RenvaTia.SqlServer.General;
using RenvaTia.SqlServer.Filters;
using System.Data.SqlTypes;
using System.Diagnostics;

/// <summary>
/// Stored procedures that take place in SQL Server
/// </summary>
public partial class PurgeProcedures
{
    private static readonly string purgeAppLockName;
    private const string PurgeAppLockName = "PurgeAbandonedResources";
    private const string PurgeAuditAppLockName = "PurgeAudit";
    private const string PurgeEmailOutboundAppLockName = "PurgeEmailOutbound";
    private const string LabelsPurgeAppLockName = "PurgeLabels";
    private const string PurgeDownloadsAppLockName = "PurgeDownloads";
    private const string PurgePrintResultAppLockName = "PurgePrintResult";

    private const string ShipmentShipSenseProcedureText = "\r\n                    ------------------------------------------------------------------------------------------\r\n                    -- Parameters passed in as parameters to the procedure\r\n                    ------------------------------------------------------------------------------------------\r\n                    -- @HashKey varchar(64),\r\n                    -- @ShipmentXml XML\r\n                    -- where the XML is in the format of\r\n                    -- <shipment><id>XXXXXXXX</id></shipment>\r\n                    -- <shipment><id>YYYYYYYY</id></shipment>\r\n                    -- <shipment><id>ZZZZZZZZ</id></shipment>\r\n\r\n\r\n                    -- Grab the entry from the knowledge base to compare with the\r\n                    -- the entry on the shipment\r\n                    DECLARE @Entry varbinary(max)\r\n                    SELECT @Entry = [Entry] FROM ShipSenseKnowledgebase WITH (NOLOCK) WHERE [Hash] = @HashKey\r\n\r\n                    -- Shread the XML into a CTE that can be used in our update\r\n                    ;with Exclusions\r\n                    (\r\n                        ShipmentID\r\n                    )\r\n                    AS\r\n                    (\r\n                        SELECT\r\n                            T.N.value('id[1]', 'varchar(10)')\r\n                        FROM @ShipmentXml.nodes('/shipment') T(N)\r\n                    )\r\n\r\n                    -- Update the ShipSense status for any shipments whose\r\n                    -- order matches the given hash key\r\n                    UPDATE s\r\n                    SET\r\n                        s.ShipSenseStatus =\r\n                            CASE\r\n                                WHEN s.ShipSenseEntry = @Entry THEN 1\r\n                                ELSE 2\r\n                            end\r\n\r\n                        FROM Shipment s\r\n                            INNER JOIN [Order] o with(nolock)\r\n                                ON o.OrderID = s.OrderID\r\n                                    AND o.ShipSenseHashKey = @HashKey\r\n                        WHERE\r\n                            s.ShipmentID NOT IN (SELECT ShipmentID FROM Exclusions)\r\n                            AND s.Processed = 0\r\n                            AND s.ShipSenseStatus <> 0\r\n                            AND s.ShipSenseStatus <>\r\n                                CASE\r\n                                    WHEN s.ShipSenseEntry = @Entry THEN 1\r\n                                    ELSE 2\r\n                                end\r\n                            ";

    /// <summary>
    /// Validates all saved grid layouts for the current user
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void ValidateGridLayouts()
    {
        // The context connection reuses the caller's session, so the inner procedure runs inside
        // the caller's transaction.
        using (SqlConnection sqlAdapterConnection = new SqlConnection("context connection=true"))
        {
            sqlAdapterConnection.Open();

            SqlCommand command = sqlAdapterConnection.CreateCommand();
            // The ;1 suffix selects procedure number 1 of the SR_ValidateGridLayouts group.
            command.CommandText = @"SR_ValidateGridLayouts;1";
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Calculates the initial filter counts, one node at a time, until there are none left or the time runs out
    /// </summary>
    [SqlProcedure]
    public static void CalculateInitialFilterCounts(out SqlInt32 nodesUpdated)
    {
        using (SqlConnection sqlAdapterConnection = new SqlConnection("context connection=true"))
        {
            sqlAdapterConnection.Open();

            // Lets make sure we are not transacted
            UtilityFunctions.EnsureNotTransacted(sqlAdapterConnection);

            // Get this up front incase an error persists incremental results
            int nodesUpdatedCount = 0;
            // Needed here as well, because the cancellation return comes before the inner try, and
            // C# requires an out parameter to be assigned on every exit.
            nodesUpdated = nodesUpdatedCount;

            // We have to make sure that we leave plenty of time for the service to recalculate things for a timeout exception
            TimeSpan timeout = TimeSpan.FromSeconds(15);
            Stopwatch timer = Stopwatch.StartNew();

            try
            {
                // Time is checked only between nodes, so a node started at 14.9 seconds runs to
                // completion and the call can overrun 15 seconds by one node's run time.
                while (timer.Elapsed < timeout)
                {
                    // We will do one node per loop
                    if (!FilterCounts.CheckForCancellation(sqlAdapterConnection, TimeSpan.FromSeconds(5)))
                    {
                        // Reached when CheckForCancellation returns false; the outer finally still
                        // reports the count finished so far.
                        SqlContext.Pipe.Send("Cancel Requested");
                        return;
                    }

                    // Do it in a try/finally so we always release the app lock
                    try
                    {
                        long filterNodeID;
                        long filterSequenceID;
                        string countCalculationCommandText;
                        if (!GetNextCountToCalculate(sqlAdapterConnection, out filterNodeID, out filterSequenceID, out countCalculationCommandText))
                        {
                            // No node is left to calculate; the inner finally still releases the
                            // lock and the outer one reports the count.
                            return;
                        }

                        // Replace the ID markers
                        countCalculationCommandText = countCalculationCommandText.Replace("{FilterNodeID}", filterNodeID.ToString());

                        // The node id replaces every {FilterNodeID} marker as plain text (node 42
                        // becomes 42), and the whole text runs as one batch.
                        SqlCommand applyCommand = sqlAdapterConnection.CreateCommand();
                        applyCommand.CommandText = countCalculationCommandText;
                        applyCommand.ExecuteNonQuery();

                        // Store the updated count
                        nodesUpdatedCount++;

                    }
                    finally
                    {
                        // Release the app lock
                        FilterCounts.ReleaseAppLock(sqlAdapterConnection);
                        // Copying the count in finally keeps the out value current even when the
                        // command throws. A failed node is not counted, because the increment
                        // comes after ExecuteNonQuery.
                        nodesUpdated = nodesUpdatedCount;
                    }
                }
            }
            finally
            {
                // Runs on every exit (cancellation, no more work, timeout or error), so the caller
                // always gets a line such as "3 counts updated".
                SqlContext.Pipe.Send(string.Format("{0} counts updated", nodesUpdatedCount));
            }
        }
    }
}
