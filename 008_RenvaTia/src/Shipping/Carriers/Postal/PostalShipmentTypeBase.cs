namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// The base of the postal (USPS) shipment types
    /// </summary>
    public abstract class PostalShipmentTypeBase : ShipmentType2
    {
    }
}
