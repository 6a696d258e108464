using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps;

/// <summary>
/// Context of a shipment in a processing step
/// </summary>
public interface IShipmentStepContext
{
    /// <summary>
    /// Index of the shipment
    /// </summary>
    int Index { get; }

    /// <summary>
    /// Shipment being processed
    /// </summary>
    ShipmentEntity Shipment { get; }

    /// <summary>
    /// Field indexes
    /// </summary>
    List<ShipmentFieldIndex> FieldIndexes { get; }

    /// <summary>
    /// Result of the execution
    /// </summary>
    ShipmentLabel ExecutionResult { get; }

    /// <summary>
    /// Reference shipment
    /// </summary>
    ShipmentEntity ReferenceShipment { get; }

    /// <summary>
    /// Store of the shipment
    /// </summary>
    StoreEntity Store { get; }

    /// <summary>
    /// Scope of the step
    /// </summary>
    IDisposable Scope { get; }

    /// <summary>
    /// Is the shipment processed
    /// </summary>
    bool IsProcessed { get; }

    /// <summary>
    /// Shipping error
    /// </summary>
    ShippingException ShippingError { get; }

    /// <summary>
    /// Is the step complete
    /// </summary>
    bool IsComplete { get; }

    /// <summary>
    /// Result of the step
    /// </summary>
    ServiceResult<ShipmentLabel> Result { get; }
}
