using System;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Data
{
    /// <summary>The program-wide configuration row saved and read back (PostgreSQL on 127.0.0.1).</summary>
    public class ConfigurationSaveTests
    {
        // A saved change is what the next read (fresh, or through a caller's adapter) gives
        [Fact]
        public void SavedConfigurationIsReadBack()
        {
            DataConnection2.GetDefault().CreateSchema();
            ConfigurationEntity configuration = ConfigurationRow();

            int method = configuration.LogOnMethod == 1 ? 0 : 1;
            configuration.LogOnMethod = method;
            DataInitializer.SaveConfiguration(configuration);

            Assert.Equal(method, DataInitializer.GetSettings().LogOnMethod);
            using (DataConnection2 adapter = new DataConnection2())
            {
                Assert.Equal(method, DataInitializer.FetchSettings(() => adapter).LogOnMethod);
            }
        }

        // The telemetry tells of the settings as they are saved
        [Fact]
        public void TelemetryReportsSavedSettings()
        {
            DataConnection2.GetDefault().CreateSchema();
            ConfigurationEntity configuration = ConfigurationRow();

            configuration.AuditEnabled = !configuration.AuditEnabled;
            DataInitializer.SaveConfiguration(configuration);

            Assert.Equal(configuration.AuditEnabled.ToString(), DataInitializer.GetTelemetryProperties()["Configuration.AuditEnabled"]);
        }
    }
}
