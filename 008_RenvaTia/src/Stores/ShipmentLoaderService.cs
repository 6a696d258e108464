using System;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Hands out the store type (StoreRateResolver) of a store or of a store type code, as the store downloaders,
    /// the warehouse synchronizers and the licence requests take it through their constructors
    /// </summary>
    [Component]
    public class ShipmentLoaderService
    {
        private readonly ILifetimeScope scope;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentLoaderService(ILifetimeScope scope)
        {
            this.scope = scope;
        }

        /// <summary>
        /// The store type of the given store, made for that store
        /// </summary>
        public StoreRateResolver GetStoreType(StoreEntity store)
        {
            if (store == null)
            {
                throw new ArgumentNullException(nameof(store));
            }

            return Resolve((StoreTypeCode) store.TypeCode, store);
        }

        /// <summary>
        /// The store type registered under the given code
        /// </summary>
        public StoreRateResolver GetStoreTypeByCode(StoreTypeCode typeCode) => Resolve(typeCode, null);

        private StoreRateResolver Resolve(StoreTypeCode typeCode, StoreEntity store) =>
            scope.ResolveKeyed<StoreRateResolver>(typeCode, new TypedParameter(typeof(StoreEntity), store));
    }
}
