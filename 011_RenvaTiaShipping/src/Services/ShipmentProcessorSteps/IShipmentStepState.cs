using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps;

/// <summary>
/// State of a shipment during a processing step
/// </summary>
public interface IShipmentStepState
{
    /// <summary>
    /// Attempt number
    /// </summary>
    int Attempt { get; }

    /// <summary>
    /// Scope of the step
    /// </summary>
    IDisposable Scope { get; }

    /// <summary>
    /// Shipment being processed
    /// </summary>
    ShipmentEntity Shipment { get; }

    /// <summary>
    /// Original shipment
    /// </summary>
    ShipmentEntity OriginalShipment { get; }

    /// <summary>
    /// Store of the shipment
    /// </summary>
    StoreEntity Store { get; }

    /// <summary>
    /// Is this a retry
    /// </summary>
    bool IsRetry { get; }

    /// <summary>
    /// Failure of the step
    /// </summary>
    Exception Failure { get; }

    /// <summary>
    /// Has the step failed
    /// </summary>
    bool HasFailed { get; }
}
