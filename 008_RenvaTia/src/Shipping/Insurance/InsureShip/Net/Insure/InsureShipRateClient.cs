using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Insure
{
    /// <summary>
    /// InsureShip web client
    /// </summary>
    public interface InsureShipRateClient
    {
        /// <summary>
        /// Get an insurance quote for the shipment
        /// </summary>
        OperationResult GetQuote(ShipmentEntity shipment);
    }
}
