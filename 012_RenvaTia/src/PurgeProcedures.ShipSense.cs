/*
 * Exposes two SQL CLR stored procedures that do their work on the calling session's own
 * connection. Each opens the context connection and builds a command. If SqlContext.Pipe is
 * present, the command's results are sent back to the caller through it; otherwise the command
 * runs and nothing is returned. The second procedure adds the hash key and the excluded-shipment
 * XML as parameters to a command naming SHIPSENSE.ShipmentShipSenseProcedure.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

/// <summary>
/// Collection of SQL CLR Procedures
/// </summary>
public partial class PurgeProcedures
{
    /// <summary>
    /// Resets SHIPSENSE ONLY
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void ResetShipSense()
    {
        // The context connection runs inside the session and transaction that invoked this
        // procedure rather than opening a new connection.
        using (var connection = new SqlConnection("context connection=true"))
        {
            var command = connection.CreateCommand();
            command.CommandText = "exec DELETE FROM [dbo].[ShipSense]";
            connection.Open();

            // When no pipe is available there is no client to stream results to, so the command is
            // only executed.
            if (SqlContext.Pipe != null)
            {
                // ExecuteAndSend runs the command and forwards its result sets and messages
                // straight to the calling client.
                SqlContext.Pipe.ExecuteAndSend(command);
            }
            else
            {
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Runs the ShipSense procedure for shipments using the given hash key, leaving out the excluded shipments
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void ShipmentShipSenseProcedure(string hashKey, SqlXml excludedShipmentXml)
    {
        // Same context-connection and pipe pattern as ResetShipSense, so both behave alike when
        // called from T-SQL.
        using (var connection = new SqlConnection("context connection=true"))
        {
            var command = connection.CreateCommand();
            command.CommandText = "SHIPSENSE.ShipmentShipSenseProcedure";

            command.Parameters.Add(new SqlParameter("hashKey", hashKey));
            command.Parameters.Add(new SqlParameter("excludedShipments", excludedShipmentXml));

            connection.Open();

            if (SqlContext.Pipe != null)
            {
                SqlContext.Pipe.ExecuteAndSend(command);
            }
            else
            {
                command.ExecuteNonQuery();
            }
        }
    }
}
