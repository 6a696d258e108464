/*
 * Builds the catalog of UPS service definitions available to a shipment type, and looks entries up
 * in it by destination country plus a rate code, transit code or WorldShip description.
 * GetAllServices assembles a fixed list on every call. It appends ground-saver entries from
 * GetGroundSaverServices, which asks the licensing service inside a container scope, and Mail
 * Innovations entries from GetMailInnovationsServices, which appear only when the resolved carrier
 * has that option enabled. The three Find methods share one pattern: an exact country-and-code
 * match, then a retry against a country code taken from the resource lookup, then a logged
 * UpsException. Nothing is cached between calls, so every lookup rebuilds the whole list.
 */
using System.Linq;
using Autofac;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager.Countries
{
    /// <summary>
    /// Service resolver registered under the base class contract; it overrides CountryCode,
    /// GetServices and FindWorldShipService, and adds FindRateService and FindTransitService as
    /// public lookups over the same catalog.
    /// </summary>
    public class CountryServiceResolver : ServiceManagerBase
    {
        public CountryServiceResolver()
        {
        }

        /// <summary>
        /// Shared static logger; it is written to only on the failure paths of the three Find
        /// methods, just before each throws.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(CountryServiceResolver));
        private const string Canada = "CA";
        private const string UnitedStates = "US";
        private const string PuertoRico = "PR";
        private const string Guam = "GU";
        private const string AmericanSamoa = "AS";
        private const string MarshallIslands = "MH";
        private const string Micronesia = "FM";
        private const string NorthernMarianaIslands = "MP";
        private const string Palau = "PW";
        private const string VirginIslands = "VI";
        private const string Mexico = "MX";
        private const string International = "INTERNATIONAL";

        /// <summary>
        /// Reports the literal two-letter code held in UnitedStates, not a value taken from the
        /// resource lookup, so it stays fixed regardless of what the lookup tables contain.
        /// </summary>
        public override string CountryCode => UnitedStates;

        public string DisplayName
        {
            get
            {
                // The display text comes from the resource lookup under key 1, so changing the
                // shown name means changing that table entry, not this property.
                int key = 1;
                return Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key);
            }
        }

        /// <summary>
        /// Entry point for a whole shipment: it narrows the catalog to the destination and carrier
        /// settings implied by the shipment, returning a fresh list each time.
        /// </summary>
        public override System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition> GetServices(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment)
        {
            // Passes the string built by ShipmentPersonExtensions.FormatShipPerson as the country
            // code, and converts the shipment's stored ShipmentType number to the ShipmentTypeCode
            // enum by a plain cast, so an out-of-range number still reaches ShipmentTypeManager
            // unchanged.
            return this.GetServicesForCountry(RenvaTia.Shipping.ShipmentPersonExtensions.FormatShipPerson(shipment), (ShipmentTypeCode)shipment.ShipmentType);
        }

        /// <summary>
        /// Resolves a single service from a rate code returned by the carrier plus the destination
        /// country; it never returns null, because a miss after both passes raises UpsException.
        /// </summary>
        public RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition FindRateService(ShipmentTypeCode shipmentTypeCode, string rateCode, string countryCode)
        {
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> exactMatch;
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> fallbackMatch;
            RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition service;
            // Key for the message format used in both the log entry and the exception text below.
            int messageKey = 1;

            // The caller's values are trimmed and upper-cased, but the definition's
            // DestinationCountryCode and RateServiceCode are compared as stored. This pass
            // therefore matches only definitions whose own fields are already upper-case without
            // padding. For example, country " us " and rate "03" become "US" and "03".
            exactMatch = d => d.DestinationCountryCode == countryCode.Trim().ToUpperInvariant() && d.RateServiceCode == rateCode.Trim().ToUpperInvariant();
            // Second-chance predicate: it upper-cases both sides of the rate comparison, but does
            // not trim rateCode. It then requires the definition's country to equal the string
            // found under resource key 17 rather than the caller's country, so a code valid only
            // for that one destination can still be resolved.
            fallbackMatch = d => d.RateServiceCode.ToUpperInvariant() == rateCode.ToUpperInvariant() && d.DestinationCountryCode.ToUpperInvariant() == Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", 17).ToUpperInvariant();
            // Each GetAllServices call rebuilds the full list, including licensing and carrier
            // checks. FirstOrDefault returns the earliest match in list order, so where several
            // entries match, their position in GetAllServices decides which one wins.
            service = GetAllServices(shipmentTypeCode).FirstOrDefault(exactMatch.Compile());
            // The fallback pass runs only on a miss, and then it builds the list a second time.
            if (service == null)
            {
                service = GetAllServices(shipmentTypeCode).FirstOrDefault(fallbackMatch.Compile());
            }

            // Reached only when neither the exact nor the fallback predicate matched any entry.
            if (service == null)
            {
                // The log line formats the message with two arguments, {0} the country and {1} the
                // rate code. The exception text below passes only the country, so a format
                // containing {1} would throw FormatException there instead of UpsException.
                log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode, rateCode));
                // Callers must be ready for UpsException; the original inputs are reported
                // untrimmed, exactly as received.
                throw new RenvaTia.Shipping.Carriers.UPS.UpsException(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode));
            }

            return service;
        }

        /// <summary>
        /// Same two-pass lookup as FindRateService, keyed on the WorldShip description text instead
        /// of a rate code; it returns the matched definition as a ServiceLookupResult.
        /// </summary>
        public override RenvaTia.Shipping.Carriers.UPS.ServiceManager.ServiceLookupResult FindWorldShipService(ShipmentTypeCode shipmentTypeCode, string description, string countryCode)
        {
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> exactMatch;
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> fallbackMatch;
            RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition service;
            // Message key 15 for the not-found case; the same number is also used as the key
            // throughout GetAllServices.
            int messageKey = 15;

            // Here both description sides are upper-cased and the input is trimmed, so only the
            // country side of this exact pass depends on how the definition stores it. If any
            // candidate's WorldShipDescription is null, ToUpperInvariant throws
            // NullReferenceException when the predicate reaches that entry.
            exactMatch = d => d.DestinationCountryCode == countryCode.Trim().ToUpperInvariant() && d.WorldShipDescription.ToUpperInvariant() == description.Trim().ToUpperInvariant();
            // The fallback country comes from resource key 3, not the key 17 used by
            // FindRateService or the key 15 used by FindTransitService, so each lookup can fall
            // back to a different destination.
            fallbackMatch = d => d.WorldShipDescription.ToUpperInvariant() == description.Trim().ToUpperInvariant() && d.DestinationCountryCode.ToUpperInvariant() == Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", 3).ToUpperInvariant();
            // Exact pass first; its first hit in list order is final, and no check is made for a
            // second match.
            service = GetAllServices(shipmentTypeCode).FirstOrDefault(exactMatch.Compile());
            if (service == null)
            {
                // Rebuilds the catalog and searches it again with the fallback predicate only when
                // the exact pass returned null.
                service = GetAllServices(shipmentTypeCode).FirstOrDefault(fallbackMatch.Compile());
            }

            if (service == null)
            {
                // Logs the country and description before throwing, so the description appears in
                // the log but not in the exception message.
                log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode, description));
                // Thrown with the unmodified countryCode; the caller's description is left out of
                // the exception text.
                throw new RenvaTia.Shipping.Carriers.UPS.UpsException(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode));
            }

            return service;
        }

        /// <summary>
        /// Filters the catalog down to one destination, substituting a looked-up code when the
        /// requested country has no entries. Mail Innovations entries are excluded unless the
        /// carrier has that option on.
        /// </summary>
        private System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition> GetServicesForCountry(string countryCode, ShipmentTypeCode shipmentTypeCode)
        {
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> countryMatch;
            int key = 2;

            // The lambda captures the countryCode parameter itself, not its current value. Each
            // compiled copy therefore reads countryCode at the moment it runs, which makes the
            // reassignment below affect this predicate too.
            countryMatch = d => d.DestinationCountryCode == countryCode.ToUpperInvariant();

            // If no definition carries the requested country, for example "ZZ", countryCode is
            // replaced by the string under resource key 2. Both later filters then select that
            // destination's services instead of returning an empty list.
            if (!GetAllServices(shipmentTypeCode).Any(countryMatch.Compile()))
                countryCode = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key);

            // Resolves the carrier for this shipment type. The `as` cast yields null for anything
            // that is not an UpsCarrier, and `?.` combined with `== true` turns that null into
            // false, so non-UPS types take the filtered path below.
            if ((RenvaTia.Shipping.ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode) as RenvaTia.Shipping.Carriers.UPS.UpsCarrier)?.IsMailInnovationsEnabled() == true)
                return GetAllServices(shipmentTypeCode).Where(countryMatch.Compile()).Distinct().ToList();

            // Otherwise, entries flagged IsMailInnovations are dropped. Distinct relies on
            // UpsServiceDefinition's own equality, so entries that are separate but equal-valued
            // objects survive unless that type overrides Equals.
            return GetAllServices(shipmentTypeCode).Where(d => !d.IsMailInnovations && d.DestinationCountryCode == countryCode.ToUpperInvariant()).Distinct().ToList();
        }

        [Selteza.Shared.ActionTiming]
        private System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition> GetAllServices(ShipmentTypeCode shipmentTypeCode)
        {
            // Every string in the base list is fetched with this same key. Each entry's fields
            // therefore come from the resource lookup, and only the UpsServiceType argument and
            // the two trailing flags tell the entries apart here.
            int key = 15;
            // Builds a new list on each call, so callers may modify the result without affecting
            // other lookups; its order is the priority order the Find methods rely on.
            var services = new System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition>
            {
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGround, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.Ups3DaySelect, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.Ups2DayAir, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.Ups2DayAirAM, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAir, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAirSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),
                new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAirAM, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false),

            };

            // Ground-saver entries are added in blocks, one per country code passed. Each block is
            // empty unless GetGroundSaverServices finds that code is a country group and the
            // license check returns None.
            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            // Further fixed definitions follow, each built with the same key; their position after
            // the first ground-saver block affects which entry FirstOrDefault reaches first.
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGround, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.Ups2DayAir, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAir, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundInternational, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.Ups2ndDayAirIntra, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAirInternational, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            // The ground-saver expansion runs eight times in total per GetAllServices call, and
            // each run opens and disposes its own container scope.
            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.AddRange(GetGroundSaverServices(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)));

            // From here to the end of the fixed entries, definitions are appended directly.
            // Repeated service types, such as several WorldwideExpress and WorldwideSaver entries,
            // are separate objects that differ only through their looked-up strings.
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpress, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpedited, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsExpressEarlyAm, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpedited, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsStandard, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAirSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAirAM, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsNextDayAir, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpressPlus, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpress, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpedited, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpress, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideSaver, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpedited, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));
            services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.WorldwideExpressPlus, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, false));

            // Mail Innovations definitions go last, so in the Find methods a non-Mail-Innovations
            // entry earlier in the list wins over one of these when both match.
            services.AddRange(this.GetMailInnovationsServices(shipmentTypeCode));

            // Always non-empty, because the collection initializer alone contributes eight
            // definitions whatever the licensing or carrier checks decide.
            return services;
        }

        /// <summary>
        /// Produces the Mail Innovations definitions for a shipment type, or an empty list when the
        /// carrier check fails.
        /// </summary>
        private System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition> GetMailInnovationsServices(ShipmentTypeCode shipmentTypeCode)
        {
            var services = new System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition>();
            // Key 11 supplies every looked-up string in this method, including the destination
            // codes in the loop below.
            int key = 11;

            // This is the same carrier test as GetServicesForCountry: it is false both when the
            // type is not an UpsCarrier and when the option is disabled.
            if ((RenvaTia.Shipping.ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode) as RenvaTia.Shipping.Carriers.UPS.UpsCarrier)?.IsMailInnovationsEnabled() == true)
            {
                // The first three entries pass string.Empty as the fourth string argument and end
                // with the flags (true, true). The nine that follow differ by passing "" as the
                // third argument and by their final flag being false.
                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsExpedited,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, true));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsFirstClass,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, true));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsPriority,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, true));

                // These entries pass the literal "" in the third position instead of a looked-up
                // string. Any lookup that compares that field with ToUpperInvariant still works,
                // because an empty string upper-cases to itself.
                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsExpedited,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsFirstClass,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsPriority,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsExpedited,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsFirstClass,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsPriority,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsExpedited,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsFirstClass,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsPriority,

                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), "", Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                // Destination codes used below, each looked up under key 11; the list holds eight
                // entries, so the loop adds sixteen definitions.
                var countryCodes = new System.Collections.Generic.List<string>
                {
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key),
                    Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key)
                };

                // Two definitions are added per destination, Economy then Priority, keeping the
                // same pairing order for every code.
                foreach (var countryCode in countryCodes)
                {
                    // The loop variable is passed first, in the position where
                    // GetGroundSaverServices passes its countryCode, giving each pair its own
                    // destination code.
                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsIntEconomy,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));

                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsMailInnovationsIntPriority,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), true, false));
                }
            }

            // When the carrier check fails, the list is returned empty and AddRange in
            // GetAllServices adds nothing.
            return services;
        }

        /// <summary>
        /// Static helper that returns either four ground-saver definitions for the given code or
        /// none. It opens a container scope on every call, so it costs a licensing lookup each
        /// time.
        /// </summary>
        private static System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition> GetGroundSaverServices(string countryCode)
        {
            var services = new System.Collections.Generic.List<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition>();
            int key = 18;
            // Country-group membership comes from the shared CountryCatalog; a code outside any
            // group short-circuits the license test below, though the scope is still opened.
            var supportsPostal = Selteza.Shared.Business.Geography.CountryCatalog.IsCountryGroup(countryCode);

            // The lifetime scope owns whatever it resolves. Disposing it at the end of the using
            // block releases the LicenseService, and the returned list holds no reference to it.
            using (var scope = RenvaTia.ApplicationCore.ApplicationContainer.BeginScope())
            {
                // Asks the license service for the ground-saver feature's edition result, passing
                // null as the second argument.
                var edition = scope.Resolve<RenvaTia.ApplicationCore.Licensing.LicenseService>().GetFeatureEdition(RenvaTia.Editions.EditionFeature.UpsGroundSaver, null);
                // Both conditions are required: the code must be a country group and the edition
                // result must equal None. Any other result skips all four entries.
                if (supportsPostal && edition == RenvaTia.Editions.EditionCheckResult.None)
                {
                    // All four entries share the destination code and end with the flags (false,
                    // true).
                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundSaverLessThan1Lb,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, true));

                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundSaver1LbOrGreater,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, true));

                    // This entry passes string.Empty in the third position and a looked-up string
                    // in the fourth, the reverse of the two entries above it.
                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundSaverBoundPrintedMatter,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), string.Empty, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, true));

                    services.Add(new RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition(RenvaTia.Shipping.Carriers.UPS.Enums.UpsServiceType.UpsGroundSaverMedia,

                        countryCode, Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", key), false, true));
                }

                // The return inside the using block still disposes the scope before control leaves
                // the method.
                return services;
            }
        }

        /// <summary>
        /// Third lookup of the same shape, keyed on a transit service code; it throws UpsException
        /// instead of returning null.
        /// </summary>
        public RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition FindTransitService(ShipmentTypeCode shipmentTypeCode, string transitCode, string countryCode)
        {
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> exactMatch;
            System.Linq.Expressions.Expression<System.Func<RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition, bool>> fallbackMatch;
            RenvaTia.Shipping.Carriers.UPS.ServiceManager.UpsServiceDefinition service;
            int messageKey = 10;

            // The exact pass trims and upper-cases both inputs but compares them with the
            // definition's TransitServiceCode and DestinationCountryCode as stored.
            exactMatch = d => d.DestinationCountryCode == countryCode.Trim().ToUpperInvariant() && d.TransitServiceCode == transitCode.Trim().ToUpperInvariant();
            // The fallback upper-cases both sides without trimming transitCode, and pins the
            // country to the string under resource key 15.
            fallbackMatch = d => d.TransitServiceCode.ToUpperInvariant() == transitCode.ToUpperInvariant() && d.DestinationCountryCode.ToUpperInvariant() == Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", 15).ToUpperInvariant();
            // The catalog is rebuilt for this search and again for the fallback, so a miss costs
            // two full GetAllServices calls.
            service = GetAllServices(shipmentTypeCode).FirstOrDefault(exactMatch.Compile());
            if (service == null)
            {
                service = GetAllServices(shipmentTypeCode).FirstOrDefault(fallbackMatch.Compile());
            }

            // Same not-found handling as the other two Find methods, with message key 10.
            if (service == null)
            {
                // Two format arguments go to the log and one to the exception below, so the
                // transit code is recorded only in the log.
                log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode, transitCode));
                throw new RenvaTia.Shipping.Carriers.UPS.UpsException(string.Format(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("", messageKey), countryCode));
            }

            return service;
        }
    }
}
