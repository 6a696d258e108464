using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Updates the rating state of a shipment
    /// </summary>
    [ComponentRegistrarF]
    public interface IShipmentStateUpdater
    {
        /// <summary>
        /// Update the rating state of the shipment
        /// </summary>
        void UpdateRatingState(ShipmentEntity shipment, bool value);
    }
}
