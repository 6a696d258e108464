/*
 * Imports Rakuten orders from warehouse data onto local order entities. LoadOrderAsync gets the
 * order entity by order number through the import destination; when that fails, it logs the order
 * as skipped and still returns the failed result. ApplyWarehouseOrderData then sets the order
 * number and copies the Rakuten package ID onto that entity. It reads the ID from the "rakuten"
 * entry of the warehouse order's AdditionalData, which it deserializes into RakutenWarehouseOrder,
 * whose packageId JSON property maps to PackageID.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.Data.Import;
using RenvaTia.Stores.Content;
using RenvaTia.Warehouse.Orders;
using Newtonsoft.Json;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Warehouse.Orders.DTO;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Rakuten.Warehouse
{
    /// <summary>
    /// Data used by the warehouse to update Rakuten orders
    /// </summary>
    public class RakutenWarehouseOrder
    {
        /// <summary>
        /// Rakuten package ID
        /// </summary>
        [JsonProperty("packageId")]
        public string PackageID { get; set; }
    }

    /// <summary>
    /// Importer that can download orders from Rakuten warehouse
    /// </summary>
    [KeyedComponent(typeof(IWarehouseOrderImporter), StoreTypeCode.Rakuten)]
    public class RakutenWarehouseOrderLoader : WarehouseOrderImporter
    {
        /// <summary>
        /// Name of the AdditionalData entry that holds the Rakuten-specific warehouse data.
        /// </summary>
        private const string RakutenKey = "rakuten";
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public RakutenWarehouseOrderLoader(ImportDestination destination, Func<Type, ILog> createLogger)
            : base(destination)
        {
            this.log = createLogger(typeof(RakutenWarehouseOrderLoader));
        }

        /// <summary>
        /// Create the order
        /// </summary>
        protected async override Task<OperationResult<OrderEntity>> LoadOrderAsync(IStoreEntity store, OrderLoadContext loadContext, WarehouseOrder warehouseOrder)
        {
            OperationResult<OrderEntity> result = await importDestination.InstantiateOrder(new OrderNumberFilter(warehouseOrder.OrderNumber, false)).ConfigureAwait(false);

            // The failed result is returned after logging, so the caller decides what to do with
            // it.
            if (result.Failure)
            {
                log.InfoFormat("{0} skipped, {1}", warehouseOrder.OrderNumber, result.Message);
            }
            return result;
        }

        /// <summary>
        /// Update an existing order
        /// </summary>
        protected override void ApplyWarehouseOrderData(IStoreEntity store, OrderEntity existingOrder, WarehouseOrder warehouseOrder)
        {
            RakutenOrderEntity order = ((RakutenOrderEntity) existingOrder);
            // The Rakuten entry is turned into RakutenWarehouseOrder through its JsonProperty
            // mapping, so the JSON field packageId fills PackageID.
            RakutenWarehouseOrder rakutenWarehouseOrder = warehouseOrder.AdditionalData[RakutenKey].ToObject<RakutenWarehouseOrder>();

            // The warehouse order number is passed twice: once as text and once through the number
            // argument.
            order.ChangeOrderNumber(warehouseOrder.OrderNumber.ToString(), number: warehouseOrder.OrderNumber);
            order.RakutenPackageID = rakutenWarehouseOrder.PackageID;
        }
    }
}
