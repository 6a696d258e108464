using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.DalvaVel
{
    /// <summary>
    /// Utility class for working with Ups specific types
    /// </summary>
    public static class UpsServiceCatalog
    {
        /// <summary>
        /// UPS "Standard" service type for international shipping
        /// </summary>
        public const string ServiceCodeStandardInternational = "ups_standard_international";

        /// <summary>
        /// UPS "Standard" service type for domestic shipping
        /// </summary>
        public const string ServiceCodeStandard = "ups_standard";

        /// <summary>
        /// List of international UPS service types.
        /// </summary>
        private static readonly List<UpsServiceType> internationalServiceTypes = new List<UpsServiceType>
        {
            UpsServiceType.WorldwideSaver,
            UpsServiceType.WorldwideExpress,
            UpsServiceType.WorldwideExpedited,
            UpsServiceType.WorldwideExpressPlus,
            UpsServiceType.UpsStandard,
            UpsServiceType.Ups3DaySelect,
            UpsServiceType.UpsGroundInternational
        };

        /// <summary>
        /// List of domestic UPS service types.
        /// </summary>
        private static readonly List<UpsServiceType> domesticServiceTypes = new List<UpsServiceType>
        {
            UpsServiceType.UpsGround,
            UpsServiceType.UpsGroundSaver,
            UpsServiceType.Ups3DaySelect,
            UpsServiceType.Ups2DayAir,
            UpsServiceType.Ups2DayAirAM,
            UpsServiceType.UpsNextDayAirSaver,
            UpsServiceType.UpsNextDayAir,
            UpsServiceType.UpsNextDayAirAM,
            UpsServiceType.UpsStandard
        };

        /// <summary>
        /// List of regional domestic UPS service types.
        /// </summary>
        private static readonly List<UpsServiceType> regionalDomesticServiceTypes = new List<UpsServiceType>
        {
            UpsServiceType.UpsGround,
            UpsServiceType.UpsStandard,
            UpsServiceType.Ups3DaySelect,
            UpsServiceType.Ups2DayAir,
            UpsServiceType.Ups2DayAirAM,
            UpsServiceType.UpsNextDayAirSaver,
            UpsServiceType.UpsNextDayAir,
            UpsServiceType.UpsNextDayAirAM,
            UpsServiceType.UpsMailInnovationsExpedited,
            UpsServiceType.UpsMailInnovationsPriority,
            UpsServiceType.UpsMailInnovationsFirstClass,
            UpsServiceType.UpsExpressEarlyAm,
            UpsServiceType.UpsExpress,
            UpsServiceType.UpsGroundSaver1LbOrGreater,
            UpsServiceType.UpsGroundSaverLessThan1Lb,
            UpsServiceType.UpsGroundSaverBoundPrintedMatter,
            UpsServiceType.UpsGroundSaverMedia,
            UpsServiceType.UpsExpedited,
            UpsServiceType.WorldwideExpedited,
            UpsServiceType.WorldwideSaver,
            UpsServiceType.WorldwideExpress
        };

        /// <summary>
        /// List of regional international UPS service types.
        /// </summary>
        private static readonly List<UpsServiceType> regionalInternationalServiceTypes = new List<UpsServiceType>
        {
            UpsServiceType.WorldwideSaver,
            UpsServiceType.WorldwideExpress,
            UpsServiceType.WorldwideExpedited,
            UpsServiceType.WorldwideExpressPlus,
            UpsServiceType.UpsMailInnovationsIntEconomy,
            UpsServiceType.UpsMailInnovationsIntPriority,
            UpsServiceType.Ups2ndDayAirIntra,
            UpsServiceType.UpsGroundInternational,
            UpsServiceType.UpsNextDayAirInternational,
            UpsServiceType.UpsNextDayAir,
            UpsServiceType.UpsStandard,
            UpsServiceType.UpsNextDayAirSaver,
            UpsServiceType.UpsNextDayAirAM,
            UpsServiceType.Ups3DaySelect
        };

        /// <summary>
        /// Keys of the domestic and international UPS service types.
        /// </summary>
        public static readonly IReadOnlyCollection<int> CommercialServiceValues =
            domesticServiceTypes.Concat(internationalServiceTypes).Cast<int>().Distinct().ToArray();

        /// <summary>
        /// Keys of the regional domestic and international UPS service types.
        /// </summary>
        public static readonly IReadOnlyCollection<int> RegionalServiceValues =
            regionalDomesticServiceTypes.Concat(regionalInternationalServiceTypes).Cast<int>().Distinct().ToArray();

        /// <summary>
        /// Gets the string representation of the UpsServiceType value.
        /// </summary>
        public static string GetServiceCode(UpsServiceType value)
        {
            string apiValue = EnumDescriptions.GetApiValue(value);
            if (string.IsNullOrEmpty(apiValue))
            {
                throw new ShippingException($"Unknown UPS service type '{value.GetDescription()}'");
            }
            return apiValue;
        }

        /// <summary>
        /// Attempt to return the UpsServiceType based on uspStringValue
        /// </summary>
        public static UpsServiceType? ParseServiceType(string uspStringValue)
        {
            if (uspStringValue == "9999")
            {
                uspStringValue = "9999";
            }

            return uspStringValue.ToEnum<UpsServiceType>();
        }

        /// <summary>
        /// Gets the string representation of the UpsPackagingType value.
        /// </summary>
        public static string GetPackagingCode(UpsPackagingType value)
        {
            string apiValue = EnumDescriptions.GetApiValue(value);
            if (apiValue == null)
            {
                throw new ShippingException($"Unknown UPS package type '{value.GetDescription()}'");
            }
            return apiValue;
        }

        /// <summary>
        /// Returns true if the service is in the domestic or international list
        /// of the chosen set of service types.
        /// </summary>
        public static bool IsServiceAllowed(UpsServiceType upsServiceType, bool useCommercialServices)
        {
            if (!useCommercialServices)
            {
                return (regionalDomesticServiceTypes.Contains(upsServiceType) ||
                        regionalInternationalServiceTypes.Contains(upsServiceType));
            }

            return (domesticServiceTypes.Contains(upsServiceType) ||
                    internationalServiceTypes.Contains(upsServiceType));
        }

        /// <summary>
        /// Is the given UPS service in the domestic or international list of the chosen set of service types
        /// </summary>
        public static bool IsServiceAllowedByFlags(UpsServiceType upsServiceType, bool isADomesticRate, bool useCommercialServices)
        {
            if (useCommercialServices)
            {
                if (!isADomesticRate)
                {
                    return internationalServiceTypes.Contains(upsServiceType);
                }

                return domesticServiceTypes.Contains(upsServiceType);
            }

            if (!isADomesticRate)
            {
                return regionalInternationalServiceTypes.Contains(upsServiceType);
            }

            return regionalDomesticServiceTypes.Contains(upsServiceType);
        }
    }
}
