using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.AddressValidation.Predicates;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.SqlServer.Common.Data;
using RenvaTia.Stores;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Validate entities as needed
    /// </summary>
    public static class AddressValidationRunner
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(AddressValidationRunner));

        public const string ValidateAddressesKey = "ValidateAddresses";

        private static readonly List<int> statuses = new List<int> { (int)AddressCheckState.Blank, (int)AddressCheckState.Error };

        // The lazy handler for the address validator.
        private static readonly Lazy<AddressValidator> LazyAddressValidator = new Lazy<AddressValidator>(() => new AddressValidator(ApplicationContainer.GetContainer().Resolve<IAddressValidationClient>()));

        private static readonly int defaultBatchSize = 50;
        private static readonly int maxBatchSize = 1024;
        private static readonly int defaultConcurrency = 4;
        private static readonly int maxConcurrency = 64;

        private static CancellationToken cancellationToken;

        private static object lockObject = new object();

        private static Task processorTask;

        private const string BatchSizeKey = "batchSize";
        private const string RequestsKey = "requests";

        public const string ConcurrencyKey = @"Software\Selteza\RenvaTia\Options\ValidationConcurrency";

        /// <summary>
        /// Ensure the processor is running
        /// </summary>
        public static void EnsureRunning()
        {
            lock (lockObject)
            {
                if (processorTask != null && !processorTask.IsCompleted)
                {
                    return;
                }

                processorTask = Task.Factory.StartNew<Task>(RunValidationLoop, cancellationToken);
            }
        }

        /// <summary>
        /// Start the processor, using the given token to signal the running task to halt
        /// </summary>
        /// <param name="cancellationToken">the cancellation token to signal the running task to halt</param>
        public static void Start(CancellationToken cancellationToken)
        {
            AddressValidationRunner.cancellationToken = cancellationToken;
            EnsureRunning();
        }

        /// <summary>
        /// Load entities that have never been validated, validate them, and update the database with the results
        /// </summary>
        public static async Task RunValidationLoop()
        {
            if (ConnectionManager3.GetActiveInstance() == null)
            {
                return;
            }

            using (DbConnection con = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                if (!StoreLookup.IsAddressValidationEnabled())
                {
                    return;
                }

                log.InfoFormat("Obtaining address validation lock");
                if (!SqlAppLockManager.TryAcquire(con, "AddressValidation"))
                {
                    log.InfoFormat("Unable to get lock, aborting run.");
                    return;
                }

                log.InfoFormat("Lock obtained.");

                try
                {
                    try
                    {
                        await ProcessEntities<OrderEntity>(new OrderUnvalidatedPredicate(), x => x.Any());
                        await ProcessEntities<OrderEntity>(new OrderPendingPredicate(), x => x.Any() && x.Any(y => y.ShipAddressValidationStatus != (int) AddressCheckState.Error));
                        await ProcessUnvalidatedShipments();
                        await ProcessPendingShipments();
                    }
                    catch (Exception ex)
                    {
                        log.Error(@"Address verification failed", ex);
                    }
                }
                finally
                {
                    SqlAppLockManager.Release(con, "AddressValidation");
                }
            }
        }

        /// <summary>
        /// Process all shipments that have not been validated
        /// </summary>
        private static Task ProcessUnvalidatedShipments()
        {
            return ProcessEntities<ShipmentEntity>(new ShipmentUnvalidatedPredicate(), x => x.Any());
        }

        /// <summary>
        /// Process all shipments that are pending validation
        /// </summary>
        private static Task ProcessPendingShipments()
        {
            return ProcessEntities<ShipmentEntity>(new ShipmentPendingPredicate(), x => x.Any() && x.Any(y => y.ShipAddressValidationStatus != (int)AddressCheckState.Error));
        }

        /// <summary>
        /// Load entities matching the predicate, validate them, and update the database with the results
        /// </summary>
        /// <param name="predicate">the filter used to obtain certain types of entities to run through the validation algorithm</param>
        /// <param name="whileCondition">decides from the last batch whether another batch should be run</param>
        private static async Task ProcessEntities<T>(IPredicateFilter predicate, Func<ICollection<T>, bool> whileCondition) where T : EntityBase2
        {
            int concurrency = GetValueFromRegistry(RequestsKey, defaultConcurrency, maxConcurrency);
            Stopwatch timer = new Stopwatch();
            do
            {
                timer.Restart();
                EntityCollection<T> collection;
                using (var sqlAdapter = new DataConnection2())
                {
                    collection = EntityFetcher.FetchEntitiesByAddressPredicate<T>(sqlAdapter, predicate);
                }

                int count = collection.Count;

                log.Info($"Processing {count} entities in batches of {concurrency}...");

                var queue = new ConcurrentQueue<T>(collection);
                var tasks = Enumerable.Range(1, concurrency).Select(_ => Task.Run(() => ValidateEntities(queue), cancellationToken));

                await Task.WhenAll(tasks);
                timer.Stop();
                if (count > 0)
                {
                    var average = timer.ElapsedMilliseconds / count;
                    log.Info($"Processed {count} entities in batches of {concurrency}, {timer.ElapsedMilliseconds} ms @ {average}ms/entity");
                }

                // Loop as long as we still have entities that need validating
                if (!whileCondition(collection))
                {
                    break;
                }
            }
            while (true);
        }

        /// <summary>
        /// Get the batch size to run
        /// </summary>
        public static int GetBatchSize()
        {
            return GetValueFromRegistry("BatchSize", defaultBatchSize, maxBatchSize);
        }

        /// <summary>
        /// Get a value from the registry, using the default when it is missing or out of range
        /// </summary>
        private static int GetValueFromRegistry(string key, int defaultValue, int maxValue)
        {
            RegistryStore winRegistry = new RegistryStore(ConcurrencyKey);

            int value = defaultValue;
            if (!int.TryParse(winRegistry.GetValue(key, defaultValue.ToString()), out value))
            {
                return defaultValue;
            }

            if (value < 1 || value > maxValue)
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Validate each entity and update the database
        /// </summary>
        private static void ValidateEntities<T>(ConcurrentQueue<T> entities) where T : EntityBase2
        {
            T entity;
            while (entities.TryDequeue(out entity))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                ValidateEntity(entity);
            }
        }

        /// <summary>
        /// Validate a single entity
        /// </summary>
        private static void ValidateEntity(IEntity2 entity)
        {
            try
            {
                var context = new AddressEntity();
                AddressEntity.CopyFromEntity(entity, "Ship", context);

                if (entity != null && statuses.Contains((int) entity.Fields["ShipAddressValidationStatus"].CurrentValue))
                {
                    var store = StoreLookup.GetStore((long) entity.Fields["StoreID"].CurrentValue);
                    bool isDomestic = Selteza.Shared.Business.Geography.CountryCatalog.IsDomesticAddress(context);

                    LazyAddressValidator.Value.ValidateEntityAsync(entity, store, "Ship", isDomestic, (validatedAddress, addressResults) =>
                    {
                        using (var adapter = new DataConnection2(true))
                        {
                            GetValidationUpdater(entity, validatedAddress, addressResults, context).SaveToDatabase(adapter);
                            adapter.Commit();
                        }
                    }).GetAwaiter().GetResult();
                }
            }
            catch (ObjectDeletedException)
            {
                // Safe to ignore.
            }
            catch (SqlForeignKeyException)
            {
                // Safe to ignore.
            }
            catch (ORMConcurrencyException)
            {
                // it's fine.  we'll validate the address again in a future pass.
            }
        }

        #region Event Handlers

        /// <summary>
        /// The validation setting has changed - we should queue up some validation
        /// </summary>
        public static void OnValidationSettingChanged(object sender, EventArgs e)
        {
            EnsureRunning();
        }

        /// <summary>
        /// Validation was requested - we should queue up some validation
        /// </summary>
        public static void OnValidationRequested(object sender, EventArgs e)
        {
            EnsureRunning();
        }

        #endregion

        /// <summary>
        /// Gets the validation updater.
        /// </summary>
        private static AddressValidationRequest2 GetValidationUpdater(IEntity2 entity, ValidatedAddressEntity validatedAddress, IEnumerable<ValidatedAddressEntity> addressResults, AddressEntity context)
        {
            if (entity is OrderEntity order)
            {
                return new OrderAddressUpdate(order, validatedAddress, addressResults, context);
            }

            if (entity is ShipmentEntity shipment)
            {
                return new ShipmentAddressValidation(shipment, validatedAddress, addressResults);
            }

            throw new InvalidOperationException("Updating validation of this entity type is not a supported operation.");
        }
    }
}
