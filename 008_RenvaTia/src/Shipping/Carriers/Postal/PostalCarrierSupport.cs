using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// What the postal carriers share: which shipment types are postal, which postal services are international
    /// </summary>
    public static class PostalCarrierSupport
    {
        /// <summary>
        /// Whether the shipment type ships through the postal service (USPS, Endicia, Express1, Web Tools)
        /// </summary>
        public static bool IsPostalShipmentType(ShipmentTypeCode shipmentType) =>
            shipmentType == ShipmentTypeCode.Usps ||
            shipmentType == ShipmentTypeCode.Endicia ||
            shipmentType == ShipmentTypeCode.Express1Endicia ||
            shipmentType == ShipmentTypeCode.Express1Usps ||
            shipmentType == ShipmentTypeCode.PostalWebTools;

        /// <summary>
        /// The postal services that go abroad: the USPS international services, the DHL international packets,
        /// the consolidators' services and GlobalPost's international ones
        /// </summary>
        public static List<PostalServiceType> GetInternationalServiceTypes()
        {
            List<PostalServiceType> types = new List<PostalServiceType>
            {
                PostalServiceType.InternationalPriority,
                PostalServiceType.InternationalExpress,
                PostalServiceType.InternationalFirst,
                PostalServiceType.DhlPacketIpa,
                PostalServiceType.DhlPacketIsal,
            };

            for (PostalServiceType type = PostalServiceType.ConsolidatorInternational; type <= PostalServiceType.GlobalPostPlusSmartSaver; type++)
            {
                types.Add(type);
            }

            return types;
        }

        /// <summary>
        /// The postal services that stay within the country: every postal service that does not go abroad
        /// </summary>
        public static List<PostalServiceType> GetDomesticServiceTypes() =>
            Enum.GetValues(typeof(PostalServiceType)).Cast<PostalServiceType>().Except(GetInternationalServiceTypes()).ToList();

        /// <summary>
        /// Whether the address is within the USPS domestic network (the US, its territories and its military posts)
        /// </summary>
        public static bool IsDomesticCountry(IAddress address) => address.IsDomesticAddress();

        /// <summary>
        /// Whether the state code is one of the military "states" (Armed Forces Americas, Europe, Pacific)
        /// </summary>
        public static bool IsMilitaryState(string stateCode) =>
            string.Equals(stateCode, "AA", StringComparison.OrdinalIgnoreCase) ||
            string.Equals(stateCode, "AE", StringComparison.OrdinalIgnoreCase) ||
            string.Equals(stateCode, "AP", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The state USPS expects: a US territory shipped to as its own country is sent with the territory as its state
        /// </summary>
        public static string GetStateCode(string countryCode, string stateProvCode) =>
            !string.Equals(countryCode, "US", StringComparison.OrdinalIgnoreCase) && CountryCatalog.IsCountryGroup(countryCode) ? countryCode : stateProvCode;

        /// <summary>
        /// The text a rate shows for the postal service
        /// </summary>
        public static string GetServiceDescription(PostalServiceType serviceType) => Selteza.Shared.Utility.EnumDescriptions.GetDescription(serviceType);
    }
}
