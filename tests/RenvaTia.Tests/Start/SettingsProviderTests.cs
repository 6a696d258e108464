/*
 * Checks SettingsProvider as implemented by DataSource2. UpdateConfiguration applies a change to
 * the stored configuration, and Initialize then reports the provider as initialized.
 * GetLicenseKeyFor returns the customer key for web registration and the legacy customer key for
 * the legacy source. The keys held before the test are read first and written back at the end, so
 * the shared database keeps its values.
 */
using System.Data.Common;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.DatabaseSpecific;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>The program's persisted settings (the SettingsProvider the container hands out) against PostgreSQL on 127.0.0.1.</summary>
    public class SettingsProviderTests
    {
        [Fact]
        public void AChangedConfigurationIsSavedAndItsLicenseKeysAreReadBySource()
        {
            DataConnection2.GetDefault().CreateSchema();
            SettingsProvider settings = new DataSource2();
            string web = settings.GetConfiguration().CustomerKey, legacy = settings.GetConfiguration().LegacyCustomerKey;

            settings.UpdateConfiguration(c => { c.CustomerKey = "web-key"; c.LegacyCustomerKey = "legacy-key"; });
            settings.Initialize();

            Assert.True(settings.IsInitialized());
            Assert.Equal("web-key", settings.GetLicenseKeyFor(LicenseSource.WebRegistration));
            Assert.Equal("legacy-key", settings.GetLicenseKeyFor(LicenseSource.Legacy));
            using (DbConnection connection = DataAccessAdapter.CreateConnection(DataAccessAdapter.DefaultConnectionString))
            {
                // ValidateConnection must accept a connection built from the default connection
                // string.
                Assert.True(settings.ValidateConnection(connection));
            }

            settings.UpdateConfiguration(c => { c.CustomerKey = web; c.LegacyCustomerKey = legacy; });
        }
    }
}
