using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// What a store type changes on a shipment before it is checked (the insurance's address check)
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// Whether the store type changes the shipment's details (none by default)
        /// </summary>
        public virtual bool ShouldOverrideShipmentDetails(ShipmentEntity shipment) => false;

        /// <summary>
        /// Change the shipment's details as the store type needs (nothing by default)
        /// </summary>
        public virtual void OverrideShipmentDetails(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Whether the ship-to address of the order's shipment may be edited; stores whose address can't change override it
        /// </summary>
        public virtual bool IsShippingAddressEditable(OrderEntity order, ShipmentEntity shipment) => true;

        /// <summary>
        /// Whether the order's shipment can be edited: processed shipments only partly, and only with the permission to edit them
        /// </summary>
        public virtual RenvaTia.Shipping.RateMatchResult GetShipmentAvailability(OrderEntity order, ShipmentEntity shipment)
        {
            if (shipment.Processed)
            {
                return RenvaTia.Shipping.RateMatchResult.Processed;
            }

            return RenvaTia.Users.UserSession2.Security.HasPermission(RenvaTia.Users.Security.PermissionType.ShipmentsCreateEditProcess, order.OrderID) ?
                RenvaTia.Shipping.RateMatchResult.Editable : RenvaTia.Shipping.RateMatchResult.PermissionDenied;
        }
    }
}
