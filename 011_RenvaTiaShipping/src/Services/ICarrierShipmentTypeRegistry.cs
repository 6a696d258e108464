using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// The carriers' account repositories, by shipment type
    /// </summary>
    public interface ICarrierShipmentTypeRegistry : IIndexedRegistry<ShipmentTypeCode, CarrierShipmentType>
    {
    }
}
