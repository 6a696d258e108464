using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Stores;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Reading a shipment and its carrier data
    /// </summary>
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// The shipment with the given ID as the database holds it; null when there is none
        /// </summary>
        public static ShipmentEntity GetShipment(long shipmentID)
        {
            ShipmentEntity shipment = new ShipmentEntity(shipmentID);

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntity(shipment);
            }

            return shipment.Fields.State == EntityState.Fetched ? shipment : null;
        }

        /// <summary>
        /// Loads the carrier data of the shipment through its shipment type, where not loaded yet
        /// </summary>
        public static void EnsureShipmentLoaded(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).LoadShipmentData(shipment, false);

        /// <summary>
        /// The shipment as its store type changes it before it is checked: a copy with the store's changes where there are any, else the shipment itself
        /// </summary>
        public static ShipmentEntity GetOverriddenShipment(ShipmentEntity shipment)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                StoreRateResolver resolver = scope.Resolve<ShipmentLoaderService>().GetStoreType(StoreLookup.GetStore(shipment.Order.StoreID));
                ShipmentEntity shipmentEntity = resolver.ShouldOverrideShipmentDetails(shipment) ? EntityCollectionHelper.Clone<ShipmentEntity>(shipment) : shipment;
                resolver.OverrideShipmentDetails(shipmentEntity);

                return shipmentEntity;
            }
        }

        /// <summary>
        /// The tracking details of the shipment from its shipment type
        /// </summary>
        public static DetailSection TrackShipment(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).GetTracker(shipment);

        /// <summary>
        /// The shipment and package number shown for the shipment ("shipment.packages"): its ID and the number of its packages
        /// </summary>
        public static IntegerPair GetNumberForDisplay(ShipmentEntity shipment) =>
            new IntegerPair((int) shipment.ShipmentID, ShipmentTypeManager.CreateForShipment(shipment).GetPackageCount(shipment));

        /// <summary>
        /// Whether the label format of the shipment type is kept in its profile, so the editor links to the profile instead
        /// </summary>
        public static bool RequiresProfileLink(ShipmentTypeCode shipmentTypeCode) =>
            ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode).RequiresProfile;
    }
}
