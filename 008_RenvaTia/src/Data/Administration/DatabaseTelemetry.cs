using System.Collections.Generic;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// What the telemetry tells of the size of the program's database
    /// </summary>
    public static class DatabaseTelemetry
    {
        /// <summary>
        /// The database's size, its edition's size limit and the space left before it
        /// </summary>
        public static IDictionary<string, string> GetProperties() =>
            new Dictionary<string, string>
            {
                { "Database.SizeBytes", DatabaseSizes.GetTableSizeBytes().ToString() },
                { "Database.SizeLimitGb", DatabaseSizes.DatabaseSizeLimitGb.ToString() },
                { "Database.AvailableBytes", DatabaseSizes.AvailableDatabaseSpace.ToString() }
            };
    }
}
