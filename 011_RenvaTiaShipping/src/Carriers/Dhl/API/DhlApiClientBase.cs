namespace RenvaTia.Shipping.Carriers.Dhl.API
{
    /// <summary>
    /// A DHL Express api client (DalvaVel or Stamps), as DhlApiRouter hands one out for a shipment
    /// </summary>
    public interface DhlApiClientBase
    {
    }
}
