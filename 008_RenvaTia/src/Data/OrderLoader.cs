using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.Data
{
    /// <summary>
    /// Helper class for caching entities and raising change notifications
    /// </summary>
    public static class OrderLoader
    {
        // Log
        private static readonly ILog log = LogManager.GetLogger(typeof(OrderLoader));

        // The entity types that are held in the cache
        private static EntityType[] cachedEntityTypes = new EntityType[]
        {
            EntityType.CustomerEntity,
            EntityType.OrderEntity,
            EntityType.OrderItemEntity,
            EntityType.OrderItemAttributeEntity,
            EntityType.OrderChargeEntity,
            EntityType.OrderPaymentDetailEntity,
            EntityType.ShipmentEntity,
            EntityType.ShipmentCustomsItemEntity,
            EntityType.PrintResultEntity,
            EntityType.NoteEntity,
            EntityType.EmailOutboundEntity,
            EntityType.ValidatedAddressEntity,
            EntityType.ShipSenseKnowledgebaseEntity,
            EntityType.ServiceStatusEntity
        };

        // Contains the cache objects that are shared
        static EntityCache sharedEntityCache;
        static RelatedKeyResolver relatedKeyResolver;
        static ShipmentCache shipmentCache;
        static CacheSession cacheSession;

        // The current mode RenvaTia is running
        static ExecutionModeEvent executionMode;

        // Maps the list of cached EntityTypes to their type caches
        static Dictionary<EntityType, EntityTypeCache> typeCaches;

        #region Events

        /// <summary>
        /// Raised whenever a set of changes has been processed.
        /// </summary>
        private static event EventHandler cacheCleared;

        /// <summary>
        /// Raised when a set of processed changes touched orders.
        /// </summary>
        private static event EventHandler ordersChanged;

        /// <summary>
        /// Raised when a set of processed changes touched shipments.
        /// </summary>
        private static event EventHandler shipmentsChanged;

        /// <summary>
        /// Add a listener for processed changes
        /// </summary>
        public static void AddCacheCleared(EventHandler handler)
        {
            cacheCleared += handler;
        }

        /// <summary>
        /// Remove a listener for processed changes
        /// </summary>
        public static void RemoveCacheCleared(EventHandler handler)
        {
            cacheCleared -= handler;
        }

        /// <summary>
        /// Add a listener for order changes
        /// </summary>
        public static void AddOrdersChanged(EventHandler handler)
        {
            ordersChanged += handler;
        }

        /// <summary>
        /// Remove a listener for order changes
        /// </summary>
        public static void RemoveOrdersChanged(EventHandler handler)
        {
            ordersChanged -= handler;
        }

        /// <summary>
        /// Add a listener for shipment changes
        /// </summary>
        public static void AddShipmentsChanged(EventHandler handler)
        {
            shipmentsChanged += handler;
        }

        /// <summary>
        /// Remove a listener for shipment changes
        /// </summary>
        public static void RemoveShipmentsChanged(EventHandler handler)
        {
            shipmentsChanged -= handler;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Initialize the cache based on the current execution mode
        /// </summary>
        public static void InitializeCaching()
        {
            Initialize(AppPaths.GetActiveExecutionMode());
        }

        /// <summary>
        /// Initialize the cache based in the given execution mode
        /// </summary>
        public static void Initialize(ExecutionModeEvent executionMode)
        {
            OrderLoader.executionMode = executionMode;

            // Create a type cache for each of the cached types
            typeCaches = cachedEntityTypes.ToDictionary(t => t, t => new EntityTypeCache(t));

            // Create all the shared cache objects
            sharedEntityCache = new EntityCache(cachedEntityTypes);
            relatedKeyResolver = new RelatedKeyResolver(sharedEntityCache, OrderLoader.executionMode);
            shipmentCache = new ShipmentCache(sharedEntityCache, OrderLoader.executionMode);

            // Now listen for changes to entities
            CommonEntityBase.EntityPersisted += OnEntityPersisted;
        }

        /// <summary>
        /// Starts caching for the current execution mode
        /// </summary>
        public static void StartCaching()
        {
            Restart(AppPaths.GetActiveExecutionMode());
        }

        /// <summary>
        /// Reset the caches and start listening for changes in the given execution mode
        /// </summary>
        public static void Restart(ExecutionModeEvent executionMode)
        {
            ResetCaches();

            OrderLoader.executionMode = executionMode;

            StopCaching();

            cacheSession = new CacheSession(sharedEntityCache, relatedKeyResolver, OrderLoader.executionMode);
            cacheSession.AddChangesProcessed(new CacheChangedHandler(OnChangesProcessed));
        }

        /// <summary>
        /// Stop listening for changes
        /// </summary>
        public static void StopCaching()
        {
            if (cacheSession != null)
            {
                cacheSession.RemoveChangesProcessed(new CacheChangedHandler(OnChangesProcessed));
                cacheSession.Dispose();
                cacheSession = null;
            }
        }

        #endregion

        /// <summary>
        /// Clear the entity cache and let every type cache know it changed
        /// </summary>
        public static void ClearCaches()
        {
            sharedEntityCache.ResetCache();

            foreach (EntityType type in cachedEntityTypes)
            {
                typeCaches[type].RaiseChangedDirectly();
            }
        }

        /// <summary>
        /// Reset all the caches and let every type cache know it changed
        /// </summary>
        private static void ResetCaches()
        {
            sharedEntityCache.ResetCache();
            relatedKeyResolver.Reset();
            shipmentCache.Reset();

            foreach (EntityType type in cachedEntityTypes)
            {
                typeCaches[type].RaiseChangedDirectly();
            }
        }

        /// <summary>
        /// Remove the given keyed entity from the cache
        /// </summary>
        public static void RemoveEntity(long id)
        {
            sharedEntityCache.RemoveEntity(id);

            if (EntityCollectionHelper.IsMappedEntityId(id) && cachedEntityTypes.Contains(EntityCollectionHelper.ResolveEntityType(id)))
            {
                RaiseCountChanged(EntityCollectionHelper.ResolveEntityType(id), EntityPersistedAction.Deleted);
            }
        }

        /// <summary>
        /// Get the type cache for the given EntityType; a type that is not cached (the map panel's addresses) has one whose
        /// versions never change
        /// </summary>
        public static EntityTypeCache GetTypeCache(EntityType entityType)
        {
            return typeCaches.TryGetValue(entityType, out EntityTypeCache cache) ? cache : new EntityTypeCache(entityType);
        }

        /// <summary>
        /// Get the current version of the cache
        /// </summary>
        public static long GetCacheVersion()
        {
            return cacheSession.GetVersion();
        }

        /// <summary>
        /// Get the entity with the given ID from the shared cache.
        /// </summary>
        public static EntityBase2 GetEntity(long id)
        {
            return sharedEntityCache.GetEntity(id, true);
        }

        /// <summary>
        /// Get the entity with the given ID from the shared cache.
        /// </summary>
        public static EntityBase2 GetEntity(long id, bool recursive)
        {
            return sharedEntityCache.GetEntity(id, recursive);
        }

        /// <summary>
        /// Get The entity with the given ID from the shared cache, or from the sql server if its not available in the cache.
        /// </summary>
        public static EntityBase2 GetEntity(long id, DataConnection con)
        {
            return sharedEntityCache.GetEntity(id, true, con);
        }

        /// <summary>
        /// Get the entity with the given ID from the shared cache, or from the sql server if its not available in the cache.
        /// </summary>
        public static EntityBase2 GetEntity(long id, DataConnection con, bool recursive)
        {
            return sharedEntityCache.GetEntity(id, recursive, con);
        }

        /// <summary>
        /// Get The entity with the given ID from the shared cache, or from the sql server if its not available in the cache.
        /// </summary>
        public static Task<T> GetEntityAsync<T>(long id, DataConnection connection, bool recursive) where T : EntityBase2
        {
            return sharedEntityCache.GetEntityAsync<T>(id, recursive, connection);
        }

        /// <summary>
        /// Get the entities in the given list of keys from the cache, or from the sql server if its not in the cache
        /// </summary>
        public static List<EntityBase2> GetEntities(List<long> idList)
        {
            return sharedEntityCache.GetEntities(idList);
        }

        /// <summary>
        /// Get all the entities of the given type that are related to the given entity
        /// </summary>
        public static List<EntityBase2> GetRelatedEntities(long relatedEntityID, EntityType containedEntityType)
        {
            return GetEntities(GetRelatedKeys(relatedEntityID, containedEntityType));
        }

        /// <summary>
        /// Get the keys of all the entities of the given type that are related to the given entity
        /// </summary>
        public static List<long> GetRelatedKeys(long relatedEntityID, EntityType containedEntityType)
        {
            return GetRelatedKeys(new List<long> { relatedEntityID }, containedEntityType, true, null);
        }

        /// <summary>
        /// Get the keys of all the entities of the given type that are related to the given list of entities
        /// </summary>
        public static List<long> GetRelatedKeys(List<long> relatedEntityIDs, EntityType containedEntityType, bool includeChildCustomizations = true, EntitySortSpec sortSpec = null)
        {
            return relatedKeyResolver.GetRelatedKeys(relatedEntityIDs, containedEntityType, includeChildCustomizations, sortSpec);
        }

        /// <summary>
        /// Get the shipment info for the given entity, or a default one if none is cached
        /// </summary>
        public static ShipmentInfo GetShipmentInfo(long entityID)
        {
            ShipmentInfo info = shipmentCache.GetShipmentInfo(entityID);

            return info ?? new ShipmentInfo(entityID, -1005, true);
        }

        /// <summary>
        /// Entity persisted event
        /// </summary>
        static void OnEntityPersisted(object sender, EntityPersistedEventArgs e)
        {
            EntityBase2 entity = (EntityBase2) sender;

            if (entity.Fields.PrimaryKeyFields.Count == 0 || !(entity.Fields.PrimaryKeyFields[0].CurrentValue is long))
            {
                return;
            }

            long id = (long) entity.Fields.PrimaryKeyFields[0].CurrentValue;

            if (!EntityCollectionHelper.IsMappedEntityId(id) || !cachedEntityTypes.Contains(EntityCollectionHelper.ResolveEntityType(id)))
            {
                return;
            }

            EntityType entityType = EntityCollectionHelper.ResolveEntityType(id);

            bool freshEntity = (e.Action != EntityPersistedAction.Deleted && (entity.Fields.State == EntityState.Fetched));

            // Only actual shipment entities are cached for the shipment type
            if (freshEntity && entityType == EntityType.ShipmentEntity && !(entity is ShipmentEntity))
            {
                freshEntity = false;
            }

            // An entity that is up to date with the database is cached, anything else is removed
            if (freshEntity)
            {
                sharedEntityCache.CacheEntity(id, entity);
            }
            else
            {
                sharedEntityCache.RemoveEntity(id);
            }

            // Creating or deleting changes what is related to the type, otherwise only the entity itself changed
            if (e.Action == EntityPersistedAction.Created || e.Action == EntityPersistedAction.Deleted)
            {
                relatedKeyResolver.InvalidateType(entityType);
            }
            else
            {
                relatedKeyResolver.InvalidateKey(id);
            }

            RaiseCountChanged(entityType, e.Action);
        }

        /// <summary>
        /// Called when a set of changes is processed.
        /// </summary>
        static void OnChangesProcessed(object sender, CacheChangeSet changeSet)
        {
            changeSet.GetAdded().ForEach(type => RaiseCountChanged(type, EntityPersistedAction.Created));
            changeSet.GetChanged().ForEach(type => RaiseCountChanged(type, EntityPersistedAction.Updated));
            changeSet.GetRemoved().ForEach(type => RaiseCountChanged(type, EntityPersistedAction.Deleted));

            if (changeSet.GetAdded().Contains(EntityType.OrderEntity))
            {
                shipmentCache.Invalidate();
            }

            // Listeners are notified on the UI thread when the UI is displayed
            if (executionMode.HasUserInterface())
            {
                AppPaths.GetMainWindow().BeginInvoke(new MethodInvoker(() => NotifyListeners(changeSet)));
                return;
            }

            NotifyListeners(changeSet);
        }

        /// <summary>
        /// Let the type cache of the given type know its count changed
        /// </summary>
        static void RaiseCountChanged(EntityType entityType, EntityPersistedAction action)
        {
            typeCaches[entityType].RaiseCountChangedDirectly(action);
        }

        /// <summary>
        /// Notify all the listeners of the processed changes
        /// </summary>
        static void NotifyListeners(CacheChangeSet changeSet)
        {
            EventHandler cacheClearedHandler = cacheCleared;
            if (cacheClearedHandler != null)
            {
                cacheClearedHandler(null, EventArgs.Empty);
            }

            EventHandler ordersChangedHandler = ordersChanged;
            if (ordersChangedHandler != null && ContainsType(EntityType.OrderEntity, changeSet))
            {
                ordersChangedHandler(null, EventArgs.Empty);
            }

            EventHandler shipmentsChangedHandler = shipmentsChanged;
            if (shipmentsChangedHandler != null && ContainsType(EntityType.ShipmentEntity, changeSet))
            {
                shipmentsChangedHandler(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Contains the entityType in any of the change lists
        /// </summary>
        static bool ContainsType(EntityType entityType, CacheChangeSet changeSet)
        {
            return
                changeSet.GetAdded().Any(c => c == entityType) ||
                changeSet.GetChanged().Any(c => c == entityType) ||
                changeSet.GetRemoved().Any(c => c == entityType);
        }
    }
}
