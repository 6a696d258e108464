namespace RenvaTia.Shipping;

/// <summary>
/// Category of a shipment
/// </summary>
enum ShipmentCategory
{
    /// <summary>
    /// Primary
    /// </summary>
    Primary = 0,
    /// <summary>
    /// Secondary
    /// </summary>
    Secondary = 1
}
