/*
 * Exposes PurgeLabels as a SQL CLR procedure. It passes PurgeLabelCommandText, a second T-SQL
 * batch, and the caller's age cutoff, run deadline and soft-delete flag to PurgeExecutor.Execute,
 * which does the work.
 */
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Purge;


/// <summary>
/// Collection of Sql Procedures used for purging objects in RenvaTia
/// </summary>
public partial class PurgeProcedures
{
        /// <summary>
        /// Purge shipment label history
        /// </summary>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static void PurgeLabels(SqlDateTime olderThan, SqlDateTime runUntil, SqlBoolean softDelete)
        {
            // The batch first gathers into @ShipmentFiles the file ids of processed shipments
            // older than @olderThan whose labels are not flagged deleted, and subtracts that row
            // count from @rowAmount. The later block runs only while budget is left: 500 minus 120
            // found leaves 380, so it runs. Inside one transaction it flags labels IsDeleted = 1,
            // deletes label ranges and file references, and deletes labels and shipments only when
            // @softDelete is 0. Each @@ROWCOUNT is stored immediately after its statement, because
            // the next statement resets it.
            PurgeExecutor.Execute(PurgeLabelCommandText, "\r\n\t\t\t\t\tDECLARE @ShipmentFiles TABLE (FileID bigint PRIMARY KEY NOT NULL)\r\n\t \r\n\t\t\t\t\tINSERT INTO @ShipmentFiles (FileID)\r\n\t\t\t\t\tSELECT FileID\r\n\t\t\t\t\tFROM Shipment\r\n\t\t\t\t\tJOIN FileReference ON LabelImage.FileID = FileReference.FileID\r\n\t\t\t\t\tJOIN Label ON Label.LabelReferenceID = LabelReference.LabelReferenceID\r\n\t\t\t\t\tJOIN LabelReference ON LabelReference.ShipmentID = Shipment.ShipmentID\r\n#if NET_4_0\r\n\t\t\t\t\tWHERE Shipment.Processed = 1 AND Shipment.ProcessedDate < @olderThan AND Label.IsDeleted = 0 AND ROWNUM <= @rowAmount\r\n#else                \r\n\t\t\t\t\tWHERE Shipment.Processed = 1 AND Shipment.ProcessedDate < @olderThan AND Label.IsDeleted = 0 \r\n#endif\r\n\r\n\t\t\t\t\tSET @rowAmount = @rowAmount - @@ROWCOUNT;\r\n\r\n\t\t\t\t\tIF (@rowAmount > 0)\r\n\t\t\t\t\tBEGIN\r\n\t\t\t\t\t\tDECLARE @AffectedShipments TABLE (ShipmentID bigint)\r\n\r\n\t\t\t\t\t\tBEGIN TRAN\r\n\r\n\t\t\t\t\t\tUPDATE Label\r\n\t\t\t\t\t\tSET IsDeleted = 1\r\n\t\t\t\t\t\tOUTPUT DELETED.LabelReferenceID INTO @ShipmentFiles\r\n\t\t\t\t\t\tFROM Label\r\n\t\t\t\t\t\tJOIN LabelReference ON LabelReference.LabelReferenceID = LabelReference.LabelReferenceID\r\n\t\t\t\t\t\tJOIN Shipment ON Shipment.ShipmentID = LabelReference.ShipmentID\r\n\t\t\t\t\t\tWHERE Shipment.Processed = 1 AND Shipment.ProcessedDate < @olderThan\r\n\r\n\t\t\t\t\t\tSET @labelsSoftDeleted = @@ROWCOUNT;\r\n\r\n\t\t\t\t\t\tIF (@softDelete = 0)\r\n\t\t\t\t\t\tBEGIN\r\n\t\t\t\t\t\t\tDELETE Label\r\n\t\t\t\t\t\t\tFROM Label\r\n\t\t\t\t\t\t\tJOIN LabelReference ON LabelReference.LabelReferenceID = LabelReference.LabelReferenceID\r\n\t\t\t\t\t\t\tJOIN Shipment ON Shipment.ShipmentID = LabelReference.ShipmentID\r\n\r\n\t\t\t\t\t\t\tSET @labelsPurged = @@ROWCOUNT\r\n\t\t\t\t\t\tEND\r\n\r\n\t\t\t\t\t\tDELETE LabelRange\r\n\t\t\t\t\t\tFROM LabelRange\r\n\t\t\t\t\t\tJOIN Shipment ON Shipment.ShipmentID = LabelRange.ShipmentID\r\n\t\t\t\t\t\tWHERE Shipment.Processed = 1 AND Shipment.ProcessedDate < @olderThan\r\n\r\n\t\t\t\t\t\t#DECLARE @ShipmentFiles TABLE (FileID bigint)\r\n\r\n\t\t\t\t\t\tIF (@softDelete = 0)\r\n\t\t\t\t\t\tBEGIN\r\n\t\t\t\t\t\t\tDELETE Shipment\r\n\t\t\t\t\t\t\tOUTPUT DELETED.FileID INTO @ShipmentFiles\r\n\r\n\t\t\t\t\t\t\tFROM Shipment\r\n\t\t\t\t\t\t\tWHERE Shipment.Processed = 1 AND Shipment.ProcessedDate < @olderThan AND Label.IsDeleted = 0\r\n\r\n\t\t\t\t\t\t\tSET @shipmentsPurged = @@ROWCOUNT;\r\n\t\t\t\t\t\tEND\r\n\r\n\t\t\t\t\t\tDELETE FileReference\r\n\t\t\t\t\t\tFROM FileReference\r\n\t\t\t\t\t\tWHERE FileReference.FileID IN, SELECT FileID\r\n\t\t\t\t\t\tFROM @ShipmentFiles\r\n\r\n\t\t\t\t\t\tCOMMIT TRAN\r\n\t\t\t\t\tEND\r\n#if NET_4_0\r\n\t\t\t\t", olderThan, runUntil, softDelete);
        }
}
