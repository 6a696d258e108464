using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Loading;

/// <summary>
/// Loads shipments
/// </summary>
public interface IShipmentLoader
{
    /// <summary>
    /// Load a set of shipments. 
    /// </summary>
    [ComponentConstructor]
    Task<bool> LoadShipments(ProgressTracker reloadShipmentsMessage,
        List<long> shipmentIDs,
        IDictionary<long, ShipmentEntity> loadedShipments,
        BlockingCollection<ShipmentEntity> shipmentQueue,
        bool refreshShipments,
        int chunkSize);
}
