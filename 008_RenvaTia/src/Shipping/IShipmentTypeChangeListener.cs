namespace RenvaTia.Shipping;

/// <summary>
/// Listens for changes of the shipment type
/// </summary>
public interface IShipmentTypeChangeListener
{
    /// <summary>
    /// Called when the shipment type changes
    /// </summary>
    void OnShipmentTypeChanged(ShipmentTypeCode shipmentType);
}
