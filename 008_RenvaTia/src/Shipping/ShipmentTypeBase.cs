namespace RenvaTia.Shipping
{
    /// <summary>
    /// A shipment type (another name of <see cref="ShipmentType2"/>, which holds its members)
    /// </summary>
    public abstract class ShipmentTypeBase : ShipmentType2
    {
    }
}
