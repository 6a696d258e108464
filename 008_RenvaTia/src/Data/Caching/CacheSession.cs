using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Watches the entities of the cached types being inserted, updated and deleted, and every so often processes what
    /// changed as one set: the changed entities leave the entity cache, the related keys resting on them are dropped,
    /// the version goes up and the listeners are told
    /// </summary>
    public sealed class CacheSession : IDisposable
    {
        // How long changes are gathered before they are processed as one set
        static readonly TimeSpan gatherTime = TimeSpan.FromMilliseconds(250);

        readonly object sync = new object();
        readonly EntityCache entityCache;
        readonly RelatedKeyResolver relatedKeyResolver;
        readonly HashSet<EntityType> watchedTypes;
        readonly Timer timer;

        List<(long? Key, EntityType Type, EntityPersistedAction Action)> pending = new List<(long?, EntityType, EntityPersistedAction)>();
        long version;
        bool disposed;

        /// <summary>
        /// Raised, on a worker thread, after a set of changes was processed
        /// </summary>
        public event CacheChangedHandler Invalidate;

        /// <summary>
        /// Constructor
        /// </summary>
        public CacheSession(EntityCache entityCache, RelatedKeyResolver relatedKeyResolver, ExecutionModeEvent executionMode = null)
        {
            this.entityCache = entityCache;
            this.relatedKeyResolver = relatedKeyResolver;
            watchedTypes = new HashSet<EntityType>(entityCache.EntityTypes);
            timer = new Timer(state => ProcessChanges());

            CommonEntityBase.EntityPersisted += OnEntityPersisted;
        }

        /// <summary>
        /// Add a listener for processed changes
        /// </summary>
        public void AddChangesProcessed(CacheChangedHandler handler) => Invalidate += handler;

        /// <summary>
        /// Remove a listener for processed changes
        /// </summary>
        public void RemoveChangesProcessed(CacheChangedHandler handler) => Invalidate -= handler;

        /// <summary>
        /// How many sets of changes have been processed
        /// </summary>
        public long GetVersion() => Interlocked.Read(ref version);

        /// <summary>
        /// Gather a change of a watched type
        /// </summary>
        void OnEntityPersisted(object sender, EntityPersistedEventArgs e)
        {
            EntityBase2 entity = (EntityBase2) sender;
            EntityType entityType = EntityTypeProvider.GetEntityType(entity.Fields[0].ActualContainingObjectName);

            if (!watchedTypes.Contains(entityType))
            {
                return;
            }

            long? key = entity.Fields.PrimaryKeyFields.Count == 1 ? entity.Fields.PrimaryKeyFields[0].CurrentValue as long? : null;

            lock (sync)
            {
                if (disposed)
                {
                    return;
                }

                pending.Add((key, entityType, e.Action));

                if (pending.Count == 1)
                {
                    timer.Change(gatherTime, Timeout.InfiniteTimeSpan);
                }
            }
        }

        /// <summary>
        /// Process the gathered changes as one set
        /// </summary>
        void ProcessChanges()
        {
            List<(long? Key, EntityType Type, EntityPersistedAction Action)> changes;

            lock (sync)
            {
                changes = pending;
                pending = new List<(long?, EntityType, EntityPersistedAction)>();

                if (disposed || changes.Count == 0)
                {
                    return;
                }
            }

            foreach (var change in changes)
            {
                if (change.Action != EntityPersistedAction.Created && change.Key.HasValue)
                {
                    entityCache.RemoveEntity(change.Key.Value);
                }

                if (relatedKeyResolver != null)
                {
                    if (change.Action == EntityPersistedAction.Updated && change.Key.HasValue)
                    {
                        relatedKeyResolver.InvalidateKey(change.Key.Value);
                    }
                    else
                    {
                        relatedKeyResolver.InvalidateType(change.Type);
                    }
                }
            }

            Interlocked.Increment(ref version);

            CacheChangeSet changeSet = new CacheChangeSet(
                changes.Where(c => c.Action == EntityPersistedAction.Created).Select(c => c.Type),
                changes.Where(c => c.Action == EntityPersistedAction.Updated).Select(c => c.Type),
                changes.Where(c => c.Action == EntityPersistedAction.Deleted).Select(c => c.Type));

            Invalidate?.Invoke(this, changeSet);
        }

        /// <summary>
        /// Stop watching
        /// </summary>
        public void Dispose()
        {
            CommonEntityBase.EntityPersisted -= OnEntityPersisted;

            lock (sync)
            {
                disposed = true;
            }

            timer.Dispose();
        }
    }
}
