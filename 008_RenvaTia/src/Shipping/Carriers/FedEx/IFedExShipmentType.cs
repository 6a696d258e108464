using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The FedEx shipment type as the container hands it out
    /// </summary>
    public interface IFedExShipmentType
    {
        /// <summary>
        /// Whether the shipment can be rated
        /// </summary>
        bool IsShipmentSupportedForRating(IShipmentEntity shipment);
    }
}
