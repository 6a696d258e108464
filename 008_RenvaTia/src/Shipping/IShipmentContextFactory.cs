using Selteza.Shared.Business;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Creates shipment contexts
    /// </summary>
    public interface IShipmentContextFactory
    {
        /// <summary>
        /// Create the shipment context for the given ids and shipment type
        /// </summary>
        AddressEntity CreateShipmentContext(long accountId, long storeId, long originId, ShipmentTypeCode shipmentType);

        /// <summary>
        /// Create the shipment context for the given shipment
        /// </summary>
        AddressEntity CreateShipmentContextFor(long accountId, ShipmentEntity shipment);
    }
}
