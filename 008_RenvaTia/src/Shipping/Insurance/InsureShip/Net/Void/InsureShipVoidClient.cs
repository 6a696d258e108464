using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Void
{
    /// <summary>
    /// InsureShip web client
    /// </summary>
    public interface InsureShipVoidClient
    {
        /// <summary>
        /// Void the shipment
        /// </summary>
        OperationResult SubmitVoid(ShipmentEntity shipment);
    }
}
