using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Sends processed and voided shipments to the warehouse hub (WarehouseShipmentStatusUpdater)
    /// </summary>
    public interface WarehouseSyncBase
    {
        /// <summary>
        /// Send processed shipments not yet sent to the warehouse
        /// </summary>
        Task SyncProcessedShipmentsAsync(DbConnection con, CancellationToken token);

        /// <summary>
        /// Send one processed shipment to the warehouse
        /// </summary>
        Task MarkShippedToHubAsync(ShipmentEntity shipment, string onlineId, DataConnection conHandle);

        /// <summary>
        /// Send voided shipments not yet sent to the warehouse
        /// </summary>
        Task SyncVoidedShipmentsAsync(DbConnection con, CancellationToken token);
    }
}
