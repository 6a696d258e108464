using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping;

/// <summary>
/// Listens for changes of a shipment
/// </summary>
public interface IShipmentChangeListener
{
    /// <summary>
    /// Called when the shipment changes
    /// </summary>
    void OnShipmentChanged(ShipmentEntity shipment);
}
