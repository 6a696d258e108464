using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Rating a shipment with a shipment type, as best rate does for each carrier
    /// </summary>
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// The rates of the shipment from the rating service of the given shipment type (none where the type has no rating
        /// service); an error it gives comes back as a RateResultWithError
        /// </summary>
        public static RateResult GetRates(ShipmentEntity shipment, ShipmentType2 shipmentType)
        {
            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    return scope.TryResolveKeyed(shipmentType.ShipmentTypeCode, typeof(CarrierRatingBase), out object ratingService) ?
                        ((CarrierRatingBase) ratingService).GetRates(shipment) : new RateResult(new System.Collections.Generic.List<RateItem>());
                }
            }
            catch (ShippingException ex)
            {
                return new RateResultWithError(ex);
            }
        }

        /// <summary>
        /// Set the carrier data of the shipment back to the defaults of its shipment type
        /// </summary>
        public static void ResetShipmentData(ShipmentEntity shipment)
        {
            ShipmentType2 shipmentType = ShipmentTypeManager.CreateForShipment(shipment);
            shipmentType.LoadShipmentData(shipment, false);
            shipmentType.ApplyShipmentDefaults(shipment);
        }
    }
}
