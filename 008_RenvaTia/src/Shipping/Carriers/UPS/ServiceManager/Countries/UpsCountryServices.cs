/*
 * Holds a fixed table of UPS service definitions for shipments that originate in Canada, and looks
 * services up in it by destination country, rate code, WorldShip description or transit code. The
 * constructor fills a single list once, and every lookup only reads it afterwards. Each
 * single-service lookup first looks for an entry with the exact destination, then tries again
 * against one fixed fallback destination key, and logs and throws UpsException if both attempts
 * fail. GetServiceByRateCode calls GetServiceByTransitCode as its last resort, so a rate code that
 * matches no rate entry is then tried as a transit code. All comparisons ignore case.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using static Selteza.Shared.Threading.StringFreezer;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager.Countries
{
    /// <summary>
    /// UPS service codes for international countries
    /// </summary>
    public class UpsCountryServices : ServiceManagerBase
    {
        /// <summary>
        /// A single logger shared by all instances; it records the failing country and code just
        /// before a lookup throws.
        /// </summary>
        static ILog log = LogManager.GetLogger(typeof(UpsCountryServices));

        /// <summary>
        /// CountryCode reports this value as the origin of every service in the table.
        /// </summary>
        const string CanadaCountryCode = "CA";
        const string UnitedStatesCountryCode = "US";
        const string PuertoRicoCountryCode = "PR";

        const string InternationalDescription = "International";

        /// <summary>
        /// Built in the constructor and only read after that. Lookups use FirstOrDefault, so when
        /// two entries meet the same criteria the one added earlier wins, and reordering the Add
        /// calls can change which definition is returned.
        /// </summary>
        readonly List<UpsServiceDefinition> availableServiceCodes;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsCountryServices()
        {
            // Every instance builds its own list from scratch, adding entries in the order written
            // below.
            availableServiceCodes = new List<UpsServiceDefinition>();

            // Each entry pairs a service type with five string values and two false flags. Those
            // strings supply the destination and the codes that the lookups compare against, and
            // they decide which queries the entry answers.
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsStandard, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpressSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpressEarlyAm, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpressPlus, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsNextDayAirSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsNextDayAirAM, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsNextDayAir, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.Ups3DaySelect, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            // Service types repeat from here on. A repeated type can only be returned when its
            // destination or codes differ from the earlier entry, because every lookup stops at
            // the first match.
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpressSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpressEarlyAm, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsStandard, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.Ups3DaySelectFromCanada, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpressSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpressPlus, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.Ups3DaySelect, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpressSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpressPlus, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.UpsCaWorldWideExpressSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpress, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpedited, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideExpressPlus, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
            availableServiceCodes.Add(new UpsServiceDefinition(UpsServiceType.WorldwideSaver, Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), Encrypted._(), false, false));
        }

        /// <summary>
        /// The origin country code whose services these are
        /// </summary>
        public override string CountryCode => CanadaCountryCode;

        /// <summary>
        /// The display name of this service collection
        /// </summary>
        public string DisplayName => Encrypted._();

        /// <summary>
        /// Gets the services available for a destination country code
        /// </summary>
        private IEnumerable<UpsServiceDefinition> AvailableServices(string destinationCountryCode) =>
            availableServiceCodes.Where(x => string.Equals(x.DestinationCountryCode, destinationCountryCode, System.StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Return the allowed services based on destination country
        /// </summary>
        public override List<UpsServiceDefinition> GetServices(ShipmentEntity shipment)
        {
            // The string returned by FormatShipPerson is compared with each entry's
            // DestinationCountryCode using OrdinalIgnoreCase, so "ca" and "CA" select the same
            // entries.
            var services = AvailableServices(shipment.FormatShipPerson()).ToList();

            // ToList has already run the filter, so an empty list here means there are no
            // destination-specific entries, and control falls through to the general set.
            if (services.Any())
            {
                return services;
            }

            // With no destination match, the entries stored under the fixed fallback key are
            // returned instead. This list can itself be empty, and unlike the single-service
            // lookups, no exception is raised.
            return AvailableServices(Encrypted._()).ToList();
        }

        /// <summary>
        /// Gets the service that matches the given rate service, destination country and shipment type
        /// </summary>
        public UpsServiceDefinition GetServiceByRateCode(ShipmentTypeCode shipmentTypeCode, string rateServiceCode, string shipCountryCode)
        {
            // rateServiceCode and shipCountryCode must not be null, because ToUpperInvariant is
            // called on them for each entry examined. Uppercasing both sides makes the match
            // ignore case, so "us" matches an entry stored as "US".
            UpsServiceDefinition service =
                availableServiceCodes.FirstOrDefault(
                    x => x.RateServiceCode.ToUpperInvariant() == rateServiceCode.ToUpperInvariant() &&
                    x.DestinationCountryCode.ToUpperInvariant() == shipCountryCode.ToUpperInvariant());

            // The second pass uses the same rate code but only looks at entries stored under the
            // fallback destination key, so an entry for the specific destination always takes
            // priority over the general one.
            if (service == null)
            {
                service = availableServiceCodes.FirstOrDefault(x => x.RateServiceCode.ToUpperInvariant() == rateServiceCode.ToUpperInvariant() && x.DestinationCountryCode.ToUpperInvariant() == Encrypted._().ToUpperInvariant());
            }

            // The last attempt treats the rate code as a transit code. GetServiceByTransitCode
            // runs its own two-pass search and throws UpsException itself when both passes miss,
            // so a failed lookup on this path is logged with the transit lookup's message.
            if (service == null)
            {
                service = GetServiceByTransitCode(shipmentTypeCode, rateServiceCode, shipCountryCode);
            }

            if (service == null)
            {
                log.Error(string.Format(Encrypted._(), shipCountryCode, rateServiceCode));
                throw new UpsException(string.Format(Encrypted._(), shipCountryCode));
            }

            return service;
        }

        /// <summary>
        /// Returns the service code based on the destination country and service description
        /// </summary>
        public override ServiceLookupResult FindWorldShipService(ShipmentTypeCode shipmentTypeCode, string serviceDescription, string shipCountryCode)
        {
            // Follows the same two-pass pattern, keyed on WorldShipDescription. A description and
            // country are first matched together, ignoring case; if that fails, the entry with
            // that description under the fallback destination key is used. serviceDescription and
            // shipCountryCode must not be null.
            UpsServiceDefinition service =
                availableServiceCodes.FirstOrDefault(
                    x => x.WorldShipDescription.ToUpperInvariant() == serviceDescription.ToUpperInvariant() &&
                    x.DestinationCountryCode.ToUpperInvariant() == shipCountryCode.ToUpperInvariant());

            // Only reached when no entry has both this description and this destination. Like the
            // other lookups, it falls back to the general destination key.
            if (service == null)
            {
                service = availableServiceCodes.FirstOrDefault(x => x.WorldShipDescription.ToUpperInvariant() == serviceDescription.ToUpperInvariant() && x.DestinationCountryCode.ToUpperInvariant() == Encrypted._().ToUpperInvariant());
            }

            if (service == null)
            {
                // When both passes miss, the country and description are logged, and the thrown
                // UpsException includes only the country. Callers therefore have to handle the
                // exception rather than check for null.
                log.Error(string.Format(Encrypted._(), shipCountryCode, serviceDescription));
                throw new UpsException(string.Format(Encrypted._(), shipCountryCode));
            }

            return service;
        }

        /// <summary>
        /// Returns the service code based on the destination country and transit rate code
        /// </summary>
        public UpsServiceDefinition GetServiceByTransitCode(ShipmentTypeCode shipmentTypeCode, string transitRateCode, string shipCountryCode)
        {
            // Matches on TransitServiceCode together with the destination. transitRateCode and
            // shipCountryCode must not be null, because both are uppercased for every comparison.
            UpsServiceDefinition service =
                availableServiceCodes.FirstOrDefault(
                    x => x.TransitServiceCode.ToUpperInvariant() == transitRateCode.ToUpperInvariant() &&
                    x.DestinationCountryCode.ToUpperInvariant() == shipCountryCode.ToUpperInvariant());

            // The fallback pass looks only at entries under the general destination key, so
            // destination-specific transit entries take priority.
            if (service == null)
            {
                service = availableServiceCodes.FirstOrDefault(x => x.TransitServiceCode.ToUpperInvariant() == transitRateCode.ToUpperInvariant() && x.DestinationCountryCode.ToUpperInvariant() == Encrypted._().ToUpperInvariant());
            }

            if (service == null)
            {
                // Logs the country and transit code and then throws, so this method never returns
                // null. This is also how GetServiceByRateCode ends up failing when neither its
                // rate passes nor the transit search find anything.
                log.Error(string.Format(Encrypted._(), shipCountryCode, transitRateCode));
                throw new UpsException(string.Format(Encrypted._(), shipCountryCode));
            }

            return service;
        }
    }
}
