/*
 * Routes DHL Express rate requests to one of two rating services. GetRates first requires that at
 * least one DHL account exists. It then looks up the shipment's account: a non-empty
 * DalvaVelCarrierId selects the express rating service, and anything else selects the legacy one.
 * This is the same test DhlApiRouter uses to pick a label client.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Dhl.API;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Editing.Rating;
using System;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Routes DHL Express rate requests to the correct rating service
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.DhlExpress)]
    public class DhlRatingRouter : CarrierRatingBase
    {
        private readonly DhlExpressRatingService expressRatingService;
        private readonly DhlLegacyRatingService legacyRatingService;
        private readonly DhlAccountService dhlAccountService;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlRatingRouter(DhlExpressRatingService expressRatingService, DhlLegacyRatingService legacyRatingService, DhlAccountService dhlAccountService)
        {
            this.expressRatingService = expressRatingService;
            this.legacyRatingService = legacyRatingService;
            this.dhlAccountService = dhlAccountService;
        }

        /// <summary>
        /// Gets all rates for the given shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            // This check sits outside the try, so its ShippingException reaches the caller
            // unwrapped.
            if (!dhlAccountService.AllAccounts.Any())
            {
                throw new ShippingException(ShippingStrings.Resolve2("", 18));
            }

            try
            {
                // A null account and a null or empty id both go to the legacy service.
                if (string.IsNullOrEmpty(dhlAccountService.GetAccountForShipment(shipment)?.DalvaVelCarrierId))
                {
                    return legacyRatingService.GetRates(shipment);
                }

                return expressRatingService.GetRates(shipment);
            }
            catch (Exception ex)
            {
                // Any failure from the lookup or either service surfaces as a ShippingException
                // wrapping the original.
                throw new ShippingException(ex);
            }
        }
    }
}
