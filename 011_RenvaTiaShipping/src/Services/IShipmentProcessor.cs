using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// Class responsible for processing shipments.
/// </summary>
public interface IShipmentProcessor
{
    /// <summary>
    /// Processes the given shipment
    /// </summary>
    ShipmentEntity ProcessShipment(ShipmentEntity shipment);

    /// <summary>
    /// Any exception that happened during the process call
    /// </summary>
    ShippingException LastException { get; }
}
