using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Calculates how the space of the database is used
    /// </summary>
    public static class DatabaseSizes
    {
        /// <summary>
        /// Entity types whose tables make up the log
        /// </summary>
        private static List<EntityType> logEntities = new List<EntityType>
        {
            EntityType.AuditEntity,
            EntityType.AuditChangeEntity,
            EntityType.AuditChangeDetailEntity
        };

        /// <summary>
        /// Entity types whose tables are counted as index size
        /// </summary>
        private static List<EntityType> indexEntities = new List<EntityType>
        {
            EntityType.ConfigurationEntity,
            EntityType.ComputerEntity
        };

        /// <summary>
        /// Entity types whose tables are counted as statistics size
        /// </summary>
        private static List<EntityType> statisticsEntities = new List<EntityType>
        {
            EntityType.DownloadEntity,
            EntityType.DownloadDetailEntity
        };

        /// <summary>
        /// Entity types whose tables are counted as file stream size
        /// </summary>
        private static List<EntityType> fileStreamEntities = new List<EntityType>
        {
            EntityType.PrintResultEntity
        };

        /// <summary>
        /// Lazy list of entity types
        /// </summary>
        private static Lazy<List<EntityType>> entityTypes = new Lazy<List<EntityType>>(() => Enum.GetValues(typeof(EntityType))
                .OfType<EntityType>()
                .Where(IsCountedEntityType).ToList());

        /// <summary>
        /// Entity types whose tables are counted as large object size
        /// </summary>
        private static List<EntityType> largeObjectEntities = new List<EntityType>
        {
            EntityType.TemplateEntity
        };

        /// <summary>
        /// Returns the space (in bytes) left before the database reaches its size limit, or -1 if there is no limit
        /// </summary>
        public static long AvailableDatabaseSpace
        {
            get
            {
                int limit = DatabaseSizeLimitGb;
                if (limit > 0)
                {
                    return limit * 1073741824L - GetTableSizeBytes();
                }

                return -1;
            }
        }

        /// <summary>
        /// Returns the maximum database size (in GB) based on database edition, or -1 if there is no limit
        /// </summary>
        public static int DatabaseSizeLimitGb
        {
            get
            {
                if (IsExpressEdition)
                {
                    Version version = ConnectionManager3.GetActiveInstance().GetServerVersion();
                    return (version >= new Version(10, 5) ? 10 : 4);
                }

                return -1;
            }
        }

        /// <summary>
        /// Whether the entity type's table is counted with the entity tables
        /// </summary>
        private static bool IsCountedEntityType(EntityType type)
        {
            string name = type.ToString();

            return name.EndsWith(EntityType.OrderEntity.ToString()) ||
                name.EndsWith(EntityType.OrderItemEntity.ToString()) ||
                name.EndsWith(EntityType.OrderSearchEntity.ToString()) ||
                type == EntityType.OrderItemAttributeEntity || type == EntityType.OrderChargeEntity ||
                type == EntityType.OrderPaymentDetailEntity || type == EntityType.CustomerEntity;
        }

        /// <summary>
        /// Whether the database server is an edition with a size limit
        /// </summary>
        private static bool IsExpressEdition
        {
            get
            {
                using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    DbCommand command = DbCommandHelper.CreateCommand(connection);
                    command.CommandText = "";

                    return DbCommandHelper.ExecuteScalarCommand(command).ToString().Contains("");
                }
            }
        }

        /// <summary>
        /// Returns the space that is not accounted for by any of the other categories
        /// </summary>
        public static async Task<long> GetUnaccountedSpaceAsync()
        {
            long space = GetTableSizeBytes();

            space -= await GetEntityTablesSizeAsync();
            space -= await GetLogSizeAsync();
            space -= await GetStatisticsSizeAsync();
            space -= await GetFileStreamSizeAsync();
            space -= await GetSearchIndexSizeAsync();
            space -= await GetLargeObjectSizeAsync();
            space -= await GetIndexSizeAsync();

            return space;
        }

        /// <summary>
        /// Returns the size of the order and customer tables
        /// </summary>
        public static async Task<long> GetEntityTablesSizeAsync()
        {
            return await SumEntitySizesAsync(entityTypes);
        }

        /// <summary>
        /// Returns the size of the index tables
        /// </summary>
        public static async Task<long> GetIndexSizeAsync()
        {
            return await GetTableSizeAsync(indexEntities);
        }

        /// <summary>
        /// Returns the size of the log tables
        /// </summary>
        public static async Task<long> GetLogSizeAsync()
        {
            return await GetTableSizeAsync(logEntities);
        }

        /// <summary>
        /// Returns the size of the large object tables
        /// </summary>
        public static async Task<long> GetLargeObjectSizeAsync()
        {
            return await GetTableSizeAsync(largeObjectEntities);
        }

        /// <summary>
        /// Get the size in bytes of the specified table, or of the whole database if none is given
        /// </summary>
        public static long GetTableSizeBytes(string tableName = "")
        {
            if (StringUtility.IsNullOrWhiteSpace(tableName))
            {
                tableName = ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName;
            }

            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                string query = "SELECT reserved FROM sys.dm_db_partition_stats WHERE OBJECT_NAME(OBJECT_ID)= '";
                query += tableName.Replace("'", "''") + "'";

                return (long) DbCommandHelper.ExecuteScalar(connection, query) * 1024L;
            }
        }

        /// <summary>
        /// Returns the total size of the tables of the lazily loaded entity types
        /// </summary>
        private static async Task<long> SumEntitySizesAsync(Lazy<List<EntityType>> types)
        {
            return await GetTableSizeAsync(types.Value);
        }

        /// <summary>
        /// Returns the total size in bytes of the tables of the given entity types
        /// </summary>
        private static async Task<long> GetTableSizeAsync(List<EntityType> types)
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                long total = 0;

                foreach (string tableName in types.Select(DataConnection2.GetTableName))
                {
                    DbCommand command = DbCommandHelper.CreateCommand(connection);
                    command.CommandText = string.Format("sp_spaceused'EntityType'", tableName);

                    using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(command))
                    {
                        await reader.ReadAsync();
                        total += 1024L * Convert.ToInt64(reader[""].ToString().Split(' ')[0]);
                    }
                }

                return total;
            }
        }

        /// <summary>
        /// Returns the size used by statistics
        /// </summary>
        public static async Task<long> GetStatisticsSizeAsync()
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbCommand command = DbCommandHelper.CreateCommand(connection);
                command.CommandText = "";

                using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(command))
                {
                    await reader.ReadAsync();

                    long size = await GetTableSizeAsync(statisticsEntities);
                    if (!reader.IsDBNull(0))
                    {
                        size += reader.GetInt64(0);
                    }

                    return size;
                }
            }
        }

        /// <summary>
        /// Returns the size used by file streams
        /// </summary>
        public static async Task<long> GetFileStreamSizeAsync()
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                DbCommand command = DbCommandHelper.CreateCommand(connection);
                command.CommandText = "";

                using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(command))
                {
                    await reader.ReadAsync();

                    long size = await GetTableSizeAsync(fileStreamEntities);
                    if (!reader.IsDBNull(0))
                    {
                        size += reader.GetInt64(0);
                    }

                    return size;
                }
            }
        }

        /// <summary>
        /// Returns the size used by the search index
        /// </summary>
        public static async Task<long> GetSearchIndexSizeAsync()
        {
            long total = 0;

            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                string query = "";

                foreach (string part in new[] { "", "", "", "", "" })
                {
                    total += await GetSpaceUsedAsync(connection, query + part);
                }
            }

            return total;
        }

        /// <summary>
        /// Gets the size returned by the given query
        /// </summary>
        private static async Task<long> GetSpaceUsedAsync(DbConnection connection, string query)
        {
            DbCommand command = DbCommandHelper.CreateCommand(connection);
            command.CommandText = query;

            using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(command))
            {
                await reader.ReadAsync();
                if (!reader.IsDBNull(0))
                {
                    return reader.GetInt64(0);
                }
                return 0;
            }
        }
    }
}
