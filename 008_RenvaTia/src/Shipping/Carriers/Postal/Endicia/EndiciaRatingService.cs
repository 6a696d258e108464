using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Rating service of Endicia shipments: the rates the Endicia label server gives the shipment's account
    /// </summary>
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Endicia)]
    public class EndiciaRatingService : CarrierRatingBase
    {
        /// <summary>
        /// Get the rates for the shipment; an Endicia error comes back as a shipping error
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                return new RateResult(new EndiciaShippingService().GetRates(shipment, (PostalShipmentTypeBase) ShipmentTypeManager.CreateForShipment(shipment))) { Carrier = ShipmentTypeCode.Endicia };
            }
            catch (EndiciaException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
