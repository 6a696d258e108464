using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.Data
{
    /// <summary>
    /// The deletions LicenseManager asks for when a store or a store type leaves the licence, through EntityDeleter
    /// (as LicenseRefresher's Delete does), each demanding the user's permission
    /// </summary>
    public class StoreSecurityApplier : IStoreSecurityApplier
    {
        /// <summary>
        /// Delete the store
        /// </summary>
        public void ApplyStoreSecurity(StoreEntity store, SecurityContext securityContext) =>
            EntityDeleter.DeleteStore(store, securityContext);

        /// <summary>
        /// Delete every store of the given type
        /// </summary>
        public void ApplyStoreTypeSecurity(StoreTypeCode storeTypeCode, SecurityContext securityContext)
        {
            foreach (StoreEntity store in StoreLookup.GetStores().Where(s => (StoreTypeCode) s.TypeCode == storeTypeCode).ToList())
            {
                EntityDeleter.DeleteStore(store, securityContext);
            }
        }

        /// <summary>
        /// Delete the order
        /// </summary>
        public void ApplyConnectionSecurity(long orderId, DataConnection sqlAdapter) =>
            EntityDeleter.DeleteOrder(orderId, sqlAdapter);
    }
}
