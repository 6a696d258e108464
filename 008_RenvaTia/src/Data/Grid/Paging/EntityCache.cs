using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Source of entities of a single type that caches them and reports
    /// changes to the cached entities
    /// </summary>
    public sealed class EntityCache : EntitySource, IDisposable
    {
        private EntityType entityType;
        RenvaTia.Data.Caching.EntityCache entityQueryCache;
        private CacheSession listener;

        /// <summary>
        /// Event that is raised when a key in the query has been modified or deleted.
        /// </summary>
        public event CacheChangedHandler Changed;

        public EntityCache(EntityType entityType, PrefetchPath2 prefetchPath = null, bool isListener = true)
        {
            List<PrefetchPath2> prefetches = prefetchPath == null ? null : new List<PrefetchPath2> { prefetchPath };
            this.entityType = entityType;
            entityQueryCache = new RenvaTia.Data.Caching.EntityCache(new[] { entityType }, prefetches);

            // Only create a new listener if this is not part of an existing listener
            if (isListener)
            {
                listener = new CacheSession(entityQueryCache, null);
                listener.Invalidate += OnInvalidate;
            }
        }

        /// <summary>
        /// Dispose of the listener and the cache
        /// </summary>
        public void Dispose()
        {
            if (listener != null)
            {
                listener.Invalidate -= OnInvalidate;
                listener.Dispose();
                listener = null;
            }

            if (entityQueryCache != null)
            {
                entityQueryCache.Dispose();
                entityQueryCache = null;
            }
        }

        /// <summary>
        /// Get the type of entity this query is returning
        /// </summary>
        public EntityType EntityType
        {
            get { return entityType; }
        }

        public EntityBase2 GetEntity(long key, bool refetch = true)
        {
            return entityQueryCache.GetEntity(key, refetch);
        }

        public List<EntityBase2> GetEntities(List<Int64> keys)
        {
            return entityQueryCache.GetEntities(keys);
        }

        private void OnInvalidate(object sender, CacheChangeSet e)
        {
            Control control = AppPaths.GetMainWindow();
            control.BeginInvoke(new MethodInvoker(delegate
            {
                if (entityQueryCache != null)
                {
                    CacheChangedHandler temp = Changed;
                    if (temp != null)
                    {
                        temp(this, e);
                    }
                }
            }));
        }
    }
}
