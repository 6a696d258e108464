using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data
{
    /// <summary>
    /// Interface for entitying fetching
    /// </summary>
    public interface IEntityRepository
    {
        /// <summary>
        /// Lookup the parent entities that of the given entityID with the given parent parent entity type
        /// </summary>
        IEnumerable<EntityBase2> GetRelatedEntities(long entityID, EntityType parentParentEntityType);

        /// <summary>
        /// Lookup the entityID of the parent of the given entityID with the given parent parent entity type
        /// </summary>
        IEnumerable<long> GetRelatedEntityIds(long entityID, EntityType parentParentEntityType);

        /// <summary>
        /// Get the Entity for the given EntityID.  This is preferred to using context directly.
        /// </summary>
        EntityBase2 GetEntity(long entityID, bool forUpdate = true);

        /// <summary>
        /// Same as GetEntity, but with strong typing
        /// </summary>
        Task<T> GetEntityAsync<T>(long entityID) where T : EntityBase2;

        /// <summary>
        /// Same as GetEntity, but with strong typing
        /// </summary>
        Task<T> GetEntityAsync<T>(long entityID, bool forUpdate) where T : EntityBase2;

        /// <summary>
        /// The EntityType for the given entity
        /// </summary>
        string GetEntityName(long entityID);
    }
}
