using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.General;
using RenvaTia.Users.Audit;


namespace RenvaTia.SqlServer.Data.Auditing
{
    /// <summary>
    /// Provides methods used by CLR stored procedures to audit database changes
    /// </summary>
    public static class AuditService
    {
        // Mapping of all audited tables to the definition that holds all audited field info for the entity.  Stored in a static field here,
        // so it only has to be loaded once.  This makes audit go significantly faster.
        private static Dictionary<string, AuditedEntityDefinition> auditedEntityMap = null;

        /// <summary>
        /// Method to be called by the audit DML triggers during after INSERT, UPDATE and DELETE operations
        /// </summary>
        public static void AuditExecutingTrigger(string tableName)
        {
            using (SqlConnection conn = new SqlConnection("context connection=TRUE"))
            {
                conn.Open();

                // If no rows were modified, no need to audit
                if (UtilityFunctions.GetLastRowCount(conn) == 0)
                {
                    return;
                }

                AuditUserContext userInfo = UtilityFunctions.GetUserContext(conn);

                // If we aren't auditing for the current user, we have no work here to do
                if (DetermineAuditState(tableName, userInfo, conn) == AuditState.Disabled)
                {
                    return;
                }

                AuditedEntityDefinition entityDefinition = RetrieveAuditMapping(conn, tableName);

                List<string> auditedFields = GetModifiedAuditedFields(entityDefinition);

                if (auditedFields.Count == 0)
                {
                    return;
                }

                // Create a new parent audit record.
                long auditChangeID = CreateAuditChangeRecord(conn, userInfo);

                CreateAuditEntityRecords(conn, userInfo, entityDefinition, auditChangeID, auditedFields);
            }
        }

        /// <summary>
        /// Determine the audit state of the entity in the given table
        /// </summary>
        private static AuditState DetermineAuditState(string tableName, AuditUserContext userInfo, SqlConnection conn)
        {
            // If the user is exempt from audit, we have no reason to proceed further
            if (userInfo.AuditState == AuditState.Disabled)
            {
                return AuditState.Disabled;
            }

            SqlTriggerContext context = SqlContext.TriggerContext;

            // We need to determine if we are the trigger that inserted Audit.  We have to ask for its audit, and not audit it, so its correctly enabled when its removed from RenvaTia bAudit is on.
            if (context?.TriggerAction == TriggerAction.Insert)
            {
                if (tableName.IndexOf("Audit", StringComparison.InvariantCultureIgnoreCase) >= 0 ||
                     tableName.Equals("AuditChange", StringComparison.InvariantCultureIgnoreCase) ||
                        tableName.Equals("AuditEntity", StringComparison.InvariantCultureIgnoreCase))
                {
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT CONVERT(INT, ISNULL(VALUE, 1)) FROM COMConfigurationEntity WHERE FieldName = N'Audits_IsEnabled'";

                       object result = cmd.ExecuteScalar();

                        // Don't audit Audit or any of its related tables
                        if (!(bool) result)
                        {
                            return AuditState.Disabled;
                        }

                        // Audit as normal from here on our, if we are not returning preemptively
                        return AuditState.Default;
                    }
                }
            }

            // Just use the db state
            return userInfo.AuditState;
        }

        /// <summary>
        /// Creates a new AuditChange record that will be the parent of all new data created
        /// </summary>
        private static long CreateAuditChangeRecord(SqlConnection conn, AuditUserContext userInfo)
        {
            // Figure out the parent audit change from this transaction.  If there is one already in effect, then
            // we'll reuse it for any additional updates in the transaction.  We could do something smarter in the future.
            long auditedTransactionID = UtilityFunctions.GetTransactionId(conn);

            // Look up the change record for this transaction
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT AuditChangeID FROM AuditChange WHERE AuditTransactionID = @AuditTransactionID";
                cmd.Parameters.AddWithValue("@AuditTransactionID", auditedTransactionID);

                object result = cmd.ExecuteScalar();

                if (result != null && !(result is DBNull))
                {
                    return (long) result;
                }
            }

            // Create a new audit change record for this transaction
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = @"
                    INSERT INTO AuditChange (AuditTransactionID, ExecutionMode, AuditActionID, ComputerID, UserID)
                        VALUES (@AuditTransactionID, @ExecutionMode, @AuditActionID, @ComputerID, @UserID);
                        SELECT SCOPE_IDENTITY();";

                cmd.Parameters.AddWithValue("@AuditTransactionID", auditedTransactionID);
                cmd.Parameters.AddWithValue("@ExecutionMode", userInfo.ExecutionMode);
                cmd.Parameters.AddWithValue("@AuditActionID", userInfo.AuditActionID);
                cmd.Parameters.AddWithValue("@ComputerID", userInfo.ComputerID);
                cmd.Parameters.AddWithValue("@UserID", userInfo.UserID);

                return (long) cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Create any AuditEntity records that are needed
        /// </summary>
        private static void CreateAuditEntityRecords(SqlConnection conn, AuditUserContext userInfo, AuditedEntityDefinition entityDefinition, long auditChangeID, List<string> auditedFields)
        {
            long entityID;

            foreach (long pk in UtilityFunctions.GetTriggerPrimaryKeys(conn, entityDefinition.PrimaryKeyColumnName))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "EXEC CreateAuditEntityRecord @AuditChangeID, @TriggerAction, @PK";

                    cmd.Parameters.AddWithValue("@AuditChangeID", auditChangeID);
                    cmd.Parameters.AddWithValue("@TriggerAction", (int) SqlContext.TriggerContext.TriggerAction);
                    cmd.Parameters.AddWithValue("@PK", pk);

                    entityID = (long) cmd.ExecuteScalar();
                }

                // We have to check the state again.  When RenvaTia sql is inserted the Audits_IsEnabled flag is turned back on - overriding a user's state
                if (userInfo.AuditState == AuditState.Enabled)
                {
                    // Look for any data changes - if no changes exist the AuditEntity record is removed
                    bool hasChanges = SaveAudits(conn, pk, auditChangeID, entityID, auditedFields, entityDefinition);


                    // We may have created a parent change record and a AuditEntity record with no data to audit.  If so, no problem. Get rid of it.
                    if (!hasChanges)
                    {
                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "DELETE FROM AuditEntity WHERE AuditEntityID = @AuditEntityID";
                            cmd.Parameters.AddWithValue("@AuditEntityID", entityID);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Retrieve the list of modified audited fields 
        /// </summary>
        private static List<string> GetModifiedAuditedFields(AuditedEntityDefinition entityDefinition)
        {
            TriggerAction currentAction = SqlContext.TriggerContext.TriggerAction;
            List<string> auditedFields = new List<string>();

            foreach (AuditedField field in entityDefinition.Fields.Select(pair => pair.Value))
            {
                // We never audit ourself
                if (field.ColumnName == AuditedField.PrimaryKeyName ||
                    field.ColumnName.StartsWith(AuditedField.PrimaryKeyPrefix) ||
                    field.DataType == 165)
                {
                    continue;
                }

                // If its not an update, we can audit it.  If it is and update, make sure its changed
                if ((currentAction != TriggerAction.Update) ||
                    SqlContext.TriggerContext.IsUpdatedColumn(field.Ordinal))
                {
                    auditedFields.Add(field.ColumnName);
                }
            }

            return auditedFields;
        }

        /// <summary>
        /// Save audits to the database
        /// </summary>
        private static bool SaveAudits(SqlConnection conn, long pk, long auditChangeID, long auditEntityID, List<string> auditedFields, AuditedEntityDefinition entityDefinition)
        {
            // Make a SQL string of all the field names; it will look like: [DateProperty];[BigText]; etc
            StringBuilder sb = new StringBuilder();
            foreach (string column in auditedFields)
            {
                if (sb.Length > 0)
                {
                    sb.Append("];[");
                }

                sb.AppendFormat("[{0}]", column);
            }

            // This does a SELECT Val1, Val2 from the correct underlying table for the given PK, for the list of fields we are auditing
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = string.Format(
                    @"SELECT {0} FROM [{1}]{2} WHERE [{1}ID] = @PK",
                    sb,
                    (SqlContext.TriggerContext.TriggerAction == TriggerAction.Delete) ? "_Deleted" : "",
                    entityDefinition.PrimaryKeyColumnName);

                cmd.Parameters.AddWithValue("@PK", pk);

                object[] valueSet;

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    valueSet = new object[reader.FieldCount];
                    reader.Read();

                    // Retrieve the row's individual values
                    reader.GetValues(valueSet);
                }

                int i = 0;
                int numChanges = 0;

                foreach (string column in auditedFields)
                {
                    AuditedField field = entityDefinition.Fields[column];

                    object value1 = valueSet[i];
                    object value2 = valueSet[i + 1];
                    i += 2;

                    // Treat DBNull as null
                    if (value1 is DBNull)
                    {
                        value1 = null;
                    }
                    if (value2 is DBNull)
                    {
                        value2 = null;
                    }

                    // Honor database evil null semantics
                    if (value1 == null && value2 == null)
                    {
                        continue;
                    }

                    // Don't audit if they are the same
                    if (value1 != null && value2 != null && value1.Equals(value2))
                    {
                        continue;
                    }

                    string value1Text = null;
                    string value2Text = null;
                    object value1Typed = null;
                    object value2Typed = null;

                    // Just store the whole value if its not text type, or its small enough
                    if (field.IsText &&
                        ((value1 != null && value1.ToString().Length > 100) ||
                        (value2 != null && value2.ToString().Length > 100)))
                    {
                        value1Text = (string)value1;
                        value2Text = (string)value2;
                    }
                    else
                    {
                        value1Typed = value1;
                        value2Typed = value2;
                    }

                    numChanges++;

                    // Save each audit change to their own record
                    using (SqlCommand cmdSaveAudit = conn.CreateCommand())
                    {
                        cmdSaveAudit.CommandText = "EXEC CreateAuditChangeDetail @AuditChangeID, @AuditEntityID, @DisplayName, @DisplayFormat, @DataType, @Value1Text, @Value2Text, @Value1, @Value2";

                        // Save the audit info
                        cmdSaveAudit.Parameters.AddWithValue("@AuditChangeID", auditChangeID);
                        cmdSaveAudit.Parameters.AddWithValue("@AuditEntityID", auditEntityID);
                        cmdSaveAudit.Parameters.AddWithValue("@DisplayName", field.DisplayName);
                        cmdSaveAudit.Parameters.AddWithValue("@DisplayFormat", field.DisplayFormat);
                        cmdSaveAudit.Parameters.AddWithValue("@DataType", field.DataType);
                        cmdSaveAudit.Parameters.AddWithValue("@Value1Text", (object)value1Text ?? DBNull.Value);
                        cmdSaveAudit.Parameters.AddWithValue("@Value2Text", (object)value2Text ?? DBNull.Value);
                        cmdSaveAudit.Parameters.AddWithValue("@Value1", value1Typed ?? DBNull.Value);
                        cmdSaveAudit.Parameters.AddWithValue("@Value2", value2Typed ?? DBNull.Value);

                        cmdSaveAudit.ExecuteNonQuery();
                    }
                }

                // If there was at least one data change, there are audits that need to be retained - keep it
                return numChanges > 0;
            }
        }

        /// <summary>
        /// Return the audited entity definition for the given table.  The map of all audited entities is loaded the first time
        /// it is needed and then cached for all later calls.
        /// </summary>
        private static AuditedEntityDefinition RetrieveAuditMapping(SqlConnection conn, string tableName)
        {
            // See if its been initialized already
            if (auditedEntityMap == null)
            {
                Dictionary<string, AuditedEntityDefinition> auditMapWork = new Dictionary<string, AuditedEntityDefinition>();

                SqlDataAdapter adapter = new SqlDataAdapter(
                    @"
                    SELECT EntityType, EntityName FROM AuditedEntity

                       SELECT af.AuditedFieldID, af.FieldName, ae.EntityName, af.DataType, af.DisplayFormat, af.DisplayName
	                        FROM AuditedField af 
	                        JOIN AuditedEntity ae on ae.AuditedEntityID = af.AuditedEntityID
                                  ORDER BY [FieldName]", conn);

                DataTable result = new DataTable();
                adapter.Fill(result);

                // Build the classes that define our interpretation of the audit mapping in the database.  It basically gives us our static definitionas to when we audit,
                // what data types the table columns are so we can compare values properly, etc.
                foreach (DataRow row in result.Rows.Cast<DataRow>())
                {
                    AuditedEntityDefinition current = new AuditedEntityDefinition();
                    current.EntityID = Convert.ToInt64(row[0]);
                    current.EntityName = (string)row[1];

                    // Read in whats in the table
                    PopulateAuditColumns(conn, current);

                    // Lookup the PK
                    current.PrimaryKeyColumnName = current.Fields.Where(pair => pair.Value.Ordinal == 0).Single().Value.ColumnName;

                    // Lookup to the hashtable
                    auditMapWork[current.EntityName] = current;
                }

                // No big deal if two threads both do this - we just discard the extra copy
                Interlocked.CompareExchange(ref auditedEntityMap, auditMapWork, null);
            }

            return auditedEntityMap[tableName];
        }

        /// <summary>
        /// Processes columns for the given table and adds it to the audit mapping
        /// </summary>
        private static void PopulateAuditColumns(SqlConnection conn, AuditedEntityDefinition definition)
        {
            // Load up the column names, and their ordinal position
            Dictionary<string, int> columnMap = UtilityFunctions.GetColumnNameOrdinalMap(conn, definition.EntityName);

            // Look for any fields that have specific information on them to affect how we audit
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT FieldName, DataType, DisplayFormat, DisplayName FROM AuditedField WHERE AuditedEntityID = @AuditedEntityID";
                cmd.Parameters.AddWithValue("@AuditedEntityID", definition.EntityID);

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int columnID = (int)reader[0];
                        string columnName = (string)reader[1];
                        byte dataType = (byte)reader[2];
                        object displayFlags = reader[3];
                        object displayName = reader[4];
                        bool isDateTime = reader[5] != null && !(reader[5] is DBNull);

                        // See if this column represents an aggregate. If so, audit it.
                        if ((displayFlags == null || displayFlags is DBNull))
                        {
                            // If its an aggregate DateTimeProperty (like CreatedDate), or its a primary key, we audit by default
                            if ((columnName == definition.EntityName + "ID") || isDateTime)
                            {
                                displayFlags = 1;
                            }
                            else
                            {
                                displayFlags = 0;
                            }
                        }

                        if (displayName == null || displayName is DBNull)
                        {
                            displayName = columnName;
                        }

                        // Add the column to the list of audited columns, with its details
                        definition.Fields[columnName] = new AuditedField
                        {
                            ColumnID = columnID,
                            ColumnName = columnName,
                            Ordinal = columnMap[columnName],
                            DataType = dataType,
                            DisplayFormat = Convert.ToByte(displayFlags),
                            DisplayName = (string) displayName
                        };
                    }
                }
            }
        }
    }
}
