using System;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Handles notifications of a shipment's tracking number and service type
    /// </summary>
    /// <param name="trackingNumber">The tracking number.</param>
    /// <param name="upsServiceType">Type of the ups service.</param>
    public delegate void ShipmentServiceChangedHandler(string trackingNumber, UpsServiceType upsServiceType);
}
