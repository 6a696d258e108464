namespace RenvaTia.Data
{
    using System;
    using System.Threading;
    using Selteza.Shared.Utility;
    using RenvaTia.ApplicationCore;
    using RenvaTia.ApplicationCore.ExecutionMode;
    using RenvaTia.Data.Connection;
    using RenvaTia.Data.Model;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.Templates;

    /// <summary>
    /// Class for handling the SystemData singleton
    /// </summary>
    public class DatabaseMaintenance : ApplicationComponent, IApplicationLifecycle
    {
        static SystemDataEntity systemData;
        static bool systemDataStale;

        /// <summary>
        /// Loads the SystemData entity.
        /// </summary>
        public void HandleMode(ExecutionModeEvent executionModeEvent)
        {
            systemData = new SystemDataEntity(true);
            DataConnection2.Default.FetchEntity(systemData);

            systemDataStale = false;
        }

        /// <summary>
        /// Marks the cached SystemData entity as stale.
        /// </summary>
        public void Initialize()
        {
            systemDataStale = true;
        }

        /// <summary>
        /// Get the SystemData entity - this should only be used if access to a configuration setting is needed outside of the Configuration Wrappers.
        /// Writes to the configuration should always use the configuration wrappers as it ensures that all data written is valid.
        /// </summary>
        public static SystemDataEntity GetSystemData()
        {
            if (systemDataStale)
            {
                DataConnection2.Default.FetchEntity(systemData);

                systemDataStale = false;
            }

            return EntityCollectionHelper.Clone(systemData);
        }

        /// <summary>
        /// Saves the SystemData entity
        /// </summary>
        public static void SaveSystemData(SystemDataEntity systemData)
        {
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SaveEntity(systemData);

                Interlocked.Exchange(ref DatabaseMaintenance.systemData, EntityCollectionHelper.Clone(systemData));
            }

            systemDataStale = false;
        }

        /// <summary>
        /// Creates the SystemData entity - this should only be used for testing puproses
        /// </summary>
        public static void CreateSystemData(DataConnection2 sqlAdapter)
        {
            SystemDataEntity systemData = new SystemDataEntity();
            systemData.SystemDataID = true;
            systemData.DatabaseID = Guid.NewGuid();
            systemData.DateFiltersLastUpdate = DateTime.Now.Date;
            systemData.TemplateVersion = EnumDescriptions.GetApiValue(TemplateXmlMigrator.TemplateSchemaVersion.SchemaVersion4);

            sqlAdapter.SaveEntity(systemData);
        }
    }
}
