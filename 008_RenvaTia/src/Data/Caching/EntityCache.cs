using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Handles fetching cached entities when the key or id is known
    /// </summary>
    public sealed class EntityCache : IDisposable
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(EntityCache));

        // The cache
        MemoryCache cache;

        // The entity types that can be cached
        EntityType[] cachedEntityTypes;

        // Map of invalidators for the cached entity types
        Dictionary<EntityType, EntityInvalidator> changeMonitors;

        // map of prefetch paths that will be used when fetching entities of a certain type
        Dictionary<EntityType, PrefetchPath2> prefetches;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityCache(IEnumerable<EntityType> cachedTypes) :
            this(cachedTypes, null)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityCache(IEnumerable<EntityType> cachedTypes, IEnumerable<PrefetchPath2> cachedPrefetches)
        {
            cache = new MemoryCache($"CachedEntities_{Thread.CurrentThread.ManagedThreadId}");
            prefetches = new Dictionary<EntityType, PrefetchPath2>();

            cachedEntityTypes = cachedTypes.ToArray();
            changeMonitors = cachedTypes.ToDictionary(x => x, x => new EntityInvalidator(x));

            if (cachedPrefetches != null && cachedPrefetches.Any())
            {
                prefetches = cachedPrefetches.ToDictionary(x => (EntityType) x.EntityType);
            }
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        public void Dispose()
        {
            if (cache != null)
            {
                cache.Dispose();
                cache = null;
            }
        }

        /// <summary>
        /// The list of entity type that this fetcher is capable of fetching
        /// </summary>
        public IEnumerable<EntityType> EntityTypes => cachedEntityTypes;

        /// <summary>
        /// Fetch an entity based on its primary key
        /// </summary>
        public EntityBase2 GetEntity(long key, bool fetchIfNotInCache) =>
            GetEntity(key, fetchIfNotInCache, DataConnection2.Default);

        /// <summary>
        /// Attempt to fetch an entity based on its primary key
        /// </summary>
        public EntityBase2 GetEntity(long key, bool fetchIfNotInCache, DataConnection sqlAdapter)
        {
            EntityBase2 entity = EntityCollectionHelper.Clone((EntityBase2) cache[KeyFromId(key)]);

            if (entity == null && fetchIfNotInCache)
            {
                EntityType entityType = EntityCollectionHelper.ResolveEntityType(key);
                EntityField2 entityIdField = EntityCollectionHelper.GetPrimaryKeyField(entityType);

                // Capture how long it took for the single entity fetch
                Stopwatch stopwatch = Stopwatch.StartNew();

                // Fetch the entity outside of any transaction since callers should be able to see the data
                // outside the caller's transaction.
                entity = (EntityBase2) sqlAdapter.FetchNewEntity(
                    GeneralEntityFactory.Create(entityType).GetEntityFactory(),
                    new RelationPredicateBucket(entityIdField == key),
                    GetPrefetchPath(entityType));

                log.DebugFormat("FetchEntity(key) took {0} seconds", stopwatch.Elapsed.TotalSeconds);

                if (entity.Fields.State == EntityState.Fetched)
                {
                    CacheEntity(key, entity);
                }
                else
                {
                    entity = null;
                }
            }

            return entity;
        }

        /// <summary>
        /// Fetch an entity based on its primary key in a thread safe way
        /// </summary>
        public async Task<T> GetEntityAsync<T>(long key, bool fetchIfNotInCache, DataConnection sqlAdapter) where T : EntityBase2
        {
            T entity = EntityCollectionHelper.Clone((T) cache[KeyFromId(key)]);

            if (entity == null && fetchIfNotInCache)
            {
                var entityType = EntityCollectionHelper.ResolveEntityType(key);
                EntityField2 entityIdField = EntityCollectionHelper.GetPrimaryKeyField(entityType);

                // Capture how long it took for the single entity fetch
                Stopwatch stopwatch = Stopwatch.StartNew();

                // Fetch the entity outside of any transaction since callers should be able to see the data
                // outside the caller's transaction.
                var query = new QueryFactory()
                    .Create<T>()
                    .Where(entityIdField == key);

                entity = await sqlAdapter.FetchSingleAsync(query).ConfigureAwait(false);

                log.DebugFormat("FetchEntity(key) took {0} seconds", stopwatch.Elapsed.TotalSeconds);

                if (entity?.Fields?.State == EntityState.Fetched)
                {
                    CacheEntity(key, entity);
                }
                else
                {
                    entity = null;
                }
            }

            return entity;
        }

        /// <summary>
        /// Fetch a list of entities. This will attempt to fetch the best bang for your buck
        /// by only querying for entities not already in cache.
        /// </summary>
        public List<EntityBase2> GetEntities(List<long> keys)
        {
            return GetEntities(keys, DataConnection2.Default);
        }

        /// <summary>
        /// Fetch a list of entities. This will attempt to fetch the best bang for your buck
        /// by only querying for entities not already in cache. This method requires that
        /// all keys are of the same entity type.
        /// </summary>
        public List<EntityBase2> GetEntities(List<long> keys, DataConnection2 adapter)
        {
            ArgumentChecker.EnsureNotNull(keys, "keys");
            List<EntityBase2> entities = new List<EntityBase2>(keys.Count);

            if (keys.Count == 0)
            {
                return entities;
            }

            // Get any entity that exists in the cache already
            List<long> missingKeys = LookForCachedEntities(keys, entities);

            
            if (missingKeys.Count > 0)
            {
				EntityType entityType = EntityCollectionHelper.ResolveEntityType(keys[0]);
				EntityField2 entityIdField = EntityCollectionHelper.GetPrimaryKeyField(entityType);

				// Anything that hasn't been fetched, we fetch outside of the callers transaction, since the caches really should be able
				// to see any committed caller changes.
				EntityCollection collection = new EntityCollection(GeneralEntityFactory.Create(entityType).GetEntityFactory());
				adapter.FetchEntityCollection(collection,
					new RelationPredicateBucket(entityIdField == missingKeys),
					GetPrefetchPath(entityType));

                foreach (EntityBase2 entity in collection)
                {
                    long key = (Int64) entity.Fields.PrimaryKeyFields[0].CurrentValue;

                    CacheEntity(key, entity);

                    entities.Add(entity);
                }
            }

            return entities;
        }

        /// <summary>
        /// Process the given list of keys, checking each in the cache.  Any found entities are added to the entities list.
        /// Any keys not found in the cache are returned as a list.
        /// </summary>
        List<long> LookForCachedEntities(List<long> keys, List<EntityBase2> entities)
        {
            var missingKeys = new List<long>();

            foreach (long key in keys)
            {
                var entity = GetEntity(key, false);

                if (entity != null)
                {
                    entities.Add(entity);
                }
                else
                {
                    missingKeys.Add(key);
                }
            }

            return missingKeys;
        }

        /// <summary>
        /// Save the given entity to cache
        /// </summary>
        public void CacheEntity(long key, EntityBase2 entity)
        {
            EntityType entityType = EntityCollectionHelper.ResolveEntityType(key);

            // this cache will not support hydrated graphs with changes monitored by
            // additional change monitors, so we need to check all the given entity types
            // against the known cachedEntityTypes
            if (!cachedEntityTypes.Contains(entityType))
            {
                throw new InvalidOperationException($"This CachedEntityFetcher instance is not initialized to support caching {entityType.ToString()} entities.");
            }
            
            // Cache policy
            CacheItemPolicy policy = new CacheItemPolicy();

            // Cache the entities for 30 mins by default, and allow the cache item to be removed before this policy period is reached.
            policy.SlidingExpiration = TimeSpan.FromMinutes(30);

            policy.ChangeMonitors.Add(new InvalidationMonitor(changeMonitors[entityType]));

            // Cache the entity
            bool hasPrefectches = (GetPrefetchPath(entityType) != null);
            cache.Set(KeyFromId(key), EntityCollectionHelper.CloneEntity(entity, hasPrefectches), policy);
        }

        /// <summary>
        /// Removes the specified entity with the given key across all threads from the cache
        /// </summary>
        public void RemoveEntity(long key)
        {
            try
            {
                // The removal is thread safe 
                cache.Remove(KeyFromId(key));
            }
            catch (NullReferenceException)
            {
                // NullReferenceExceptions do occasionally show up when trying to remove from the cache, despite
                // the documentation saying that everything is thread safe.
                log.Warn("NullReferenceException encountered while trying to remove stale entity from cache.");
            }
        }

        /// <summary>
        /// Clears the cache
        /// </summary>
        public void ResetCache()
        {
            // Hopefully the CLR releases the memory backing the entities after the old reference has been disposed
            MemoryCache oldCache = cache;
            cache = new MemoryCache($"CachedEntities_{Thread.CurrentThread.ManagedThreadId}");

            oldCache.Dispose();
        }

        /// <summary>
        /// Explicitly notifies ChangeMonitors that an entity with the passed in entity type is invalid
        /// </summary>
        public void InvalidateEntityType(EntityType entityType)
        {
            changeMonitors[entityType].Invalidate();
        }

        /// <summary>
        /// Make a cacheable key for the given entity id 
        /// </summary>
        static string KeyFromId(long key) => key.ToString();

        /// <summary>
        /// Get the prefetch path for the given entity type
        /// </summary>
        PrefetchPath2 GetPrefetchPath(EntityType entityType)
        {
            PrefetchPath2 path = null;

            if (prefetches != null)
            {
                prefetches.TryGetValue(entityType, out path);
            }

            return path;
        }

        /// <summary>
        /// Logging callback for removing an item from the cache
        /// </summary>
        static void RemovedCallback(CacheEntryRemovedArguments arguments)
        {
            log.DebugFormat("Cache item removed: {0} - {1}", arguments.CacheItem.Key, arguments.RemovedReason.ToString());
        }
    }
}
