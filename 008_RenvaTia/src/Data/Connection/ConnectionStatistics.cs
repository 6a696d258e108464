/*
 * Runs one SQL query on a SqlConnection and turns the first row of the result into a dictionary of
 * metric strings. The query text is resolved once through ResourceLookup.CreateTimeout.
 * ReadStatistics runs that query, reads twelve columns by position and stores the text of each
 * value. Any exception is swallowed, so callers get whatever was collected before the failure,
 * which may be nothing.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Selteza.Shared.Threading;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// SQL Server Performance Counters Extension methods
    /// </summary>
    public static class ConnectionStatistics
    {
        /// <summary>
        /// Set once by the static initializer and used by every call as the command text.
        /// </summary>
        static readonly string query = ResourceLookup.CreateTimeout("query_2", 7);

        /// <summary>
        /// Gets the metrics.
        /// </summary>
        /// <param name="sqlConnection">The sql connection.</param>
        /// <returns>SQL Server performance metrics</returns>
        public static Dictionary<string, string> ReadStatistics(this SqlConnection sqlConnection)
        {
            Dictionary<string, string> metrics = new Dictionary<string, string>();
#pragma warning disable CA1031 // Do not catch general exception types
            // The connection must already be open, or ExecuteReader throws and the empty
            // dictionary is returned.
            try
            {
                SqlCommand commandPerf = sqlConnection.CreateCommand();
                commandPerf.CommandText = query;
                using (SqlDataReader readerPerf = commandPerf.ExecuteReader())
                {
                    // Only the first row is read, and an empty result leaves the dictionary empty.
                    if (readerPerf.Read())
                    {
                        // Columns are read by ordinal, so the query's column order and types must
                        // match these calls. GetInt64 and GetDouble throw on any other type, which
                        // ends the fill at that column.
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(0).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(1).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(2).ToString());
                        // Double values are formatted with the current culture.
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetDouble(3).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetDouble(4).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetDouble(5).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(6).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(7).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetDouble(8).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetDouble(9).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(10).ToString());
                        metrics.Add(ResourceLookup.CreateTimeout("DIW9vFJ08E2NvTj9qvUVdA==", 3), readerPerf.GetInt64(11).ToString());
                    }
                }
            }
            catch
            {
            }
#pragma warning restore CA1031 // Do not catch general exception types
            // Returned in every case, including after a caught exception.
            return metrics;
        }
    }
}
