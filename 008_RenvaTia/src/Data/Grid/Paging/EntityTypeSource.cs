using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Source of entities of a single type that reads them through the shared loader
    /// </summary>
    public class EntityTypeSource : EntitySource
    {
        private EntityType entityType;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityTypeSource(EntityType entityType)
        {
            this.entityType = entityType;
        }

        /// <summary>
        /// Get the type of entity this source is returning
        /// </summary>
        public EntityType EntityType
        {
            get { return entityType; }
        }

        public EntityBase2 GetEntity(long key, bool refetch = true)
        {
            return OrderLoader.GetEntity(key, refetch);
        }

        public List<EntityBase2> GetEntities(List<long> keys)
        {
            return OrderLoader.GetEntities(keys);
        }
    }
}
