using System.Collections;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.General;

namespace RenvaTia.SqlServer.Filters.DirtyCounts
{
    public static class DirtyCountTriggerInstaller
    {
        /// <summary>
        /// Mark the counts dirty based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryOneTriggers(SqlConnection con)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                $"{UtilityFunctions.GetTriggerTableName()}ID",
                "ContextID",
                12,
                GetColumnModifiedFilter(DirtyCountCategory.Customer),
                con);
        }

        /// <summary>
        /// Mark the counts dirty based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryTwoTriggers(SqlConnection con)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                $"{UtilityFunctions.GetTriggerTableName()}ID",
                "ContextID",
                6,
                GetColumnModifiedFilter(DirtyCountCategory.Employee),
                con);
        }

        /// <summary>
        /// Mark the counts dirty based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryThreeTriggers(SqlConnection con)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                $"{UtilityFunctions.GetTriggerTableName()}ID",
                "ContextID",
                13,
                GetColumnModifiedFilter(DirtyCountCategory.Order),
                con);
        }

        /// <summary>
        /// Mark the counts dirty based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryFourTriggers(SqlConnection con)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                "",
                "",
                31,
                GetColumnModifiedFilter(DirtyCountCategory.Person),
                con);
        }

        /// <summary>
        /// Mark the counts dirty for the given category based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryTriggers(SqlConnection con, DirtyCountCategory category)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                "",
                "",
                31,
                GetColumnModifiedFilter(category),
                con);
        }

        /// <summary>
        /// Mark the counts dirty for the given category based on the current changes in the trigger table
        /// </summary>
        public static void InstallCategoryCountTriggers(SqlConnection con, DirtyCountCategory category)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                "",
                "",
                6,
                GetColumnModifiedFilter(category),
                con);
        }

        /// <summary>
        /// Mark the counts dirty for the given category based on the current changes in the trigger table
        /// </summary>
        public static void InstallTriggersForTable(SqlConnection con, DirtyCountCategory category)
        {
            InstallTriggersForNamedTable(con, "", category);
        }

        /// <summary>
        /// Mark the counts dirty for the given category, using the given context column
        /// </summary>
        public static void InstallTriggersForNamedTable(SqlConnection con, string trackedColumnContext, DirtyCountCategory category)
        {
            ExecuteDirtySetQuery(UtilityFunctions.GetTriggerTableName(),
                "",
                trackedColumnContext,
                13,
                GetColumnModifiedFilter(category),
                con);
        }

        /// <summary>
        /// Mark the counts dirty based on the current changes
        /// </summary>
        public static void InstallGlobalTriggers(SqlConnection con)
        {
            ExecuteDirtySetQuery("",
                "",
                "",
                6,
                GetColumnModifiedFilter(DirtyCountCategory.OrderPaymentDetail),
                con);
        }

        /// <summary>
        /// Mark the counts dirty in both tables derived from the trigger table name
        /// </summary>
        public static void InstallFormattedTableTriggers(SqlConnection con)
        {
            string triggerTable = UtilityFunctions.GetTriggerTableName();
            string firstTable = string.Format("", triggerTable);
            string secondTable = string.Format("", triggerTable);

            ExecuteDirtySetQuery(firstTable, "", "", 12, GetColumnModifiedFilter(DirtyCountCategory.UserField), con);
            ExecuteDirtySetQuery(secondTable, "", "", 6, GetColumnModifiedFilter(DirtyCountCategory.UserField), con);
        }

        /// <summary>
        /// Mark the counts dirty in both tables derived from the trigger table name
        /// </summary>
        public static void InstallFormattedTableTriggersAlt(SqlConnection con)
        {
            string triggerTable = UtilityFunctions.GetTriggerTableName();
            string firstTable = string.Format("", triggerTable);
            string secondTable = string.Format("", triggerTable);

            ExecuteDirtySetQuery(firstTable, "", "", 12, GetColumnModifiedFilter(DirtyCountCategory.Shipment), con);
            ExecuteDirtySetQuery(secondTable, "", "", 6, GetColumnModifiedFilter(DirtyCountCategory.Shipment), con);
        }

        /// <summary>
        /// Mark the counts dirty in both tables derived from the trigger table name
        /// </summary>
        public static void InstallFormattedTableTriggersG(SqlConnection con)
        {
            string triggerTable = UtilityFunctions.GetTriggerTableName();
            string firstTable = string.Format("", triggerTable);
            string secondTable = string.Format("", triggerTable);

            ExecuteDirtySetQuery(firstTable, "", "", 12, GetColumnModifiedFilter(DirtyCountCategory.ShipmentBestRate), con);
            ExecuteDirtySetQuery(secondTable, "", "", 6, GetColumnModifiedFilter(DirtyCountCategory.ShipmentBestRate), con);
        }

        /// <summary>
        /// Mark the counts dirty in both tables derived from the trigger table name
        /// </summary>
        public static void InstallFormattedTableTriggersE(SqlConnection con)
        {
            string triggerTable = UtilityFunctions.GetTriggerTableName();
            string firstTable = string.Format("", triggerTable);
            string secondTable = string.Format("", triggerTable);

            ExecuteDirtySetQuery(firstTable, "", "", 12, GetColumnModifiedFilter(DirtyCountCategory.OrderItemAttribute), con);
            ExecuteDirtySetQuery(secondTable, "", "", 6, GetColumnModifiedFilter(DirtyCountCategory.OrderItemAttribute), con);
        }

        /// <summary>
        /// Execute the given query against the DirtyFilterCount table
        /// </summary>
        private static void ExecuteDirtySetQuery(string trackedChangesTable, string trackedColumnID, string trackedColumnContext,
                                                 int contextID, byte[] columnMask, SqlConnection con)
        {
            long computerID = UtilityFunctions.GetComputerID(con);

            using (SqlCommand cmd = con.CreateCommand())
            {
			    cmd.CommandText = string.Format(@"
                    IF NOT EXISTS (SELECT * FROM DirtyFilterCounts WHERE {1} = @ContextID AND {0} = Change.ID AND ComputerID = @ComputerID)
					BEGIN
						INSERT INTO DirtyFilterCounts ({1}, {0}, ChangeType, ColumnNamesBitMask, ComputerID)
						SELECT      @ContextID, ID, Change.ChangeType, @Mask, @ComputerID
						FROM        {2} Change
						WHERE       CONTEXT_INFO() != 0x99999
					END
                    ELSE
	                    UPDATE DirtyFilterCounts SET ChangeType = 2, ColumnNamesBitMask = ISNULL(ColumnNamesBitMask, 0x0) | ISNULL(@Mask, 0x0) WHERE {1} = @ContextID AND {0} = Change.ID AND ComputerID = @ComputerID",
                    trackedColumnID, trackedColumnContext, trackedChangesTable);

			    cmd.Parameters.AddWithValue("@ComputerID", computerID);
                cmd.Parameters.AddWithValue("@ContextID", contextID);
			    cmd.Parameters.AddWithValue("@Mask", columnMask);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Compute the bit mask of the columns that have changed on the current row.  If it's an insert/delete, it is all 1s
        /// </summary>
        private static byte[] GetColumnModifiedFilter(DirtyCountCategory table)
        {
			// Initial mask is all 0
	        BitArray intermediate = new BitArray(DirtyCountLayout.TotalByteCount * 8);

            for (int x = 0; x < SqlContext.TriggerContext.ColumnCount; x++)
            {
                bool isOn = (SqlContext.TriggerContext.TriggerAction != TriggerAction.Update) ||
                            SqlContext.TriggerContext.IsUpdatedColumn(x);

                int i = DirtyCountLayout.GetBitIndex(table, x);
                intermediate[i] = isOn;
            }

            return DirtyCountLayout.ToTrimmedBytes(intermediate);
        }
    }
}
