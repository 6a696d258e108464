using System;

namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The FedEx email notifications a party of a shipment gets, stored as bit flags
    /// </summary>
    [Flags]
    public enum FedExNotificationType
    {
        None = 0,
        ServiceAlertsOnException = 1,
        TrackingLinkMessages = 2,
        NotificationOfShipmentCanceled = 4,
        NotificationOfShipmentExceptions = 8
    }
}
