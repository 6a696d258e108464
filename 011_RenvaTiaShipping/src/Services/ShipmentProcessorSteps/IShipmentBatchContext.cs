using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps;

/// <summary>
/// Context of a batch of shipments being processed
/// </summary>
public interface IShipmentBatchContext
{
    /// <summary>
    /// Position in the batch
    /// </summary>
    int Position { get; }

    /// <summary>
    /// Is the batch cancelled
    /// </summary>
    bool IsCancelled { get; }

    /// <summary>
    /// Scope of the batch
    /// </summary>
    IDisposable Scope { get; }

    /// <summary>
    /// Error of the batch
    /// </summary>
    ShippingException Error { get; }

    /// <summary>
    /// Current shipment
    /// </summary>
    ShipmentEntity Shipment { get; }

    /// <summary>
    /// Shipments in the batch
    /// </summary>
    IEnumerable<ShipmentEntity> Shipments { get; }

    /// <summary>
    /// Store of the shipment
    /// </summary>
    StoreEntity Store { get; }

    /// <summary>
    /// Is this the last shipment
    /// </summary>
    bool IsLast { get; }
}
