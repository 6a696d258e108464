using System.Threading;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Version counters of one cached entity type: each goes up when rows of the type are inserted, updated or deleted,
    /// so a reader can tell whether what it showed is out of date
    /// </summary>
    public sealed class EntityTypeCache
    {
        long insertVersion;
        long updateVersion;
        long deleteVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityTypeCache(EntityType entityType)
        {
            EntityType = entityType;
        }

        /// <summary>
        /// The entity type counted
        /// </summary>
        public EntityType EntityType { get; }

        /// <summary>
        /// Goes up when rows of the type are inserted
        /// </summary>
        public long InsertVersion => Interlocked.Read(ref insertVersion);

        /// <summary>
        /// Goes up when rows of the type are updated
        /// </summary>
        public long UpdateVersion => Interlocked.Read(ref updateVersion);

        /// <summary>
        /// Goes up when rows of the type are deleted
        /// </summary>
        public long DeleteVersion => Interlocked.Read(ref deleteVersion);

        /// <summary>
        /// Everything of the type may have changed
        /// </summary>
        public void RaiseChangedDirectly()
        {
            Interlocked.Increment(ref insertVersion);
            Interlocked.Increment(ref updateVersion);
            Interlocked.Increment(ref deleteVersion);
        }

        /// <summary>
        /// Rows of the type were changed in the given way
        /// </summary>
        public void RaiseCountChangedDirectly(EntityPersistedAction action)
        {
            switch (action)
            {
                case EntityPersistedAction.Created:
                    Interlocked.Increment(ref insertVersion);
                    break;
                case EntityPersistedAction.Deleted:
                    Interlocked.Increment(ref deleteVersion);
                    break;
                default:
                    Interlocked.Increment(ref updateVersion);
                    break;
            }
        }
    }
}
