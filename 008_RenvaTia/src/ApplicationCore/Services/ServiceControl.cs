using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using System.Linq;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Utility;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Class for managing and monitoring the RenvaTia service.
    /// </summary>
    public static class ServiceControl
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(ServiceControl));

        /// <summary>
        /// All service statuses by computer
        /// </summary>
        private static EntityCache<ServiceStatusEntity> serviceStatuses;

        /// <summary>
        /// Flag indiciating that the state of the collection needs to be sorted
        /// </summary>
        private static bool needsSort = false;

        /// <summary>
        /// Timespan after which a service status is considered stale
        /// </summary>
        public static TimeSpan StaleTimeout => TimeSpan.FromMinutes(10);

        /// <summary>
        /// Delay between retries
        /// </summary>
        public static TimeSpan RetryDelay => TimeSpan.FromMinutes(1);

        /// <summary>
        /// Current service type
        /// </summary>
        public static ServiceStatusKind CurrentServiceType { get; set; }

        /// <summary>
        /// Name of the current service
        /// </summary>
        public static string CurrentServiceName { get; set; }

        /// <summary>
        /// Id of the status entity when it was retrieved from the database
        /// </summary>
        public static long CurrentServiceStatusId { get; set; }

        /// <summary>
        /// Initialize
        /// </summary>
        public static void Initialize()
        {
            serviceStatuses = new EntityCache<ServiceStatusEntity>();
            ComputerCache.Initialize();

            // Refresh the service statuses
            RetryHandler<SqlException> recoverable = new RetryHandler<SqlException>(5, -5, string.Empty);
            recoverable.ExecuteWithRetry(ServiceStatusRecoveryInitialRefresh);

            Sort();
        }

        /// <summary>
        /// Mark the service statuses as needing to be sorted.
        /// </summary>
        public static void MarkStale()
        {
            lock (serviceStatuses)
            {
                needsSort = true;
            }
        }

        /// <summary>
        /// Sorts the result statuses
        /// </summary>
        private static void Sort()
        {
            lock (serviceStatuses)
            {
                if (serviceStatuses.IsDirty)
                {
                    serviceStatuses.EntityCollection.Sort(8, ListSortDirection.Ascending);
                }

                needsSort = false;
            }
        }

        /// <summary>
        /// Initial refresh of the service statuses
        /// </summary>
        private static void ServiceStatusRecoveryInitialRefresh()
        {
            // Get all of the service statuses that should be returned
            int[] allServiceTypes = EnumDescriptions.GetEnumList<ServiceStatusKind>().Select(x => (int) x.Value).ToArray();

            // Get all the computer entities
            List<ComputerEntity> computerEntities = ComputerCache.GetComputers();
        
            // Fill the service collection with all the values in the service status database table by computer
            foreach (ComputerEntity computer in computerEntities)
            {
                computer.ServiceStatus.Clear();
                computer.ServiceStatus.AddRange(OrderLoader.GetRelatedEntities(computer.ComputerID, EntityType.ServiceStatusEntity).Cast<ServiceStatusEntity>());
            }

            // Save any new service status entities
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                foreach (ComputerEntity computerEntity in computerEntities)
                {
                    foreach (int serviceType in allServiceTypes.Except(computerEntity.ServiceStatus.Select(x => x.ServiceType)))
                    {
                        ServiceStatusEntity serviceStatus = new ServiceStatusEntity
                        {
                            ServiceType = serviceType,
                            ServiceFullName = string.Empty,
                            ServiceDisplayName = string.Empty,
                            ComputerID = computerEntity.ComputerID
                        };

                        SaveEntity(adapter, serviceStatus);
                    }
                }
                adapter.Commit();
            }
        }

        /// <summary>
        /// Get all service statuses (unfiltered)
        /// </summary>
        public static IList<ServiceStatusEntity> GetServiceStatuses
        {
            get
            {
                lock (serviceStatuses)
                {
                    if (needsSort)
                    {
                        Sort();
                    }

                    return EntityCollectionHelper.CloneList(serviceStatuses.EntityCollection);
                }
            }
        }

        /// <summary>
        /// Get a service status based on its id
        /// </summary>
        public static ServiceStatusEntity GetServiceStatusById(long serviceStatusId) =>
            GetServiceStatuses.SingleOrDefault(x => x.ServiceStatusID == serviceStatusId);

        /// <summary>
        /// Gets the service status for a service on a computer.
        /// </summary>
        /// <param name="computerId">The computer id.</param>
        /// <param name="serviceType">The service type.</param>
        public static ServiceStatusEntity GetServiceStatusByComputerAndType(long computerId, ServiceStatusKind serviceType) =>
            GetServiceStatuses.SingleOrDefault(x => x.ComputerID == computerId && x.ServiceType == (int) serviceType);

        /// <summary>
        /// Saves an entity, handling concurrency exceptions
        /// </summary>
        private static void SaveEntity(DataConnection2 adapter, ServiceStatusEntity entity)
        {
            try
            {
                adapter.SaveEntity(entity);
            }
            catch (ORMConcurrencyException ex)
            {
                log.Error(string.Empty, ex);
                DataConnection2.Default.FetchEntity(entity);
            }
        }

        /// <summary>
        /// Update the start time and service name for the current service type
        /// </summary>
        public static void SetServiceRunning(ServiceStatusKind serviceType, string fullName)
        {
            // Get the service status for the service.
            ServiceStatusEntity serviceStatus = GetServiceStatusByComputerAndType(UserSession2.Computer.ComputerID, serviceType);
            CurrentServiceStatusId = serviceStatus.ServiceStatusID;
            CurrentServiceType = serviceType;
            CurrentServiceName = ServiceRegistry.GetServiceKey(serviceType);

            ServiceStatusEntity entity = new ServiceStatusEntity(CurrentServiceStatusId)
            {
                IsNew = false,
                LastStartDateTime = DateTime.UtcNow,
                ServiceFullName = fullName,
                ServiceDisplayName = CurrentServiceName,
                LastCheckInDateTime = DateTime.UtcNow
            };

            log.InfoFormat(string.Empty, CurrentServiceName, entity.LastCheckInDateTime);

            RetryHandler<SqlException> recoverable = new RetryHandler<SqlException>(5, -5, string.Empty);
            recoverable.ExecuteWithRetry(() => SaveEntity(DataConnection2.Default, entity));
        }

        /// <summary>
        /// Update the last stop time of the curent service
        /// </summary>
        public static void RecordServiceStop()
        {
            ServiceStatusEntity entity = new ServiceStatusEntity(CurrentServiceStatusId)
            {
                IsNew = false,
                LastCheckInDateTime = DateTime.UtcNow,
                LastStopDateTime = DateTime.UtcNow
            };

            log.InfoFormat(string.Empty, CurrentServiceName, entity.LastStopDateTime);

            RetryHandler<SqlException> recoverable = new RetryHandler<SqlException>(5, -5, string.Empty);
            recoverable.ExecuteWithRetry(() => SaveEntity(DataConnection2.Default, entity));
        }

        /// <summary>
        /// Update the check in time of the curent service
        /// </summary>
        public static void RecordServiceCheckIn()
        {
            ServiceStatusEntity entity = new ServiceStatusEntity(CurrentServiceStatusId)
            {
                IsNew = false,
                LastCheckInDateTime = DateTime.UtcNow
            };

            log.InfoFormat(string.Empty, CurrentServiceName, entity.LastCheckInDateTime);

            RetryHandler<SqlException> recoverable = new RetryHandler<SqlException>(5, -5, string.Empty);
            recoverable.ExecuteWithRetry(() => SaveEntity(DataConnection2.Default, entity));
        }

        /// <summary>
        /// Gets the service statuses of the computers that are required to run actions.
        /// </summary>
        public static List<ServiceStatusEntity> GetRequiredServiceStatuses()
        {
            List<ActionEntity> autoProcessActions = ActionManager.Actions.Where(x => x.TriggerType == (int)ActionTriggerType.ShipmentsImported).ToList();
            List<ServiceStatusEntity> serviceEntities = new List<ServiceStatusEntity>(GetServiceStatuses);

            // Computers whose services are required
            List<long> computersWithServiceUninitialized = new List<long>();

            // Check for any matching actions
            if (autoProcessActions.Any())
            {
                // Check for computer limited actions
                foreach (ActionEntity action in autoProcessActions.Where(x => x.Enabled && x.ComputerLimitedType == (int) ActionComputerLimitedType.OnlyList))
                {
                    if (serviceEntities.Where(x => action.ComputerLimitedList.Contains(x.ComputerID)).All(x => ServiceStatusExtensions.GetServiceStatus(x) == ServiceStatus.NeverStarted))
                    {
                        computersWithServiceUninitialized.AddRange(action.ComputerLimitedList);
                    }
                }
                // Check for actions that run on any computer
                if (autoProcessActions.Any(x => x.Enabled && x.ComputerLimitedType == (int) ActionComputerLimitedType.AllComputers))
                {
                    if (serviceEntities.All(x => ServiceStatusExtensions.GetServiceStatus(x) == ServiceStatus.NeverStarted))
                    {
                        computersWithServiceUninitialized.Add(UserSession2.Computer.ComputerID);
                    }
                }
            }

            // Make sure all the computer entities are loaded
            serviceEntities.ForEach(x => x.Computer = ComputerCache.GetComputers().FirstOrDefault(c => c.ComputerID == x.ComputerID));

            // Return the services of the collected computers
            return serviceEntities.Where(x => computersWithServiceUninitialized.Contains(x.ComputerID)).ToList();
        }
    }
}
