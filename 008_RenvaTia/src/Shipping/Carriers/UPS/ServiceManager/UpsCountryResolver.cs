using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager.Countries;

namespace RenvaTia.Shipping.Carriers.UPS.ServiceManager
{
    /// <summary>
    /// Factory for creating UPS rate serviceables
    /// </summary>
    public class UpsCountryResolver : UpsServieableFactoryBase
    {
        private readonly List<ServiceManagerBase> upsCountries;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsCountryResolver() : this(new List<ServiceManagerBase>
        {
            new UpsCountryServices(),
            new CountryServiceResolver(),
            new CountryServiceRules()
        })
        {
            
        }

        /// <summary>
        /// Constructor taking a list of countries
        /// </summary>
        private UpsCountryResolver(IEnumerable<ServiceManagerBase> countries)
        {
            upsCountries = new List<ServiceManagerBase>(countries);
        }

        /// <summary>
        /// Gets the country for the given shipment
        /// </summary>
        public override ServiceManagerBase GetCountryForShipment(ShipmentEntity shipment)
        {
            ServiceManagerBase country = upsCountries.FirstOrDefault(c => c.CountryCode == ShipmentPersonExtensions.FormatOriginPerson(shipment));

            if (country == null)
            {
                return upsCountries.FirstOrDefault(c => c.CountryCode == "DN");
            }

            return country;
        }

        /// <summary>
        /// Creates a rate serivceable factory that uses the given countries
        /// </summary>
        public static UpsCountryResolver Create(IEnumerable<ServiceManagerBase> countries)
        {
            return new UpsCountryResolver(countries);
        }
    }
}
