/*
 * Translates the application's postal shipment values into the USPS web service's enums and back,
 * builds the memo text sent with a label, and answers whether Stamps.com insurance is licensed and
 * selected. The package, content and service conversions are pure lookups with no shared state.
 * The only exceptions are the two service-type translations, which both read one static
 * dictionary, one direction each. The insurance checks go through the dependency container and the
 * shipping settings store, so they depend on the application having been set up. No call order is
 * needed between the methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Editions;
using RenvaTia.Shipping.Settings;
using Autofac;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    public static class UspsInsuranceCheck
    {
        /// <summary>
        /// Convert the postal packaging type to the USPS package type
        /// </summary>
        public static PackageTypeV11 GetPackageType(PostalPackagingType packagingType, DimensionsValues dimensionsValues)
        {
            // Unknown packaging values throw rather than fall back, so a new PostalPackagingType
            // member must be added here before it can be shipped.
            switch (packagingType)
            {
            case PostalPackagingType.FlatRateSmallBox:
                return PackageTypeV11.SmallFlatRateBox;
            case PostalPackagingType.FlatRateMediumBox:
                return PackageTypeV11.FlatRateBox;
            case PostalPackagingType.FlatRateLargeBox:
                return PackageTypeV11.LargeFlatRateBox;
            case PostalPackagingType.FlatRateEnvelope:
                return PackageTypeV11.FlatRateEnvelope;
            case PostalPackagingType.LargeEnvelope:
                return PackageTypeV11.LargeEnvelopeorFlat;
            case PostalPackagingType.Envelope:
                return PackageTypeV11.Letter;
            case PostalPackagingType.Package:
            {
                // Only the generic Package kind looks at dimensions; every flat-rate, envelope and
                // regional box maps straight to its USPS type whatever its size.
                PackageDimensions dimensions = dimensionsValues.ToDimensions();
                // The check uses the longest side plus the girth; for example, a longest side of
                // 60 with a girth of 50 gives 110, which is over 108 and becomes LargePackage. A
                // sum of exactly 108 stays Package.
                if (dimensions.GetLargest() + dimensions.Girth() > 108.0)
                {
                    return PackageTypeV11.LargePackage;
                }

                return PackageTypeV11.Package;
            }
            case PostalPackagingType.FlatRatePaddedEnvelope:
                return PackageTypeV11.FlatRatePaddedEnvelope;
            case PostalPackagingType.FlatRateLegalEnvelope:
                return PackageTypeV11.LegalFlatRateEnvelope;
            case PostalPackagingType.RateRegionalBoxA:
                return PackageTypeV11.RegionalRateBoxA;
            case PostalPackagingType.RateRegionalBoxB:
                return PackageTypeV11.RegionalRateBoxB;
            case PostalPackagingType.RateRegionalBoxC:
                return PackageTypeV11.RegionalRateBoxC;
            // Cubic soft packs are sent as the same USPS type as large envelopes, so this mapping
            // cannot be reversed.
            case PostalPackagingType.CubicSoftPack:
                return PackageTypeV11.LargeEnvelopeorFlat;
            default:
                throw new InvalidOperationException($"Unhandled PostalPackagingType value: {packagingType}");
            }
        }

        /// <summary>
        /// Translate stamps service types to PostalServiceTypes
        /// </summary>
        public static Selteza.Shared.Utility.Result2<PostalServiceType> ToPostalServiceResult(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType serviceType)
        {
            // Unlike the other converters, an unmapped service type is returned as an error result
            // rather than thrown, so callers must check the result before using its value.
            if (CarrierSpecificAdapters.ContainsKey(serviceType))
            {
                return Selteza.Shared.Utility.Result2<PostalServiceType>.FromSuccess(CarrierSpecificAdapters[serviceType]);
            }
            return Selteza.Shared.Utility.Result2<PostalServiceType>.FromError(new InvalidOperationException($"Unhandled ServiceType value: {serviceType}"));
        }

        /// <summary>
        /// Translate PostalServiceTypes to stamps service types
        /// </summary>
        public static RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType ToUspsServiceType(PostalServiceType postalServiceType)
        {
            // The keys are cast to a nullable type so that FirstOrDefault yields null when no
            // entry has this value; the null-coalescing throw then reports the service by its enum
            // description. Every value in the table is distinct, so at most one key can match.
            var serviceType = CarrierSpecificAdapters.Where(mapping => mapping.Value == postalServiceType).Select(mapping => (ServiceType?)mapping.Key).FirstOrDefault()
                ?? throw new ShippingException($"RenvaTia does not support creating labels for USPS " +
                    $"{Selteza.Shared.Utility.EnumDescriptions.GetDescription(postalServiceType)} services.");
            return serviceType;
        }

        /// <summary>
        /// Convert from the generic RenvaTia content type to USPS enums
        /// </summary>
        public static RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ContentTypeV2 GetContentType(PostalCategoryKind contentType)
        {
            // Both Other2 and None2 become ContentTypeV2.Other, so the USPS content type cannot
            // tell them apart.
            switch (contentType)
            {
            case PostalCategoryKind.Gift:
                return ContentTypeV2.Gift;
            case PostalCategoryKind.Documents:
                return ContentTypeV2.Document;
            case PostalCategoryKind.ReturnedGoods:
                return ContentTypeV2.ReturnedGoods;
            case PostalCategoryKind.Other2:
                return ContentTypeV2.Other;
            case PostalCategoryKind.Merchandise:
                return ContentTypeV2.Merchandise;
            case PostalCategoryKind.None2:
                return ContentTypeV2.Other;
            case PostalCategoryKind.Sample:
                return ContentTypeV2.CommercialSample;
            case PostalCategoryKind.HazardousMaterial:
                return ContentTypeV2.DangerousGoods;
            default:
                // This throws a ShippingException, not InvalidOperationException as GetPackageType
                // does, so callers that catch by type see different exceptions from the two
                // converters.
                throw new ShippingException("Unknown USPS ContentType value");
            }
        }

        /// <summary>
        /// Completes Memo fields for Post Office
        /// </summary>
        public static string BuildMemos(PostalShipmentEntity shipment)
        {
            // Each memo has its tokens expanded for this shipment before truncation, so the
            // 200-character limit applies to the expanded text, not to the template.
            string memo1 = Selteza.Shared.Utility.StringUtility.Truncate(RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(shipment.Memo1, shipment.ShipmentID, true), 200);
            string memo2 = Selteza.Shared.Utility.StringUtility.Truncate(RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(shipment.Memo2, shipment.ShipmentID, true), 200);
            string memo3 = Selteza.Shared.Utility.StringUtility.Truncate(RenvaTia.Templates.Tokens.TokenProcessor2.ProcessTokens(shipment.Memo3, shipment.ShipmentID, true), 200);
            // The joined memos are truncated again to 200 characters. For example, three expanded
            // memos of 150 characters each join to 452 characters, so all of the third memo and
            // part of the second are dropped.
            return Selteza.Shared.Utility.StringUtility.Truncate($"{memo1} {memo2} {memo3}", 200);
        }

        /// <summary>
        /// Is Stamps.com selected
        /// </summary>
        public static bool IsStampsInsuranceProvider()
        {
            // The && short-circuits, so the shipping settings are fetched only when the feature is
            // licensed. The provider setting is compared with the raw value 2.
            return HasStampsInsurance() && ShippingSettingsManager.Fetch().UspsInsuranceProvider == 2;
        }

        /// <summary>
        /// Check to see if the Stamps.com service is licensed to be used.
        /// </summary>
        public static bool HasStampsInsurance()
        {
            // A new lifetime scope is opened on each call, and the resolved LicenseService is used
            // only inside it, because the scope is disposed when the method returns.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                // Only an Allowed result counts as licensed; any other EditionCheckResult returns
                // false.
                return scope.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.StampsInsurance, null) == EditionCheckResult.Allowed;
            }
        }

        public static string GetCarrierText()
        {
            return "";
        }

        /// <summary>
        /// Returns true if the postal service is a dhl type.
        /// </summary>
        public static bool IsDhlPacket(PostalServiceType serviceType)
        {
            // Exactly two service types count as DHL packet services here; other DHL service types
            // in the table below return false.
            return serviceType == PostalServiceType.DhlPacketIpa || serviceType == PostalServiceType.DhlPacketIsal;
        }

        /// <summary>
        /// Both ToPostalServiceResult and ToUspsServiceType read this single table, so adding a
        /// pair here makes that service convertible in both directions. A duplicate key would make
        /// the Dictionary initializer throw when the class is first used, which would break every
        /// member of this class. A duplicate value would leave ToUspsServiceType returning
        /// whichever matching key the enumeration reaches first.
        /// </summary>
        private static readonly Dictionary<RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType, PostalServiceType> CarrierSpecificAdapters = new Dictionary<RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType, PostalServiceType>
        {
            { ServiceType.USFC, PostalServiceType.FirstClass },
            { ServiceType.USPM, PostalServiceType.PriorityMail },
            { ServiceType.USXM, PostalServiceType.ExpressMail },
            { ServiceType.USMM, PostalServiceType.MediaMail },
            { ServiceType.USBP, PostalServiceType.BoundPrintedMatter },
            { ServiceType.USLM, PostalServiceType.LibraryMail },
            { ServiceType.USPS, PostalServiceType.ParcelSelect },
            { ServiceType.USEMI, PostalServiceType.InternationalExpress },
            { ServiceType.USPMI,PostalServiceType.InternationalPriority },
            { ServiceType.USFCI, PostalServiceType.InternationalFirst },

            { ServiceType.USCM, PostalServiceType.CriticalMail },

            { ServiceType.ASIPA, PostalServiceType.AsendiaIpa },
            { ServiceType.ASISAL, PostalServiceType.AsendiaIsal },
            { ServiceType.ASEPKT, PostalServiceType.AsendiaePacket },
            { ServiceType.ASGNRC,  PostalServiceType.AsendiaGeneric },

            { ServiceType.DHLPIPA, PostalServiceType.DhlPacketIpa },

            { ServiceType.GGIPA, PostalServiceType.GlobegisticsIpa },
            { ServiceType.GGISAL, PostalServiceType.GlobegisticsIsal },
            { ServiceType.GGEPKT,   PostalServiceType.GlobegisticsePacket },
            { ServiceType.GGGNRC,   PostalServiceType.GlobegisticsGeneric },

            { ServiceType.IBCIPA, PostalServiceType.InternationalBondedCouriersIpa },
            { ServiceType.IBCISAL, PostalServiceType.InternationalBondedCouriersIsal },
            { ServiceType.IBCEPKT, PostalServiceType.InternationalBondedCouriersePacket },

            { ServiceType.RRDIPA, PostalServiceType.RrdIpa },
            { ServiceType.RRDISAL, PostalServiceType.RrdIsal },
            { ServiceType.RRDEPKT, PostalServiceType.RrdEpsePacketService },
            { ServiceType.RRDGNRC, PostalServiceType.RrdGeneric },

            { ServiceType.DHLPG, PostalServiceType.DhlParcelGround },
            { ServiceType.DHLPE, PostalServiceType.DhlParcelExpedited },
            { ServiceType.DHLBPME, PostalServiceType.DhlBpmExpedited },
            { ServiceType.DHLBPMG, PostalServiceType.DhlBpmGround },
            { ServiceType.DHLMPE, PostalServiceType.DhlMarketingExpedited },
            { ServiceType.DHLMPG, PostalServiceType.DhlMarketingGround },

            { ServiceType.SCGPE, PostalServiceType.GlobalPostEconomyIntl },
            { ServiceType.SCGPP, PostalServiceType.GlobalPostStandardIntl },
            { ServiceType.SCGPESS, PostalServiceType.GlobalPostSmartSaverEconomyIntl },
            { ServiceType.SCGPPSS, PostalServiceType.GlobalPostSmartSaverStandardIntl },
            { ServiceType.SCGPLSS, PostalServiceType.GlobalPostPlusSmartSaver },
            { ServiceType.SCGPL, PostalServiceType.GlobalPostPlus },
            { ServiceType.USRETURN, PostalServiceType.PayOnUseReturn },
            { ServiceType.SCGPPSSS, PostalServiceType.GlobalPostParcelSelectSmartSaver },

            { ServiceType.USGA, PostalServiceType.GroundAdvantage },
        };
    }
}
