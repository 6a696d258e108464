using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Caching
{
    /// <summary>
    /// Handler for a set of processed cache changes
    /// </summary>
    public delegate void CacheChangedHandler(object sender, CacheChangeSet changes);

    /// <summary>
    /// The entity types that had rows added, changed or removed in one set of changes
    /// </summary>
    public sealed class CacheChangeSet
    {
        readonly List<EntityType> added;
        readonly List<EntityType> changed;
        readonly List<EntityType> removed;

        /// <summary>
        /// Constructor
        /// </summary>
        public CacheChangeSet(IEnumerable<EntityType> added, IEnumerable<EntityType> changed, IEnumerable<EntityType> removed)
        {
            this.added = added.Distinct().ToList();
            this.changed = changed.Distinct().ToList();
            this.removed = removed.Distinct().ToList();
        }

        /// <summary>
        /// Entity types that had rows added
        /// </summary>
        public List<EntityType> GetAdded() => added;

        /// <summary>
        /// Entity types that had rows changed
        /// </summary>
        public List<EntityType> GetChanged() => changed;

        /// <summary>
        /// Entity types that had rows removed
        /// </summary>
        public List<EntityType> GetRemoved() => removed;
    }
}
