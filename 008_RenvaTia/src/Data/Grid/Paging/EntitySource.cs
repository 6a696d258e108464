using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Where a pager reads the entities of its keys from
    /// </summary>
    public interface EntitySource
    {
        /// <summary>
        /// The type of the entities
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// The entity of the given key; with refetch false, only if it is already at hand
        /// </summary>
        EntityBase2 GetEntity(long key, bool refetch = true);

        /// <summary>
        /// The entities of the given keys
        /// </summary>
        List<EntityBase2> GetEntities(List<long> keys);
    }
}
