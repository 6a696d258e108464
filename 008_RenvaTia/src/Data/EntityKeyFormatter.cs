namespace RenvaTia.Data
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Text;
    using System.Text.RegularExpressions;
    using Selteza.Shared;
    using Selteza.Shared.Data;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Connection;
    using RenvaTia.Data.Model;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.SqlServer.Common.Data;

    /// <summary>
    /// Utility methods against the ObjectMark table
    /// </summary>
    public static partial class EntityKeyFormatter
    {
        static Regex recognizer;

        /// <summary>
        /// Marks a new relation
        /// </summary>
        public static long InsertRecord(long sourceEntityID, string sourceEntityField, long objectEntityID)
        {
            return InsertRecordWithText(sourceEntityID, sourceEntityField, objectEntityID, null);
        }

        /// <summary>
        /// Marks a new relation
        /// </summary>
        public static long InsertRecordWithText(long sourceEntityID, string sourceEntityField, long objectEntityID, string relatedField)
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                return SqlEntityWriter.Mark(sourceEntityID, sourceEntityField, objectEntityID, relatedField, con);
            }
        }

        /// <summary>
        /// Resets a specific mark for the given related ID
        /// </summary>
        public static void UpdateRecord(long objectEntityID, string sourceEntityField)
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                SqlEntityWriter.ResetMark(objectEntityID, sourceEntityField, con);
            }
        }

        /// <summary>
        /// Removed all marks for the given entity with the given ID
        /// </summary>
        public static void RemoveRecord(long entityID)
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                SqlEntityWriter.Reset(entityID, con);
            }
        }

        /// <summary>
        /// Removed all marks for the given entity and its related entities
        /// </summary>
        public static void ArchiveRecord(long entityID)
        {
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                SqlEntityWriter.ResetAll(entityID, con);
            }
        }

        /// <summary>
        /// Translate separate token values of entityid and name into "Name - Entity ID" strings
        /// </summary>
        [ActionTiming]
        public static List<string> ResolveReferences(List<long> objectKeys)
        {
            if (objectKeys.Count == 0)
            {
                return new List<string>();
            }

            List<string> names = new List<string>();

            // Have to exec as this is in the base db
            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbCommand cmd = DbCommandHelper.CreateCommand(con);
                cmd.CommandText = string.Format("EXEC sproc_GetObjectMarkName @objectKeys='{0}'", BuildObjectIDTable(objectKeys));
                using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(cmd))
                {
                    while (reader.Read())
                    {
                        names.Add((string)reader[0]);
                    }
                }
            }

            List<string> results = new List<string>();

            foreach (string name in names)
            {
                string result = name;

                foreach (Match match in recognizer.Matches(name))
                {
                    if (long.TryParse(match.Groups["objectID"].Value, out long objectID))
                    {
                        string objectName = nameFor;

                        // If it's the user table, fetch it directly to get the name
                        if (EntityCollectionHelper.ResolveEntityType(objectID) == EntityType.UserEntity)
                        {
                            UserEntity user = new UserEntity(objectID);
                            DataConnection2.Default.FetchEntity(user);
                            if (user.Fields.State == EntityState.Fetched)
                            {
                                objectName = user.Username;
                            }
                        }
                        else
                        {
                            // Fetch the label of the object
                            objectName = EntityLookup.GetEntityLabel(objectID).GetLabel();
                        }

                        result = result.Replace(match.Value, objectName);
                    }
                }

                if (result.Trim().Length > 0)
                {
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Builds a selectable list of Object IDs using a numbers table with values from the provided list
        /// </summary>
        private static StringBuilder BuildObjectIDTable(List<long> objectKeys)
        {
            StringBuilder values = new StringBuilder();

            foreach (long key in objectKeys)
            {
                if (values.Length > 0)
                {
                    values.Append(" UNION ");
                }

                values.AppendFormat("SELECT {0} AS ObjectID", key);
            }

            return values;
        }

        /// <summary>
        /// Static constructor - precompilation of regex object
        /// </summary>
        static EntityKeyFormatter()
        {
            recognizer = new Regex(recognizerPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
        }
    }
}
