namespace RenvaTia.Shipping;

/// <summary>
/// Defines a shipment context that can be refreshed
/// </summary>
public interface ShipmentContext2
{
    /// <summary>
    /// Refresh the context
    /// </summary>
    void Refresh();
}
