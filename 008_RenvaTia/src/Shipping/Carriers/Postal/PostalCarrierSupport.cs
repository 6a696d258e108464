using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// What the postal carriers share: which shipment types are postal, which postal services are international
    /// </summary>
    public static class PostalCarrierSupport
    {
        /// <summary>
        /// The USPS web client of the reseller
        /// </summary>
        public static Usps.Api.Net.UspsApiClient2 CreateWebClient(Usps.UspsResellerType resellerType) =>
            new Usps.Api.Net.UspsApiClient(RenvaTia.ApplicationCore.ApplicationContainer.GetContainer(), resellerType);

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
        /// Who resells the postage of the USPS shipment type's accounts: Express1 for Express1 USPS, else none
        /// </summary>
        public static Usps.UspsResellerType GetResellerType(ShipmentTypeCode shipmentType) =>
            shipmentType == ShipmentTypeCode.Express1Usps ? Usps.UspsResellerType.Express1 : Usps.UspsResellerType.None;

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

        /// <summary>
        /// Load every postal service into the settings control, with those the shipment type offers checked
        /// </summary>
        public static void LoadServiceTypes(PostalServiceTypeSettings services, ShipmentType2 shipmentType) =>
            services.LoadServiceSettings(Enum.GetValues(typeof(PostalServiceType)).Cast<PostalServiceType>(),
                shipmentType.GetAvailableServiceTypes().Select(x => (PostalServiceType) x));

        /// <summary>
        /// Load every postal packaging type into the settings control, with those the shipment type offers checked
        /// </summary>
        public static void LoadPackagingTypes(PostalPackagingSettings packages, ShipmentType2 shipmentType) =>
            packages.LoadPackagingSettings(Enum.GetValues(typeof(PostalPackagingType)).Cast<PostalPackagingType>(),
                shipmentType.GetAvailablePackageTypes().Select(x => (PostalPackagingType) x));

        /// <summary>
        /// Whether the service is entered at a postal facility, so the request names the entry facility, sort type and post office ZIP (Parcel Select)
        /// </summary>
        public static bool RequiresEntryFacility(PostalServiceType serviceType) => serviceType == PostalServiceType.ParcelSelect;

        /// <summary>
        /// USPS's published delivery days of a domestic service ("" where it publishes none)
        /// </summary>
        public static string GetServiceDays(PostalServiceType serviceType)
        {
            switch (serviceType)
            {
                case PostalServiceType.ExpressMail: return "1-2";
                case PostalServiceType.PriorityMail:
                case PostalServiceType.CriticalMail: return "1-3";
                case PostalServiceType.FirstClass: return "1-5";
                case PostalServiceType.GroundAdvantage: return "2-5";
                case PostalServiceType.StandardPost:
                case PostalServiceType.ParcelSelect:
                case PostalServiceType.MediaMail:
                case PostalServiceType.LibraryMail:
                case PostalServiceType.BoundPrintedMatter: return "2-8";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The city as the label server takes it (no surrounding blanks)
        /// </summary>
        public static string FormatCity(string city) => (city ?? string.Empty).Trim();

        /// <summary>
        /// The days a rate shows: the service's days, with the expected delivery date where the carrier gave one
        /// </summary>
        public static string FormatDeliveryDays(string deliverDays, DateTime deliveryDate) =>
            string.IsNullOrWhiteSpace(deliverDays) || deliveryDate == DateTime.MinValue ? (deliverDays ?? string.Empty) : deliverDays + " (" + deliveryDate.ToString("ddd, MMM d") + ")";

        /// <summary>
        /// Fill a postal rate's transit details from its days ("2" or "1-3": the longer bound counts)
        /// </summary>
        public static void ApplyRateDetails(RateItem rate) => ApplyTransit(rate, rate.Days);

        /// <summary>
        /// Mark the rate as the carrier's rate of the service, with its transit details from the carrier's delivery days
        /// </summary>
        public static RateItem ApplyPostalDetails(RateItem rate, PostalServiceType serviceType, string deliverDays, ShipmentTypeCode shipmentType)
        {
            rate.ShipmentType = shipmentType;
            rate.ServiceDescription = GetServiceDescription(serviceType);
            ApplyTransit(rate, deliverDays);

            return rate;
        }

        /// <summary>
        /// The customs form of the shipment: the small one below $400 and 4 lbs, the dispatch note above
        /// </summary>
        public static PostalCustomsForm GetCustomsForm(ShipmentEntity shipment) =>
            shipment.CustomsValue >= 400m || shipment.TotalWeight >= 4 ? PostalCustomsForm.Cp72 : PostalCustomsForm.Cn22;

        static void ApplyTransit(RateItem rate, string days)
        {
            if (int.TryParse((days ?? string.Empty).Split(' ')[0].Split('-').Last(), out int maxDays))
            {
                rate.DeliveryDays = maxDays;
                rate.ServiceLevel = maxDays <= 3 ? (TransitTime) Math.Max(maxDays, 1) : maxDays <= 7 ? TransitTime.FourToSevenDays : TransitTime.Anytime;
            }
        }
    }
}
