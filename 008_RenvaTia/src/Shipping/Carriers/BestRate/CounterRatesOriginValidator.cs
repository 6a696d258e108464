using Selteza.Shared.Business;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Class for validating origin address
    /// </summary>
    public static class CounterRatesOriginValidator
    {
        /// <summary>
        /// If the origin on the shipment uses the "store" or "account"s address, copies the store address to the shipment origin
        /// if there's no address.
        /// </summary>
        public static void EnsureValidOrigin(ShipmentEntity shipment)
        {
            if (shipment.OriginOriginID == 2L || 
                shipment.OriginOriginID == 1L && !HasValidOrigin(shipment))
            {
                StoreEntity store = OrderLoader.GetEntity((OrderLoader.GetEntity(shipment.OrderID) as OrderEntity).StoreID) as StoreEntity;

                AddressEntity.CopyBetweenEntities(store, string.Empty, shipment, "Origin");
            }

            if (!HasValidOrigin(shipment))
            {
                throw new CounterRatesOriginAddressException(shipment, "Missing a valid shipper origin address.");
            }
        }

        /// <summary>
        /// Checks if the street1, city, state, zip and country fields are filled in
        /// </summary>
        public static bool HasValidOrigin(ShipmentEntity shipment)
        {
            return !string.IsNullOrWhiteSpace(shipment.OriginStreet1) &&
                   !string.IsNullOrWhiteSpace(shipment.OriginCity) &&
                   !string.IsNullOrWhiteSpace(shipment.OriginStateProvCode) &&
                   !string.IsNullOrWhiteSpace(shipment.OriginPostalCode) &&
                   !string.IsNullOrWhiteSpace(shipment.OriginCountryCode);
        }
    }
}
