using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Reads how far a store's downloads have got from its downloaded (not manual) orders.
    /// A downloaded order's OrderNumber is the number the store gave it online.
    /// </summary>
    [Component]
    public class StoreSyncStatusReader : IStoreSyncStatusReader
    {
        private readonly ConnectionManager2 connectionManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSyncStatusReader(ConnectionManager2 connectionManager)
        {
            this.connectionManager = connectionManager;
        }

        /// <summary>
        /// The latest online modification of the store's downloaded orders
        /// </summary>
        public Task<DateTime?> GetLastSyncDate(StoreEntity store) =>
            FetchAsync<DateTime?>(OrderFields.OnlineLastModified.SetAggregateFunction(AggregateFunction.Max), store);

        /// <summary>
        /// The online modification of the store's most recently downloaded order (the highest id)
        /// </summary>
        public Task<DateTime?> GetLastModifiedDate(StoreEntity store) =>
            FetchAsync<DateTime?>(OrderFields.OnlineLastModified, store, OrderFields.OrderID.Descending());

        /// <summary>
        /// The highest online number of the store's downloaded orders
        /// </summary>
        public Task<long> GetLastOnlineId(StoreEntity store) =>
            FetchAsync<long>(OrderFields.OrderNumber.SetAggregateFunction(AggregateFunction.Max), store);

        /// <summary>
        /// The highest order number of the store's downloaded orders
        /// </summary>
        public Task<long> GetLastOrderId(StoreEntity store) => GetLastOnlineId(store);

        /// <summary>
        /// The first value of the field over the store's downloaded orders, in the given order
        /// </summary>
        private async Task<T> FetchAsync<T>(EntityField2 field, StoreEntity store, params ISortClause[] sort)
        {
            QueryFactory factory = new QueryFactory();
            DynamicQuery query = factory.Create()
                .Select(field)
                .Where(OrderFields.StoreID == store.StoreID & OrderFields.IsManual == false)
                .OrderBy(sort)
                .Limit(1);

            using (DataConnection adapter = connectionManager.CreateAdapter())
            {
                return await adapter.FetchScalarAsync<T>(query).ConfigureAwait(false);
            }
        }
    }
}
