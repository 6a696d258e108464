/*
 * Builds the list of surcharge rules that local rating applies to a rate, all reading the same
 * surcharge value table. Registered per lifetime scope, the provider keeps its residential
 * detector and connection manager for that scope. Only the delivery area rule receives them, along
 * with the zone file.
 */
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges
{
    /// <summary>
    /// Provides the surcharges that are applied when rating locally
    /// </summary>
    [ComponentRegistration(RegistrationScope.InstancePerLifetimeScope)]
    public class SurchargeProvider : ISurchargeProvider
    {
        /// <summary>
        /// Held only to pass to DeliveryAreaSurcharge on each call.
        /// </summary>
        private readonly ResidentialDetector2 residentialDetector;
        private readonly ConnectionManager2 connectionFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public SurchargeProvider(ResidentialDetector2 residentialDetector, ConnectionManager2 connectionFactory)
        {
            this.residentialDetector = residentialDetector;
            this.connectionFactory = connectionFactory;
        }

        /// <summary>
        /// Get the surcharges for the given surcharge values and zone file
        /// </summary>
        public IEnumerable<ISurcharge> GetSurcharges(IDictionary<ZoneKey, double> surchargeValues, UpsLocalRatingZoneFileEntity zoneFile)
        {
            // Each call returns fresh rule objects in this fixed order, and a rule left out of the
            // array is never applied. The table must hold every key a rule reads when its
            // condition is met, because a missing key makes the dictionary indexer throw.
            return new ISurcharge[]
            {
                new DeliveryAreaSurcharge(surchargeValues, zoneFile, residentialDetector, connectionFactory),
                new LargePackageSurcharge(surchargeValues),
                new HeavyWeightSurcharge(surchargeValues),
                new ExtendedAreaSurcharge(surchargeValues),
                new SaturdayDeliverySurcharge(surchargeValues),
                new SaturdayPickupSurcharge(surchargeValues),
                new DeclaredValueSurcharge(surchargeValues),
                new ReturnSurcharge(surchargeValues),
                new AdditionalHandlingSurcharge(surchargeValues),
                new CarbonNeutralSurcharge(surchargeValues),
                new AlaskaHawaiiSurcharge(surchargeValues),
                new DryIceSurcharge(surchargeValues),
                new ShipperReleaseSurcharge(surchargeValues),
                new DeliveryConfirmationSurcharge(surchargeValues),
                new VerbalConfirmationSurcharge(surchargeValues),
                new ResidentialSurcharge(surchargeValues),
                new BillingSurcharge(surchargeValues)
            };
        }
    }
}
