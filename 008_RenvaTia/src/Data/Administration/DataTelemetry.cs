using System.Collections.Generic;
using System.Data.Common;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// What the telemetry tells of the amount of data in the program's database
    /// </summary>
    public static class DataTelemetry
    {
        // The tables whose rows are counted
        static readonly string[] tables = { "Store", "Order", "Customer", "Shipment", "User" };

        /// <summary>
        /// The number of stores, orders, customers, shipments and users
        /// </summary>
        public static IDictionary<string, string> GetProperties()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                foreach (string table in tables)
                {
                    properties.Add("Data." + table + "Count", DbCommandHelper.ExecuteScalar(con, "SELECT COUNT(*) FROM [" + table + "]").ToString());
                }
            }

            return properties;
        }
    }
}
