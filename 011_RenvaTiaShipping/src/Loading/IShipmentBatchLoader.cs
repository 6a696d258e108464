using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Threading;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Loading;

/// <summary>
/// Loads a batch of shipments
/// </summary>
public interface IShipmentBatchLoader
{
    /// <summary>
    /// Load a batch of shipments
    /// </summary>
    Task<bool> LoadBatch(ProgressTracker loadingMessage, IDictionary<long, ShipmentEntity> loadedShipments, BlockingCollection<ShipmentEntity> shipmentQueue);
}
