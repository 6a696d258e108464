using System;
using System.Linq;
using Selteza.Shared.Collections;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using System.Collections.Generic;
using RenvaTia.Data.Utility;

namespace RenvaTia.Shipping.Settings.Origin
{
    /// <summary>
    /// Shipping origin management
    /// </summary>
    public static class ShippingOriginCache
    {
        /// <summary>
        /// store a reference to all shipping origin initially
        /// </summary>
        private static EntityCache<ShippingOriginEntity> shippingOriginCache;
        private static IEnumerable<IShippingOriginEntity> shippingOrigins;
        private static bool needCheckForChanges;

        /// <summary>
        /// Initialize the Shipping Origin Manager
        /// </summary>
        public static void Initialize()
        {
            shippingOriginCache = new EntityCache<ShippingOriginEntity>();
            EnsureInitialized();
        }
        
        /// <summary>
        /// Called when changes where made in the ShippingOrigin Windows
        /// </summary>
        public static void MarkStale()
        {
            lock (shippingOriginCache)
            {
                needCheckForChanges = true;
            }
        }

        /// <summary>
        /// Ensures the state is fully loaded
        /// </summary>
        private static void EnsureInitialized()
        {
            lock (shippingOriginCache)
            {
                if (shippingOriginCache.IsDirty)
                {
                    // ReadAll doesn't preserve sort order
                    shippingOriginCache.EntityCollection.Sort((int) ShippingOriginFieldIndex.Description,
                        System.ComponentModel.ListSortDirection.Ascending);
                }

                shippingOrigins = CollectionCopier.ToReadOnly(shippingOriginCache.EntityCollection.Select(e => e.AsReadOnly()));
                needCheckForChanges = false;
            }
        }

        /// <summary>
        /// Returns a list of Shipping Origins for the current database
        /// </summary>
        public static List<ShippingOriginEntity> GetOrigins()
        {
            lock (shippingOriginCache)
            {
                if (needCheckForChanges)
                {
                    EnsureInitialized();
                }

                return EntityCollectionHelper.CloneList<ShippingOriginEntity>(shippingOriginCache.EntityCollection);
            }
        }

        /// <summary>
        /// Returns a list of Shipping Origins for the current database
        /// </summary>
        public static IEnumerable<IShippingOriginEntity> GetReadOnlyOrigins()
        {
            lock (shippingOriginCache)
            {
                if (needCheckForChanges)
                {
                    EnsureInitialized();
                }

                return shippingOrigins;
            }
        }

        /// <summary>
        /// Returns the shipping origin with the given ID, or null if no such one exists
        /// </summary>
        public static ShippingOriginEntity FindOriginById(long shippingOriginID)
        {
            return GetOrigins().Where(o => o.ShippingOriginID == shippingOriginID).FirstOrDefault();
        }

        /// <summary>
        /// Returns the shipping origin with the given ID, or null if no such one exists (Read-Only version)
        /// </summary>
        public static IShippingOriginEntity FindReadOnlyOriginById(long shippingOriginID)
        {
            return GetReadOnlyOrigins().FirstOrDefault(o => o.ShippingOriginID == shippingOriginID);
        }
    }
}
