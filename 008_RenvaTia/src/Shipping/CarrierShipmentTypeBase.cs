namespace RenvaTia.Shipping
{
    /// <summary>
    /// A carrier's shipment type (another name of <see cref="ShipmentType2"/>, which holds its members)
    /// </summary>
    public abstract class CarrierShipmentTypeBase : ShipmentType2
    {
    }
}
