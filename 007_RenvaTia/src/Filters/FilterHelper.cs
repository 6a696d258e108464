using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Transactions;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Filters
{
    /// <summary>
    /// Helper methods for working with filters
    /// </summary>
    public static partial class FilterHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FilterHelper));

        private static Dictionary<FilterHelper.FilterImageType, Image> imageCache = new Dictionary<FilterHelper.FilterImageType, Image>();

        /// <summary>
        /// Indicates if the filter is used by more than one node
        /// </summary>
        public static bool HasMultipleNodes(FilterEntity filter)
        {
            // Counts every node using the filter, so a filter with exactly one node returns false.
            return GetNodesUsingFilter(filter).Count > 1;
        }

        /// <summary>
        /// Check the database for filter changes, waiting no longer than the given timeout
        /// </summary>
        public static bool CheckForChanges(TimeSpan timeout)
        {
            byte[] timestamp;

            // Suppressing the ambient transaction lets the timestamp read run on its own
            // connection, outside any transaction the caller has open.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                using (SqlConnection con = SqlSession.Current.OpenConnection())
                {
                    timestamp = (byte[]) SqlCommandProvider.ExecuteScalar(con, StringDecoder.Decode("ᒼᒮᒵᒮᒬᒽᒉᒩᒩᒭᒫᒽᒼ"));
                }
            }

            // The timestamp read here becomes the baseline that the overload compares against.
            return CheckForChanges(timeout, timestamp);
        }
    }
}
