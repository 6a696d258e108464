using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking.DTO;

namespace RenvaTia.Shipping.Tracking;

/// <summary>
/// Workflow for tracking shipments
/// </summary>
public interface ITrackingWorkflow
{
    /// <summary>
    /// Process the shipment
    /// </summary>
    Task ProcessShipmentAsync(ShipmentEntity shipment);

    /// <summary>
    /// Handle the notification
    /// </summary>
    Task HandleNotificationAsync(TrackingNotification notification);

    /// <summary>
    /// Get the pending shipments
    /// </summary>
    Task<IEnumerable<ShipmentEntity>> GetPendingShipmentsAsync();

    /// <summary>
    /// Get the time of the last check
    /// </summary>
    Task<DateTime> GetLastCheckTimeAsync();
}
