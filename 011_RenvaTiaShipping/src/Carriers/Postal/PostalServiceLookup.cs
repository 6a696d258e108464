/*
 * Works out which postal services to offer for a set of shipments and returns them as a map from
 * numeric service value to description. Shipments are cloned and classified as all domestic, all
 * international or mixed; mixed sets get no services. Domestic or international candidates from
 * the package repository are intersected with the carrier's supported service types, with option
 * and hidden values removed. The first shipment's current service is then added back so it stays
 * selectable.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Service for determining which services are available for Postal
    /// </summary>
    public class PostalServiceLookup : ShipmentBuilder
    {
        private readonly ShipmentRateSource postalShipmentType;
        private readonly ShippingSettingsManager2 carrierSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        protected PostalServiceLookup(ShipmentRateSource postalShipmentType, ShippingSettingsManager2 carrierSettings)
        {
            this.postalShipmentType = postalShipmentType;
            this.carrierSettings = carrierSettings;
        }

        /// <summary>
        /// Get the available services for the specified shipments
        /// </summary>
        public Dictionary<int, string> GetAvailableServiceNames(IEnumerable<ShipmentEntity> baseShipments)
        {
            // The international checks below run on clones; the original shipments are still read
            // later to get the current service.
            List<ShipmentEntity> shipments = baseShipments.Select(ShipmentOperations.CloneShipment).ToList();

            // For an empty sequence both None and All are true, so the domestic branch wins and
            // returns the supported domestic services alone.
            bool isDomestic = shipments.None(s => PostalUtility.IsInternational(s.ShipPerson));
            bool isInternational = shipments.All(s => PostalUtility.IsInternational(s.ShipPerson));

            // Supported types are narrowed by removing enum values marked as options or as hidden
            // before any intersection.
            List<PostalServiceType> supportedServiceTypes = ((CarrierShipmentType) postalShipmentType).GetSupportedServiceTypes(carrierSettings)
                .Cast<PostalServiceType>()
                .Where(t => !EnumHelper.IsOption(t) && !EnumAttributeHelper.HasFlag(t, EnumAttributeFlag.Hidden))
                .ToList();

            if (isDomestic)
            {
                List<PostalServiceType> serviceTypes = PostalUtility.GetDomesticServiceTypes(((CarrierShipmentType) postalShipmentType).GetPackageRepository()).Intersect(supportedServiceTypes).ToList();

                if (baseShipments.Any())
                {
                    // Union keeps the first shipment's current service in the list even when it is
                    // unsupported or hidden, so it can still be shown; only the first shipment's
                    // service is added.
                    serviceTypes = serviceTypes.Union(new List<PostalServiceType> { (PostalServiceType) baseShipments.First().Postal.Service }).ToList();
                }

                // Intersect and Union return distinct values, so ToDictionary never sees a
                // duplicate key.
                return serviceTypes.ToDictionary(t => (int)t, PostalUtility.GetPostalServiceTypeDescription);
            }
            else if (isInternational)
            {
                List<PostalServiceType> intlServiceTypes = PostalUtility.GetInternationalServiceTypes(((CarrierShipmentType) postalShipmentType).GetPackageRepository());
                List<PostalServiceType> serviceTypes = intlServiceTypes.Intersect(supportedServiceTypes).ToList();

                if (baseShipments.Any())
                {
                    // Unlike the domestic branch, the current service is only re-added when it is
                    // one of the international service types.
                    serviceTypes = serviceTypes.Union(intlServiceTypes.Intersect(new List<PostalServiceType> { (PostalServiceType) baseShipments.First().Postal.Service })).ToList();
                }

                return serviceTypes.ToDictionary(t => (int)t, PostalUtility.GetPostalServiceTypeDescription);
            }
            else
            {
                // A mix of domestic and international shipments has no common service list, so an
                // empty map is returned.
                return new Dictionary<int, string>();
            }
        }
    }
}
