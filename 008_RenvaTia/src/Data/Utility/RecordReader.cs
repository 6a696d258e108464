using System;
using System.Collections.Generic;
using System.Data.Common;
using Selteza.Shared.Data;
using log4net;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// A record read from the database
    /// </summary>
    public class DatabaseRecord
    {
        int row;
        string tableName;
        long rowIdentifier;
        long? newRowIdentifier;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseRecord(int row, string tableName, long rowIdentifier, long? newRowIdentifier)
        {
            this.row = row;
            this.tableName = tableName;
            this.newRowIdentifier = newRowIdentifier;
            this.rowIdentifier = rowIdentifier;
        }

        /// <summary>
        /// Access to the id
        /// </summary>
        public int Id => row;

        /// <summary>
        /// Access to the name
        /// </summary>
        public string Name => tableName;

        /// <summary>
        /// Access to the value
        /// </summary>
        public long Value => rowIdentifier;

        /// <summary>
        /// Access to the optional extra value
        /// </summary>
        public long? ExtraValue => newRowIdentifier;
    }

    /// <summary>
    /// Reads records from the database
    /// </summary>
    public static class RecordReader
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RecordReader));

        /// <summary>
        /// Read the records using the given connection
        /// </summary>
        public static List<DatabaseRecord> ReadRecords(DbConnection connection)
        {
            List<DatabaseRecord> records = new List<DatabaseRecord>();

            DbCommand command = DbCommandHelper.CreateCommand(connection);
            command.CommandText = "";

            using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(command))
            {
                while (reader.Read())
                {
                    object extraValue = reader.GetValue(3);

                    records.Add(new DatabaseRecord(
                        reader.GetInt32(0),
                        reader.GetString(1),
                        Convert.ToInt64(reader.GetValue(2)),
                        extraValue is DBNull ? (long?) null : Convert.ToInt64(extraValue)));
                }
            }

            return records;
        }
    }
}
