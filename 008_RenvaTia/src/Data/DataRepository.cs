using System.Collections.Generic;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;

namespace RenvaTia.Data
{
    /// <summary>
    /// The entity repository the container hands out (IEntityRepository): entities and their related entities by key,
    /// through the program's shared entity cache (OrderLoader), fetched from the database when not cached
    /// </summary>
    public class DataRepository : IEntityRepository
    {
        /// <summary>
        /// The entities of the given type related to the entity
        /// </summary>
        public IEnumerable<EntityBase2> GetRelatedEntities(long entityID, EntityType parentParentEntityType) =>
            OrderLoader.GetRelatedEntities(entityID, parentParentEntityType);

        /// <summary>
        /// The keys of the entities of the given type related to the entity
        /// </summary>
        public IEnumerable<long> GetRelatedEntityIds(long entityID, EntityType parentParentEntityType) =>
            OrderLoader.GetRelatedKeys(entityID, parentParentEntityType);

        /// <summary>
        /// The entity with the given key
        /// </summary>
        public EntityBase2 GetEntity(long entityID, bool forUpdate = true) => OrderLoader.GetEntity(entityID, forUpdate);

        /// <summary>
        /// The entity with the given key
        /// </summary>
        public Task<T> GetEntityAsync<T>(long entityID) where T : EntityBase2 => GetEntityAsync<T>(entityID, true);

        /// <summary>
        /// The entity with the given key
        /// </summary>
        public Task<T> GetEntityAsync<T>(long entityID, bool forUpdate) where T : EntityBase2 =>
            OrderLoader.GetEntityAsync<T>(entityID, DataConnection2.Default, forUpdate);

        /// <summary>
        /// The display name of the entity with the given key
        /// </summary>
        public string GetEntityName(long entityID) => EntityCollectionHelper.GetEntityName(entityID);
    }
}
