using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net.Void
{
    /// <summary>
    /// Service for determining if a shipment's policy can be voided
    /// </summary>
    public interface InsureShipVoidPolicyCheck
    {
        /// <summary>
        /// Can the shipment's policy be voided
        /// </summary>
        Result2<bool> CanVoid(IShipmentEntity shipment);
    }
}
