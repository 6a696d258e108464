/*
 * Hosts SQL CLR stored procedures, each opening its own connection and running T-SQL on it.
 * ValidateGridLayouts runs one non-query command. CalculateInitialFilterCounts loops for a limited
 * time: it takes a batch lock, fetches the next filter step, puts the filter ID into that SQL,
 * runs it and releases the lock. It reports the number of steps run through an output parameter
 * and a pipe message. The class also holds T-SQL text that recomputes shipment ShipSense status.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using RenvaTia.SqlServer.Filters;
using RenvaTia.SqlServer.General;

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

	[SqlProcedure]
	public static void ValidateGridLayouts()
	{
		using (SqlConnection sqlConnection = new SqlConnection(RenvaTia.SqlServer.c.b(41497, 4)))
		{
			sqlConnection.Open();
			SqlCommand sqlCommand = sqlConnection.CreateCommand();
			sqlCommand.CommandText = RenvaTia.SqlServer.c.b(41783, 4);
			sqlCommand.ExecuteNonQuery();
		}
	}

	[SqlProcedure]
	public static void CalculateInitialFilterCounts(out SqlInt32 nodesUpdated)
	{
		using (SqlConnection sqlConnection = new SqlConnection(RenvaTia.SqlServer.c.b(42088, 6)))
		{
			sqlConnection.Open();
			UtilityFunctions.EnsureNotTransacted(sqlConnection);
			int num = 0;
			// Assigned before the loop so the out parameter has a value even if no batch is ever
			// obtained.
			nodesUpdated = (SqlInt32)0;
			// The 15-second budget is checked only at the top of each pass, so a step started at
			// 14 seconds may run past it.
			TimeSpan t = TimeSpan.FromSeconds(15.0);
			Stopwatch stopwatch = Stopwatch.StartNew();
			try
			{
				while (stopwatch.Elapsed < t)
				{
					// Waits up to 5 seconds for a batch; on failure it notifies the client and
					// exits before the inner try, so no release is attempted.
					if (!(FilterCountLocks.GetNextActiveBatch(sqlConnection, (TimeSpan.FromSeconds(5.0)))))
					{
						SqlContext.Pipe.Send(RenvaTia.SqlServer.c.b(16234, 6));
						break;
					}
					try
					{
						long num2 = default(long);
						long filterID;
						string step;
						// This break still passes through the finally below, so the lock just
						// taken is released.
						if (!(GetNextCountToCalculate(sqlConnection, out filterID, out num2, out step)))
						{
							break;
						}
						// Replaces a placeholder token in the step text with the filter ID, so for
						// filter 42 each occurrence becomes 42.
						step = step.Replace(RenvaTia.SqlServer.c.b(23488, 6), filterID.ToString());
						using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
						{
							sqlCommand.CommandText = step;
							sqlCommand.ExecuteNonQuery();
						}
						num++;
					}
					finally
					{
						// Runs after every acquired lock, whether the step succeeded, broke out or
						// threw, and refreshes nodesUpdated so the caller sees the completed
						// count.
						FilterCountLocks.ErrorAwareReleaseAppLock(sqlConnection);
						nodesUpdated = (SqlInt32)num;
					}
				}
			}
			finally
			{
				// Reports the final count however the loop ended; after three steps the message is
				// formatted with 3.
				SqlContext.Pipe.Send(String.Format(RenvaTia.SqlServer.c.b(4004, 6), num));
			}
		}
	}
}
