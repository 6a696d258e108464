using System.Collections;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.General;

namespace RenvaTia.SqlServer.Filters.DirtyCounts
{
    /// <summary>
    /// Manipulate the dirty hint counters when changes are detected
    /// </summary>
    public static class TriggerInstaller
    {
        /// <summary>
        /// Install the triggers for the primary count table
        /// </summary>
        public static void InstallPrimaryCountTriggers(SqlConnection connection)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 12, CalculateSourceChanges(DirtyCountTable.CustomerBilling), connection);
        }

        /// <summary>
        /// Install the triggers for the secondary count table
        /// </summary>
        public static void InstallSecondaryCountTriggers(SqlConnection connection)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 6, CalculateSourceChanges(DirtyCountTable.CustomerShipping), connection);
        }

        /// <summary>
        /// Install the triggers for the tertiary count table
        /// </summary>
        public static void InstallTertiaryCountTriggers(SqlConnection connection)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 13, CalculateSourceChanges(DirtyCountTable.OrderBilling), connection);
        }

        /// <summary>
        /// Install the triggers for the quaternary count table
        /// </summary>
        public static void InstallQuaternaryCountTriggers(SqlConnection connection)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 31, CalculateSourceChanges(DirtyCountTable.OrderAggregatesFromOrderItem), connection);
        }

        /// <summary>
        /// Install the triggers for the given table
        /// </summary>
        public static void InstallTableTriggers(SqlConnection connection, DirtyCountTable dirtyCountTable)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 31, CalculateSourceChanges(dirtyCountTable), connection);
        }

        /// <summary>
        /// Install the record triggers for the given table
        /// </summary>
        public static void InstallTableRecordTriggers(SqlConnection connection, DirtyCountTable dirtyCountTable)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", "", 6, CalculateSourceChanges(dirtyCountTable), connection);
        }

        /// <summary>
        /// Install the named triggers for the given table
        /// </summary>
        public static void InstallNamedTriggers(SqlConnection connection, DirtyCountTable dirtyCountTable)
        {
            InstallNamedTriggersForTable(connection, "", dirtyCountTable);
        }

        /// <summary>
        /// Install the triggers with the given name for the given table
        /// </summary>
        public static void InstallNamedTriggersForTable(SqlConnection connection, string triggerName, DirtyCountTable dirtyCountTable)
        {
            InstallTrigger(UtilityFunctions.GetTriggerTableName(), "", triggerName, 13, CalculateSourceChanges(dirtyCountTable), connection);
        }

        /// <summary>
        /// Install the triggers for the linked table
        /// </summary>
        public static void InstallLinkedTriggers(SqlConnection connection)
        {
            InstallTrigger("", "", "", 6, CalculateSourceChanges(DirtyCountTable.OrderItemAttributeCode), connection);
        }

        /// <summary>
        /// Install the summary triggers, once locked and once without limit
        /// </summary>
        public static void InstallSummaryTriggers(SqlConnection connection)
        {
            var triggerTable = UtilityFunctions.GetTriggerTableName();
            var triggerTableSynch = string.Format(@"[{0}] with (tablockx)", triggerTable);
            var triggerTableNolimit = string.Format(@"[{0}] /*!!NOLIMIT!!*/", triggerTable);

            InstallTrigger(triggerTableSynch, "", "", 12, CalculateSourceChanges(DirtyCountTable.OrderItem), connection);
            InstallTrigger(triggerTableNolimit, "", "", 6, CalculateSourceChanges(DirtyCountTable.OrderItem), connection);
        }

        /// <summary>
        /// Install the detail triggers, once locked and once without limit
        /// </summary>
        public static void InstallDetailTriggers(SqlConnection connection)
        {
            var triggerTable = UtilityFunctions.GetTriggerTableName();
            var triggerTableSynch = string.Format(@"[{0}] with (tablockx)", triggerTable);
            var triggerTableNolimit = string.Format(@"[{0}] /*!!NOLIMIT!!*/", triggerTable);

            InstallTrigger(triggerTableSynch, "", "", 12, CalculateSourceChanges(DirtyCountTable.Order), connection);
            InstallTrigger(triggerTableNolimit, "", "", 6, CalculateSourceChanges(DirtyCountTable.Order), connection);
        }

        /// <summary>
        /// Install the audit triggers, once locked and once without limit
        /// </summary>
        public static void InstallAuditTriggers(SqlConnection connection)
        {
            var triggerTable = UtilityFunctions.GetTriggerTableName();
            var triggerTableSynch = string.Format(@"[{0}] with (tablockx)", triggerTable);
            var triggerTableNolimit = string.Format(@"[{0}] /*!!NOLIMIT!!*/", triggerTable);

            InstallTrigger(triggerTableSynch, "", "", 12, CalculateSourceChanges(DirtyCountTable.OrderCharges), connection);
            InstallTrigger(triggerTableNolimit, "", "", 6, CalculateSourceChanges(DirtyCountTable.OrderCharges), connection);
        }

        /// <summary>
        /// Install the history triggers, once locked and once without limit
        /// </summary>
        public static void InstallHistoryTriggers(SqlConnection connection)
        {
            var triggerTable = UtilityFunctions.GetTriggerTableName();
            var triggerTableSynch = string.Format(@"[{0}] with (tablockx)", triggerTable);
            var triggerTableNolimit = string.Format(@"[{0}] /*!!NOLIMIT!!*/", triggerTable);

            InstallTrigger(triggerTableSynch, "", "", 12, CalculateSourceChanges(DirtyCountTable.OrderShipping), connection);
            InstallTrigger(triggerTableNolimit, "", "", 6, CalculateSourceChanges(DirtyCountTable.OrderShipping), connection);
        }

        /// <summary>
        /// Run the trigger statement for the given table with the computed source changes
        /// </summary>
        private static void InstallTrigger(string tableName, string operationName, string triggerName, int triggerActions, byte[] sourceChanges, SqlConnection connection)
        {
            //Computer who is updating
            long hintUpdateId = UtilityFunctions.GetComputerID(connection);

            //Do the work of updating in the database
            using (var command = connection.CreateCommand())
            {
                command.CommandText = string.Format("", operationName, triggerName, tableName);

                command.Parameters.AddWithValue("@computer", hintUpdateId);
                command.Parameters.AddWithValue("", triggerActions);
                command.Parameters.AddWithValue("@SourceChanges", sourceChanges);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Count the number of columns for the given trigger context and compute the source change data
        /// </summary>
        static byte[] CalculateSourceChanges(DirtyCountTable dirtyCountTable)
        {
            BitArray sourceChangeBitArray = new BitArray(DirtyCountMasks.GetTotalMaskBytes()*8);

            for (int x = 0; x < Microsoft.SqlServer.Server.SqlContext.TriggerContext.ColumnCount; ++x)
            {
                var columnRead = (Microsoft.SqlServer.Server.SqlContext.TriggerContext.TriggerAction != Microsoft.SqlServer.Server.TriggerAction.Update || Microsoft.SqlServer.Server.SqlContext.TriggerContext.IsUpdatedColumn(x));
                var sourceBitIndex = DirtyCountMasks.GetColumnBitIndex(dirtyCountTable, x);
                sourceChangeBitArray[sourceBitIndex] = columnRead;
            }

            return DirtyCountMasks.ToTrimmedBytes(sourceChangeBitArray);
        }
    }
}
