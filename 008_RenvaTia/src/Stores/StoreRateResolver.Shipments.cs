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
    }
}
