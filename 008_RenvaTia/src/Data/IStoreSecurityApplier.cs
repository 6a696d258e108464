using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.Data
{
    /// <summary>
    /// Interface for loading entities
    /// </summary>
    public interface IStoreSecurityApplier
    {
        /// <summary>
        /// Load the given rollup entity
        /// </summary>
        void ApplyStoreSecurity(StoreEntity store, SecurityContext securityContext);

        /// <summary>
        /// Load all entities required for the given store type
        /// </summary>
        void ApplyStoreTypeSecurity(StoreTypeCode storeTypeCode, SecurityContext securityContext);

        /// <summary>
        /// Load base entities that are related to a sql connection
        /// </summary>
        void ApplyConnectionSecurity(long orderId, DataConnection sqlAdapter);
    }
}
