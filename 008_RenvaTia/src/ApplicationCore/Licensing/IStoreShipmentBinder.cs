using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Binds a shipment to a store
    /// </summary>
    public interface IStoreShipmentBinder
    {
        /// <summary>
        /// Works on the store and shipment entities themselves, not on their ids.
        /// </summary>
        void Bind(StoreEntity store, ShipmentEntity shipment);
    }
}
