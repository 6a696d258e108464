using System;
using System.Data.Common;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data
{
    /// <summary>
    /// The program's persisted settings: the one configuration row of the database, read once and kept as a read-only
    /// view for readers, re-read after each change; and what the database and this process say about them
    /// </summary>
    public class DataSource2 : SettingsProvider, IDatabaseUpgradeChecker
    {
        static readonly object syncLock = new object();
        static IConfigurationEntity configuration;

        /// <summary>
        /// Change the configuration row and save it; readers see the change from now on
        /// </summary>
        public void UpdateConfiguration(Action<ConfigurationEntity> update)
        {
            ConfigurationEntity entity = DataInitializer.GetSettings();
            update(entity);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(entity, true);
            }

            lock (syncLock)
            {
                configuration = entity.AsReadOnly();
            }
        }

        /// <summary>
        /// The configuration, read from the database on first use
        /// </summary>
        public IConfigurationEntity GetConfiguration()
        {
            lock (syncLock)
            {
                if (configuration != null)
                {
                    return configuration;
                }
            }

            Initialize();

            lock (syncLock)
            {
                return configuration;
            }
        }

        /// <summary>
        /// The stored (encrypted) license key of the given source
        /// </summary>
        public string GetLicenseKeyFor(LicenseSource source) =>
            source == LicenseSource.Legacy ? GetConfiguration().LegacyCustomerKey : GetConfiguration().CustomerKey;

        /// <summary>
        /// Read the configuration anew from the database
        /// </summary>
        public void Initialize()
        {
            IConfigurationEntity settings = DataInitializer.GetSettings().AsReadOnly();

            lock (syncLock)
            {
                configuration = settings;
            }
        }

        /// <summary>
        /// The runtime this process runs actions in: the user interface when a user works in it, else the background
        /// (sequential) runtime of the service
        /// </summary>
        public ActionQueueType GetActionRuntime() =>
            Environment.UserInteractive ? ActionQueueType.UserInterface : ActionQueueType.Sequential;

        /// <summary>
        /// Whether the configuration has been read
        /// </summary>
        public bool IsInitialized()
        {
            lock (syncLock)
            {
                return configuration != null;
            }
        }

        /// <summary>
        /// Whether the database the connection points at holds the program's configuration row
        /// </summary>
        public bool ValidateConnection(DbConnection connection)
        {
            using (DataConnection2 adapter = new DataConnection2(connection))
            {
                return adapter.FetchEntity(new ConfigurationEntity(true));
            }
        }

        /// <summary>
        /// Whether the database's schema is older than the one this program needs
        /// </summary>
        public bool NeedsUpgrade() => VersionInfo.IsUpgradeRequired();

        /// <summary>
        /// The same check under IDatabaseUpgradeChecker's name (SecurityProvider's ciphers ask it)
        /// </summary>
        public bool RequiresUpgrade() => NeedsUpgrade();

        /// <summary>
        /// A local time as the database keeps its times (UTC)
        /// </summary>
        public DateTime ConvertTimestamp(DateTime dateTime) => dateTime.ToUniversalTime();
    }
}
