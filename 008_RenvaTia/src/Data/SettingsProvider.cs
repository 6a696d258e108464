using System;
using System.Data.Common;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data
{
    /// <summary>
    /// Service for managing persisted settings
    /// </summary>
    public interface SettingsProvider
    {
        /// <summary>
        /// Update the configuration datastore.
        /// </summary>
        void UpdateConfiguration(Action<ConfigurationEntity> update);

        /// <summary>
        /// Get the current configuration
        /// </summary>
        IConfigurationEntity GetConfiguration();

        /// <summary>
        /// Get the license key for the given source
        /// </summary>
        string GetLicenseKeyFor(LicenseSource source);

        /// <summary>
        /// Initialize the settings
        /// </summary>
        void Initialize();

        /// <summary>
        /// Gets the action runtime
        /// </summary>
        ActionQueueType GetActionRuntime();

        /// <summary>
        /// Gets whether the settings are initialized
        /// </summary>
        bool IsInitialized();

        /// <summary>
        /// Validates the given connection
        /// </summary>
        /// <param name="connection"></param>
        bool ValidateConnection(DbConnection connection);

        /// <summary>
        /// Gets whether an upgrade is needed
        /// </summary>
        bool NeedsUpgrade();

        /// <summary>
        /// Converts the given timestamp
        /// </summary>
        /// <param name="dateTime">Time to Convert</param>
        DateTime ConvertTimestamp(DateTime dateTime);
    }
}
