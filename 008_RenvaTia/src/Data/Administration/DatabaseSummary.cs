/*
 * Reads what the setup shows of one database by temporarily switching a shared server connection
 * onto it. The code first checks that a SchemaVersion table exists and holds a Schema row. If
 * either is missing, the item keeps only its name and the Invalid status. Otherwise it parses the
 * version, marks the item OK and fills in the latest audit user and time and the latest order from
 * two TOP 1 queries. A finally block always switches the connection back.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using Selteza.Shared.Data;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// What the database setup shows of a database on a server: its schema version, who used it last and its last order
    /// </summary>
    public static class DatabaseSummary
    {
        /// <summary>
        /// Read the summary of the named database through the server connection (which is left on the database it was on)
        /// </summary>
        public static async Task<RecordItem> Create(string databaseName, DbConnection connection)
        {
            RecordItem item = new RecordItem { Name = databaseName, Status = DatabaseStatus.Invalid };
            // The name is captured before the switch so the finally block can restore it.
            string originalDatabase = connection.Database;

            try
            {
                connection.ChangeDatabase(databaseName);

                // A result of zero means the table is absent, so the item is returned with Status
                // Invalid and no other fields set.
                if (Convert.ToInt32(await ScalarAsync(connection, "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = 'SchemaVersion'").ConfigureAwait(false)) == 0)
                {
                    return item;
                }

                object version = await ScalarAsync(connection, "SELECT Version FROM SchemaVersion WHERE Name = 'Schema'").ConfigureAwait(false);
                // A null result means no Schema row was found, while DBNull means the row exists
                // but its Version is NULL.
                if (version == null || version is DBNull)
                {
                    return item;
                }

                // Text such as "1.2.3" parses to Version 1.2.3. Text that does not parse throws,
                // and the finally block still restores the database.
                item.SchemaVersion = new Version(version.ToString());
                item.Status = DatabaseStatus.OK;

                using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(DbCommandHelper.CreateCommandWithText(connection,
                    "SELECT TOP 1 u.Username, a.Date FROM Audit a INNER JOIN [User] u ON u.UserID = a.UserID ORDER BY a.Date DESC")).ConfigureAwait(false))
                {
                    // With no audit rows, LastUsedBy stays null and LastUsedOn stays at
                    // default(DateTime), yet Status remains OK.
                    if (reader.Read())
                    {
                        item.LastUsedBy = reader.GetString(0);
                        item.LastUsedOn = reader.GetDateTime(1);
                    }
                }

                using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(DbCommandHelper.CreateCommandWithText(connection,
                    "SELECT TOP 1 OrderNumberComplete, OrderDate FROM [Order] ORDER BY OrderDate DESC")).ConfigureAwait(false))
                {
                    if (reader.Read())
                    {
                        // Convert.ToString accepts a value of any column type, and a DBNull value
                        // becomes an empty string.
                        item.LastOrderNumber = Convert.ToString(reader.GetValue(0));
                        item.LastOrderDate = reader.GetDateTime(1);
                    }
                }

                return item;
            }
            finally
            {
                // This runs on the early returns and on exceptions alike, so the caller's
                // connection is never left on the inspected database.
                connection.ChangeDatabase(originalDatabase);
            }
        }

        /// <summary>
        /// The first value the query returns
        /// </summary>
        private static Task<object> ScalarAsync(DbConnection connection, string query) =>
            DbCommandHelper.CreateCommandWithText(connection, query).ExecuteScalarAsync();
    }
}
