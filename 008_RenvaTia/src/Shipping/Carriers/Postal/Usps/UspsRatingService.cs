using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Rating service of USPS shipments: the rates of the shipment's USPS account
    /// </summary>
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Usps)]
    public class UspsRatingService : CarrierRatingBase
    {
        private readonly ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRatingService(ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;
        }

        /// <summary>
        /// Get the rates for the shipment; a USPS error comes back as a shipping error
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                return new RateResult(new UspsApiClient(lifetimeScope, UspsResellerType.None).GetRates(shipment).Rates) { Carrier = ShipmentTypeCode.Usps };
            }
            catch (UspsException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
