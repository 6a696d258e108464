using System;
using System.Collections.Generic;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data
{
    /// <summary>
    /// Reading and saving the configuration through the callers' adapters
    /// </summary>
    public static partial class DataInitializer
    {
        /// <summary>
        /// The refresh pass asks every cache to pick up database changes: the configuration is read afresh on each
        /// request (GetSettings), so nothing is held here to refresh
        /// </summary>
        public static void CheckForChangesNeeded()
        {
        }

        /// <summary>
        /// The configuration as it stands in the database, read through the given adapter (a new row if the database
        /// holds none)
        /// </summary>
        public static ConfigurationEntity FetchSettings(Func<DataConnection> getAdapter)
        {
            ConfigurationEntity configuration = new ConfigurationEntity(true);

            return getAdapter().FetchEntity(configuration) ? configuration : new ConfigurationEntity(true);
        }

        /// <summary>
        /// Create the configuration row of a new database (the program's defaults) through the seeder's adapter
        /// </summary>
        public static void CreateConfiguration(DataConnection2 adapter)
        {
            adapter.SaveEntity(new ConfigurationEntity(true));
        }

        /// <summary>
        /// Save the configuration's changes to the database
        /// </summary>
        public static void SaveConfiguration(ConfigurationEntity configuration)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(configuration);
            }
        }

        /// <summary>
        /// The program-wide settings the telemetry tells of
        /// </summary>
        public static IDictionary<string, string> GetTelemetryProperties()
        {
            ConfigurationEntity configuration = GetSettings();

            return new Dictionary<string, string>
            {
                { "Configuration.LogOnMethod", configuration.LogOnMethod.ToString() },
                { "Configuration.AuditEnabled", configuration.AuditEnabled.ToString() },
                { "Configuration.AddressCasing", configuration.AddressCasing.ToString() },
                { "Configuration.UseParallelActionQueue", configuration.UseParallelActionQueue.ToString() }
            };
        }
    }
}
