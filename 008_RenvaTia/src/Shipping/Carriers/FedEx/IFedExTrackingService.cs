using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.FedEx;

/// <summary>
/// Used to get FedEx tracking results
/// </summary>
public interface IFedExTrackingService
{
    /// <summary>
    /// Get the tracking result for a given shipment
    /// </summary>
    RenvaTia.Shipping.Tracking.DetailSection GetTrackingResult(ShipmentEntity shipment, string trackingNumber);
}
