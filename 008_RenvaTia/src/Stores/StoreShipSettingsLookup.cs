using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Finds the store type of a store or of a type code among the store types the program's container registers
    /// </summary>
    public static class StoreShipSettingsLookup
    {
        /// <summary>
        /// The store type that works with the given store
        /// </summary>
        public static StoreRateResolver GetStoreType(StoreEntity store)
        {
            if (store == null)
            {
                throw new ArgumentNullException(nameof(store));
            }

            return Resolve(GetStoreTypeCode(store), store);
        }

        /// <summary>
        /// The store type of the given code, with no store
        /// </summary>
        public static StoreRateResolver GetStoreType(StoreTypeCode typeCode) => Resolve(typeCode, null);

        /// <summary>
        /// One instance of each store type the program has
        /// </summary>
        public static IEnumerable<StoreRateResolver> GetAllStoreTypes()
        {
            ILifetimeScope container = ApplicationContainer.GetContainer();

            return Enum.GetValues(typeof(StoreTypeCode)).Cast<StoreTypeCode>()
                .Where(x => container.IsRegisteredWithKey<StoreRateResolver>(x))
                .Select(GetStoreType)
                .ToList();
        }

        /// <summary>
        /// The type code of the store
        /// </summary>
        public static StoreTypeCode GetStoreTypeCode(StoreEntity store) => (StoreTypeCode) store.TypeCode;

        /// <summary>
        /// Whether an enabled store is of the type
        /// </summary>
        public static bool IsStoreTypeEnabled(StoreTypeCode typeCode) => StoreLookup.GetEnabledStores().Any(s => GetStoreTypeCode(s) == typeCode);

        /// <summary>
        /// Resolve the store type registered under the code
        /// </summary>
        private static StoreRateResolver Resolve(StoreTypeCode typeCode, StoreEntity store) =>
            ApplicationContainer.GetContainer().ResolveKeyed<StoreRateResolver>(typeCode, new TypedParameter(typeof(StoreEntity), store));
    }
}
