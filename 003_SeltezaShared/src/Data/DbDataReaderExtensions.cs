using System;
using System.Data.Common;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Extensions methods for the DbDataReader class
    /// </summary>
    public static class DbDataReaderExtensions
    {
        /// <summary>
        /// Get the nullable datetime value for the specified column
        /// </summary>
        public static DateTime? GetNullableDateTime(this DbDataReader reader, int ordinal) =>
            reader.IsDBNull(ordinal) ? null : (DateTime?) reader.GetDateTime(ordinal);
    }
}
