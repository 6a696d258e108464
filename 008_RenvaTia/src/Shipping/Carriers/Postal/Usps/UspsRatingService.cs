using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Rating service of USPS shipments: the rates of the shipment's USPS account
    /// </summary>
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Usps)]
    // An Express1 shipment is rated as a USPS one from its own (Express1) account
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Express1Usps)]
    [ComponentRegistration(RegistrationScope.SelfAndImplementedInterfaces)]
    public class UspsRatingService : CarrierRatingBase, IUspsRateProvider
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
    
        /// <summary>
        /// The rates of the shipment from each USPS account (each rate tagged with its service and account); the shipment keeps its own account
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, ServiceResult<ShipmentLabel> result)
        {
            long selectedAccountID = shipment.Postal.Usps.UspsAccountID;

            try
            {
                return new RateResult(UspsAccountRepository.GetAccounts(UspsResellerType.None).SelectMany(account =>
                {
                    shipment.Postal.Usps.UspsAccountID = account.UspsAccountID;
                    return GetRates(shipment).Rates;
                }).ToList()) { Carrier = ShipmentTypeCode.Usps };
            }
            finally
            {
                shipment.Postal.Usps.UspsAccountID = selectedAccountID;
            }
        }
    }
}
