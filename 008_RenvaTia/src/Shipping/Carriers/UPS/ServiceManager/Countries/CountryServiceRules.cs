/*
 * Builds a fixed table of UPS service definitions once per instance and answers lookups against it
 * without changing it. GetServices filters the table for a shipment. FindService,
 * FindWorldShipService and FindTransitService each map a code from UPS or WorldShip to one
 * definition. Each lookup first tries an entry tied to the given destination country, falls back
 * to an entry with an empty destination, and otherwise logs and throws UpsException.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager.Countries
{
    /// <summary>
    /// Contains UPS services available for countries with International Only country codes
    /// </summary>
    public class CountryServiceRules : ServiceManagerBase
    {
        private const string UnitedStatesCountryCode = "US";
        private const string PuertoRicoCountryCode = "PR";
        private const string InternationalCountryCode = "International";
        /// <summary>
        /// Filled only in the constructor and only read afterwards, so every lookup in this class
        /// searches the same entries.
        /// </summary>
        private readonly List<UpsServiceDefinition> services;
        private readonly ILog log;

		/// <summary>
		/// Container the countries and their UPS options
		/// </summary>
		public CountryServiceRules() : this(LogManager.GetLogger(typeof(CountryServiceRules)))
        {

        }

        /// <summary>
        /// Container the countries and their UPS options
        /// </summary>
        public CountryServiceRules(ILog log) : base()
        {
            this.log = log;
            // The meaning of each constructor argument is defined by UpsServiceDefinition. The
            // lookups below expect each code to appear at most once per destination.
            services = new List<UpsServiceDefinition> {
                new UpsServiceDefinition(UpsServiceType.Ups2ndDayAirIntra,          "", "98", "08", "42", "", false, false),
                new UpsServiceDefinition(UpsServiceType.UpsNextDayAirAM,            "", "14", "62", "51", "", false, false),
                new UpsServiceDefinition(UpsServiceType.UpsNextDayAir,              "", "01", "06", "19", "", false, false),
                new UpsServiceDefinition(UpsServiceType.Ups2DayAir,                 "", "02", "05", "02", "", false, false),
                new UpsServiceDefinition(UpsServiceType.UpsGround,                  "", "",   "03", "03", "", false, false),
                new UpsServiceDefinition(UpsServiceType.WorldwideExpressPlus,       "", "54", "54", "11", "", false, false),
                new UpsServiceDefinition(UpsServiceType.WorldwideExpress,           "", "07", "07", "07", "", false, false),
                new UpsServiceDefinition(UpsServiceType.UpsExpressSaver,            "", "13", "13", "65", "", false, false),
                new UpsServiceDefinition(UpsServiceType.WorldwideExpedited,         "", "08", "08", "08", "", false, false)
            };
        }

        /// <summary>
        /// The origin country code whose services these are
        /// </summary>
        public override string CountryCode => GetLookupKey();

        /// <summary>
        /// Communication id for the country
        /// </summary>
        public string GetLookupKey()
        {
            return "";
        }

        /// <summary>
        /// Get services that are used for the selected country
        /// </summary>
        public override List<UpsServiceDefinition> GetServices(ShipmentEntity shipment)
        {
            // Keeps entries whose destination equals the result of shipment.FormatShipPerson() as
            // well as entries with an empty destination, which apply regardless of that value. The
            // result is a new list, so callers can change it without touching the table.
            return services.Where(x => x.DestinationCountryCode == shipment.FormatShipPerson() || x.DestinationCountryCode == "").ToList();
        }

        /// <summary>
        /// Get the service code from the UPS rate response service code
        /// </summary>
        public UpsServiceDefinition FindService(ShipmentTypeCode shipmentTypeCode, string upsCode, string destinationCountryCode)
        {
            // SingleOrDefault returns null when nothing matches but throws
            // InvalidOperationException when two entries match. A destination-specific entry wins
            // over a general one. For example, with destination "CA", an entry for "CA" is chosen
            // before any entry with an empty destination is considered.
            UpsServiceDefinition code = services.SingleOrDefault(x => x.RateServiceCode == upsCode && x.DestinationCountryCode == destinationCountryCode);
            if (code == null)
            {
                // This fallback runs only when no entry exists for the exact destination.
                code = services.SingleOrDefault(x => x.RateServiceCode == upsCode && x.DestinationCountryCode == "");
            }

            // A code absent from both passes is logged with the raw UPS code, and the caller
            // receives UpsException instead of a null.
            if (code == null)
            {
                log.Error("No valid hard coded global string for UPS service code " + upsCode + "");
                throw new UpsException("Invalid UPS service code returned from UPS.  Please contact customer support.");
            }

            return code;
        }

        /// <summary>
        /// Gets service codes from the worldship description code
        /// </summary>
        public override ServiceLookupResult FindWorldShipService(ShipmentTypeCode shipmentTypeCode, string worldShipDescription, string destinationCountryCode)
        {
            // This uses the same two-pass lookup as FindService, keyed on the WorldShip
            // description text. The match is a case-sensitive ordinal string comparison.
            UpsServiceDefinition code = services.SingleOrDefault(x => x.WorldShipDescription == worldShipDescription && x.DestinationCountryCode == destinationCountryCode);
            if (code == null)
            {
                code = services.SingleOrDefault(x => x.WorldShipDescription == worldShipDescription && x.DestinationCountryCode == "");
            }

            if (code == null)
            {
                // Both the log entry and the exception name the destination, so a failure can be
                // traced to the country that had no matching entry.
                log.Error(string.Format("No valid hard coded string for {0} UPS service code {1}", destinationCountryCode, worldShipDescription));
                throw new UpsException(string.Format("Invalid UPS service code returned from UPS for {0}. Please contact customer support.", destinationCountryCode));
            }

            return code;
        }

        /// <summary>
        /// Get the service code from the UPS transit service code
        /// </summary>
        public UpsServiceDefinition FindTransitService(ShipmentTypeCode shipmentTypeCode, string transitServiceCode, string destinationCountryCode)
        {
            // This uses the same two-pass lookup keyed on the transit service code. The same
            // duplicate rule applies: two entries sharing a transit code and destination make
            // SingleOrDefault throw.
            UpsServiceDefinition code = services.SingleOrDefault(x => x.TransitServiceCode == transitServiceCode && x.DestinationCountryCode == destinationCountryCode);
            if (code == null)
            {
                code = services.SingleOrDefault(x => x.TransitServiceCode == transitServiceCode && x.DestinationCountryCode == "");
            }

            if (code == null)
            {
                log.Error(string.Format("No valid hard coded string for {0} UPS service code {1}", destinationCountryCode, transitServiceCode));
                throw new UpsException(string.Format("Invalid UPS service code returned from UPS for {0}. Please contact customer support.", destinationCountryCode));
            }

            return code;
        }
    }
}
