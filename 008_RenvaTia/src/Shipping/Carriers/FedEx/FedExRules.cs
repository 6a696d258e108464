using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System;
using System.Xml.Linq;
using System.Xml;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.FedEx;
using static RenvaTia.Shipping.DalvaVel.DTOs.AddressValidatingShipment;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Collection of methods for performing operations on FedEx account(s)
    /// </summary>
    public static class FedExRules
    {
        /// <summary>
        /// FedEx service types that only allow FedEx packaging
        /// </summary>
        public static List<FedExServiceType> RestrictedServiceTypes => new()
        {
            FedExServiceType.OneRate2Day,
            FedExServiceType.OneRate2DayAM,
            FedExServiceType.OneRateExpressSaver,
            FedExServiceType.OneRateFirstOvernight,
            FedExServiceType.OneRatePriorityOvernight,
            FedExServiceType.OneRateStandardOvernight
        };

        /// <summary>
        /// Is the given service type one of the restricted service types
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        public static bool IsRestrictedServiceType(FedExServiceType serviceType) =>
            RestrictedServiceTypes.Contains(serviceType);

        /// <summary>
        /// FedEx service types that are express only
        /// </summary>
        public static List<FedExServiceType> ExpressOnlyServiceTypes => new()
        {
            FedExServiceType.SmartPost,
            FedExServiceType.FedExGroundEconomy,
            FedExServiceType.GroundEconomyParcelSelect,
            FedExServiceType.GroundEconomyMediaMail,
            FedExServiceType.GroundEconomyBoundPrintedMatter
        };

        /// <summary>
        /// Is the given service type one of the express only service types
        /// </summary>
        public static bool IsExpressOnlyServiceType(FedExServiceType serviceType) =>
            ExpressOnlyServiceTypes.Contains(serviceType);

        /// <summary>
        /// Get the FedEx service types for the shipment passed in.
        /// </summary>
        public static List<FedExServiceType> GetAvailableServiceTypes(ShipmentEntity shipment) =>
            GetAvailableServiceTypesForShipments(new List<ShipmentEntity> { shipment });

        /// <summary>
        /// Get the FedEx service types for the shipments passed in.
        /// </summary>
        public static List<FedExServiceType> GetAvailableServiceTypesForShipments(List<ShipmentEntity> shipments)
        {
            if (shipments.All(s => s.OriginCountryCode == "US" || s.OriginCountryCode == "US") &&
                shipments.All(s => s.ShipCountryCode == "US" || s.ShipCountryCode == "US"))
            {
                return GetFallbackServiceTypes();
            }

            FedExCarrier fedExCarrier = new FedExCarrier();
            List<FedExServiceType> allServices = new();

            if (shipments.All(fedExCarrier.IsDomesticAddress))
            {
                allServices = GetServicesForDomesticShipment(shipments);
            }
            else if (shipments.All(s => !fedExCarrier.IsDomesticAddress(s)))
            {
                allServices = GetAllInternationalServiceTypes(shipments);
            }

            return allServices;
        }

        /// <summary>
        /// Gets a list of services for a purely domestic shipment
        /// </summary>
        private static List<FedExServiceType> GetServicesForDomesticShipment(List<ShipmentEntity> shipments)
        {
            List<FedExServiceType> inlineShipmentList = new()
            {
                FedExServiceType.FedExGround,
                FedExServiceType.StandardOvernight,
                FedExServiceType.FirstOvernight,
                FedExServiceType.PriorityOvernight,
                FedExServiceType.FedEx2Day,
                FedExServiceType.FedEx1DayFreight,
                FedExServiceType.FedEx2DayAM,
                FedExServiceType.CustomCriticalExpress,
                FedExServiceType.CustomCriticalFreight
            };

            if (shipments.Count > 0)
            {
                if (ShipmentPersonExtensions.FormatShipPerson(shipments.First()) == ((int) FedExServiceType.FedExGround).ToString())
                {
                    inlineShipmentList.Add(FedExServiceType.FedExExpressSaver);
                    inlineShipmentList.Add(FedExServiceType.GroundHomeDelivery);
                    inlineShipmentList.Add(FedExServiceType.SmartPost);
                    inlineShipmentList.Add(FedExServiceType.FedExGroundEconomy);
                    inlineShipmentList.Add(FedExServiceType.GroundEconomyParcelSelect);
                    inlineShipmentList.Add(FedExServiceType.GroundEconomyMediaMail);
                    inlineShipmentList.Add(FedExServiceType.GroundEconomyBoundPrintedMatter);
                    inlineShipmentList.Add(FedExServiceType.FirstOvernightFreight);
                    inlineShipmentList.Add(FedExServiceType.FedEx2DayFreight);
                    inlineShipmentList.Add(FedExServiceType.FedEx3DayFreight);
                    inlineShipmentList.Add(FedExServiceType.OneRateStandardOvernight);
                    inlineShipmentList.Add(FedExServiceType.OneRateFirstOvernight);
                    inlineShipmentList.Add(FedExServiceType.OneRatePriorityOvernight);
                    inlineShipmentList.Add(FedExServiceType.OneRateExpressSaver);
                    inlineShipmentList.Add(FedExServiceType.OneRate2Day);
                    inlineShipmentList.Add(FedExServiceType.OneRate2DayAM);
                }
                else if (ShipmentPersonExtensions.FormatShipPerson(shipments.First()) == ((int) FedExServiceType.GroundHomeDelivery).ToString())
                {
                    inlineShipmentList.Add(FedExServiceType.FedExExpressSaver);
                }
            }

            return inlineShipmentList;
        }

        /// <summary>
        /// Gets a list of services for a purely international shipment
        /// </summary>
        private static List<FedExServiceType> GetAllInternationalServiceTypes(List<ShipmentEntity> shipments)
        {
            List<FedExServiceType> inlineShipmentList = new()
            {
                FedExServiceType.InternationalFirst,
                FedExServiceType.InternationalPriority,
                FedExServiceType.InternationalPriorityExpress,
                FedExServiceType.InternationalEconomy,
                FedExServiceType.InternationalPriorityFreight,
                FedExServiceType.InternationalEconomyFreight,
                FedExServiceType.CustomCriticalExpress,
                FedExServiceType.CustomCriticalFreight,
                FedExServiceType.InternationalDistribution
            };

            if (shipments.All(s =>
                    (ShipmentPersonExtensions.FormatOriginPerson(s) == "" && ShipmentPersonExtensions.FormatShipPerson(s) == "") ||
                    (ShipmentPersonExtensions.FormatOriginPerson(s) == "" && ShipmentPersonExtensions.FormatShipPerson(s) == "")))
            {
                inlineShipmentList.Add(FedExServiceType.FedExInternationalGround);
            }

            if (ShippingSettingsManager.Fetch().FedExFimsEnabled)
            {
                inlineShipmentList.AddRange(EnumDescriptions.GetEnumList<FedExServiceType>()
                    .Where(t => IsFreightServiceType(t.Value))
                    .Select(t => t.Value));
            }

            if (shipments.All(s => HasSmartPostHub(s) && CountryList.IsUSInternationalTerritory(s.ShipPerson)))
            {
                inlineShipmentList.Add(FedExServiceType.SmartPost);
                inlineShipmentList.Add(FedExServiceType.FedExGroundEconomy);
                inlineShipmentList.Add(FedExServiceType.GroundEconomyParcelSelect);
                inlineShipmentList.Add(FedExServiceType.GroundEconomyMediaMail);
                inlineShipmentList.Add(FedExServiceType.GroundEconomyBoundPrintedMatter);
            }

            return inlineShipmentList;
        }

        /// <summary>
        /// Gets all FedEx service types that are supported for shipments originating in the United States.
        /// </summary>
        /// <returns></returns>
        public static List<FedExServiceType> GetFallbackServiceTypes() => new()
        {
            FedExServiceType.RegionalFirstOvernight,
            FedExServiceType.RegionalPriorityOvernight,
            FedExServiceType.RegionalStandardOvernight,
            FedExServiceType.RegionalOvernightFreight,
            FedExServiceType.RegionalEconomy,
            FedExServiceType.RegionalExpressFreight,
            FedExServiceType.InternationalDistribution
        };

        /// <summary>
        /// Gets the package types that can be used with the given service
        /// </summary>
        public static List<FedExPackagingType> GetPackagingTypes(FedExServiceType serviceType)
        {
            List<FedExPackagingType> packageTypes = new();

            if (IsSpecialServiceType(serviceType))
            {
                packageTypes.Add(FedExPackagingType.YourPackaging);
                return packageTypes;
            }

            switch (serviceType)
            {
                case FedExServiceType.PriorityOvernight:
                case FedExServiceType.StandardOvernight:
                case FedExServiceType.FirstOvernight:
                case FedExServiceType.FedEx2Day:
                case FedExServiceType.FedExExpressSaver:
                case FedExServiceType.InternationalPriority:
                case FedExServiceType.InternationalEconomy:
                case FedExServiceType.InternationalFirst:
                case FedExServiceType.FedEx2DayAM:
                case FedExServiceType.FedExSameDay:
                case FedExServiceType.InternationalPriorityExpress:
                    packageTypes.Add(FedExPackagingType.Envelope);
                    packageTypes.Add(FedExPackagingType.Pak);
                    packageTypes.Add(FedExPackagingType.Box);
                    packageTypes.Add(FedExPackagingType.Tube);
                    break;
            }

            if (serviceType == FedExServiceType.InternationalPriority || serviceType == FedExServiceType.InternationalPriorityExpress)
            {
                packageTypes.Add(FedExPackagingType.Box10Kg);
                packageTypes.Add(FedExPackagingType.Box25Kg);
            }

            if (RestrictedServiceTypes.Any(t => t == serviceType))
            {
                packageTypes.Add(FedExPackagingType.Envelope);
                packageTypes.Add(FedExPackagingType.Pak);
                packageTypes.Add(FedExPackagingType.Tube);
            }

            if (RestrictedServiceTypes.All(t => t != serviceType))
            {
                packageTypes.Add(FedExPackagingType.YourPackaging);
            }

            packageTypes.Add(FedExPackagingType.SmallBox);
            packageTypes.Add(FedExPackagingType.MediumBox);
            packageTypes.Add(FedExPackagingType.LargeBox);
            packageTypes.Add(FedExPackagingType.ExtraLargeBox);
            packageTypes.Add(FedExPackagingType.PaddedPak);

            return packageTypes;
        }

        /// <summary>
        /// Is the given service type a FedEx International service type
        /// </summary>
        public static bool IsLocalServiceType(FedExServiceType serviceType)
        {
            switch (serviceType)
            {
                case FedExServiceType.InternationalPriority:
                case FedExServiceType.InternationalEconomy:
                case FedExServiceType.InternationalFirst:
                case FedExServiceType.InternationalPriorityFreight:
                case FedExServiceType.InternationalEconomyFreight:
                case FedExServiceType.InternationalPriorityExpress:
                case FedExServiceType.CustomCriticalExpress:
                case FedExServiceType.CustomCriticalFreight:
                case FedExServiceType.InternationalDistribution:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Is the given service type one that only allows your own packaging
        /// </summary>
        private static bool IsSpecialServiceType(FedExServiceType serviceType) =>
            serviceType == FedExServiceType.CustomCriticalFreight || serviceType == FedExServiceType.FedExGroundEconomy;

        /// <summary>
        /// Creates a new package with reasonable default values
        /// </summary>
        public static FedExPackageEntity CreateDefaultPackage()
        {
            FedExPackageEntity package = new();

            SetDimensionDefaults(package);

            package.SkidPieces = 1;

            package.DryIceWeight = 0.0;

            package.ContainsAlcohol = false;
            package.AlcoholRecipientType = 0;

            package.PriorityAlert = false;
            package.PriorityAlertDetailContent = string.Empty;
            package.PriorityAlertEnhancementType = 0;

            package.Insurance = false;
            package.InsuranceValue = decimal.Zero;
            package.InsurancePennyOne = false;
            package.DeclaredValue = decimal.Zero;

            package.TrackingNumber = "";

            package.SignatoryContactName = string.Empty;
            package.SignatoryTitle = string.Empty;

            package.SignatoryPlace = string.Empty;

            package.ContainerType = string.Empty;
            package.NumberOfContainers = 0;

            package.PackingDetailsCargoAircraftOnly = false;
            package.PackingDetailsPackingInstructions = string.Empty;

            package.DangerousGoodsAuthorization = string.Empty;

            package.FreightPackaging = FedExFreightPhysicalPackagingType.Box;
            package.FreightPieces = 0;

            SetDangerousGoodsDefaults(package);
            SetHazardousMaterialDefaults(package);
            SetBatteryDefaults(package);

            return package;
        }

        /// <summary>
        /// Resets the dimensions of the package to the defaults
        /// </summary>
        private static void SetDimensionDefaults(FedExPackageEntity package)
        {
            package.Weight = 0.0;
            package.DimsProfileID = 0L;
            package.DimsLength = 0.0;
            package.DimsWidth = 0.0;
            package.DimsHeight = 0.0;
            package.DimsWeight = 0.0;
            package.DimsAddWeight = true;
        }

        /// <summary>
        /// Reset the battery defaults
        /// </summary>
        private static void SetBatteryDefaults(FedExPackageEntity package)
        {
            package.BatteryMaterial = FedExBatteryMaterialType.LithiumIon;
            package.BatteryPacking = FedExBatteryPackingType.ContainedInEquipment;
            package.BatteryRegulatorySubtype = FedExBatteryRegulatorySubType.IataSectionII;
        }

        /// <summary>
        /// Reset the dangerous goods defaults
        /// </summary>
        private static void SetDangerousGoodsDefaults(FedExPackageEntity package)
        {
            package.DangerousGoodsEnabled = false;
            package.DangerousGoodsType = 0;
            package.DangerousGoodsAccessibilityType = 0;
            package.DangerousGoodsCargoAircraftOnly = false;
            package.DangerousGoodsEmergencyContactPhone = string.Empty;
            package.DangerousGoodsOfferor = string.Empty;
            package.DangerousGoodsPackagingCount = 0;
        }

        /// <summary>
        /// Reset the hazardous materials defaults
        /// </summary>
        private static void SetHazardousMaterialDefaults(FedExPackageEntity package)
        {
            package.HazardousMaterialNumber = string.Empty;
            package.HazardousMaterialClass = string.Empty;
            package.HazardousMaterialPackingGroup = 0;
            package.HazardousMaterialProperName = string.Empty;
            package.HazardousMaterialTechnicalName = string.Empty;
            package.HazardousMaterialQuanityUnits = 3;
            package.HazardousMaterialQuantityValue = 0;
        }

        /// <summary>
        /// Is the passed in service a freight service?
        /// </summary>
        public static bool IsFreightServiceValue(int fedExServiceType) =>
            IsFreightServiceType((FedExServiceType) fedExServiceType);

        /// <summary>
        /// Is the given service type a FedEx Freight service type
        /// </summary>
        public static bool IsFreightServiceType(FedExServiceType serviceType) =>
            new List<FedExServiceType>
            {
                FedExServiceType.FedExFreightPriority,
                FedExServiceType.FedExFreightEconomy,
                FedExServiceType.FedExFreightDirect,
                FedExServiceType.FedExNationalFreight
            }.Contains(serviceType);

        /// <summary>
        /// Is the given service type an express freight service or one that only allows your own packaging
        /// </summary>
        public static bool IsSpecialHandlingType(FedExServiceType serviceType) =>
            IsPackagingServiceType(serviceType) || IsSpecialServiceType(serviceType);

        /// <summary>
        /// Is the given service value an express freight service or one that only allows your own packaging
        /// </summary>
        public static bool IsSpecialOrUnknownService(int serviceType) =>
            IsPackagingServiceValue(serviceType) || IsSpecialServiceNullable(serviceType);

        /// <summary>
        /// Is the given service value an express freight service
        /// </summary>
        public static bool IsPackagingServiceValue(int serviceType) =>
            IsPackagingServiceType((FedExServiceType) serviceType);

        /// <summary>
        /// Is the given service type an express freight service type
        /// </summary>
        public static bool IsPackagingServiceType(FedExServiceType serviceType)
        {
            switch (serviceType)
            {
                case FedExServiceType.FedEx1DayFreight:
                case FedExServiceType.FedEx2DayFreight:
                case FedExServiceType.FedEx3DayFreight:
                case FedExServiceType.InternationalPriorityFreight:
                case FedExServiceType.InternationalEconomyFreight:
                case FedExServiceType.FirstOvernightFreight:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Does the given service value, if any, only allow your own packaging
        /// </summary>
        public static bool IsSpecialServiceNullable(int? serviceType) =>
            serviceType.HasValue && IsSpecialServiceType((FedExServiceType) serviceType.Value);

        /// <summary>
        /// Does the given service type, if any, only allow your own packaging
        /// </summary>
        public static bool IsNullableSpecialService(FedExServiceType? serviceType) =>
            serviceType.HasValue && IsSpecialServiceType(serviceType.Value);

        /// <summary>
        /// Is the given service type eligible for domestic shipping
        /// </summary>
        public static bool IsDomesticEligible(FedExServiceType serviceType)
        {
            switch (serviceType)
            {
                case FedExServiceType.PriorityOvernight:
                case FedExServiceType.StandardOvernight:
                case FedExServiceType.FedEx2Day:
                case FedExServiceType.FedExExpressSaver:
                case FedExServiceType.FedEx1DayFreight:
                case FedExServiceType.FedEx2DayFreight:
                case FedExServiceType.FedEx3DayFreight:
                case FedExServiceType.FedExGround:
                case FedExServiceType.FirstOvernightFreight:
                case FedExServiceType.FedExSameDay:
                case FedExServiceType.FedExInternationalGround:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true if the given date is a cutoff day for the given service type.
        /// </summary>
        public static bool IsCutoffDayException(FedExServiceType serviceType, DateTime currentDateTime)
        {
            List<FedExServiceType> ineligibleServices = new()
            {
                FedExServiceType.PriorityOvernight,
                FedExServiceType.FedEx1DayFreight,
                FedExServiceType.FirstOvernightFreight,
                FedExServiceType.FirstOvernight,
                FedExServiceType.OneRatePriorityOvernight,
                FedExServiceType.RegionalFirstOvernight,
                FedExServiceType.RegionalPriorityOvernight,
                FedExServiceType.RegionalStandardOvernight,
                FedExServiceType.RegionalOvernightFreight,
                FedExServiceType.RegionalExpressFreight
            };

            List<FedExServiceType> thursdayServices = new() {FedExServiceType.FedEx2Day, FedExServiceType.FedEx2DayAM, FedExServiceType.FedEx2DayFreight, FedExServiceType.OneRate2Day, FedExServiceType.OneRate2DayAM};

            if (ineligibleServices.Contains(serviceType) && (currentDateTime.DayOfWeek == DayOfWeek.Friday))
            {
                return true;
            }

            if (thursdayServices.Contains(serviceType) && (currentDateTime.DayOfWeek == DayOfWeek.Thursday))
            {
                return true;
            }

            if (serviceType == FedExServiceType.InternationalPriority &&
                (currentDateTime.DayOfWeek == DayOfWeek.Wednesday || currentDateTime.DayOfWeek == DayOfWeek.Thursday || currentDateTime.DayOfWeek == DayOfWeek.Friday))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the total weight for a package
        /// </summary>
        public static decimal GetTotalPackageWeight(IFedExPackageEntity package)
        {
            double result = package.Weight;

            if (package.DimsAddWeight)
            {
                result += package.DimsWeight;
            }

            return (decimal) result;
        }

        /// <summary>
        /// Gets the list of valid SmartPost hub IDs from all available FedEx accounts.
        /// </summary>
        public static List<string> GetFedExHubIds() =>
            FedExAccountCache.GetAccounts()
                .Select(account => XElement.Parse(account.SmartPostHubList))
                .SelectMany(xElements =>
                    xElements
                        .Descendants("HubID")
                        .Select(xElement => (string) xElement))
                .Distinct()
                .OrderBy(s => s)
                .ToList();

        /// <summary>
        /// Refreshes the list of SmartPost hubs and populates them on the combo box.
        /// </summary>
        public static void PopulateSmartPostHubComboBox(ComboBox hub)
        {
            hub.DataSource = null;
            hub.DisplayMember = "Key";
            hub.ValueMember = "Value";

            List<string> hubIds = GetFedExHubIds();

            List<KeyValuePair<string, string>> items = new();

            if (hubIds.Count == 0)
            {
                items.Add(new KeyValuePair<string, string>("<Choose Hub>", "<Choose Hub>"));
            }
            else
            {
                items.Add(new KeyValuePair<string, string>("<Choose Hub>", "<Choose Hub>"));

                foreach (string hubId in hubIds)
                {
                    items.Add(new KeyValuePair<string, string>(hubId, hubId));
                }
            }

            hub.DataSource = items;
        }

        /// <summary>
        /// Resolve the SmartPost hub to use. If no hub was chosen, the first
        /// hub of the account is used.
        /// </summary>
        /// <param name="stringValue">Selected hub.</param>
        /// <param name="fedExAccount">Account.</param>
        /// <returns>Hub id to use.</returns>
        public static string ResolveSmartPostHub(string stringValue, IFedExAccountEntity fedExAccount)
        {
            if (string.IsNullOrEmpty(stringValue))
            {
                return "";
            }

            if (stringValue != "<Choose Hub>")
            {
                return stringValue;
            }

            try
            {
                XElement hubElement = XElement.Parse(fedExAccount.SmartPostHubList).Descendants("HubID").FirstOrDefault();
                if (hubElement != null)
                {
                    return (string) hubElement;
                }
            }
            catch (XmlException)
            {
                // Ignore this exception silently. This basically means that we won't have a first
                // hub id to use. This is acceptable practice because the user has the option to 
                // not select a hub when shipping.
            }

            return "";
        }

        /// <summary>
        /// Logs the request and response 
        /// </summary>
        public static void LogFedExRequestResponse(string loggingName, string uniqueId, RawSoap response)
        {
            File.AppendAllText(BuildLogFilePath(loggingName, uniqueId, "Request", "xml", false), response.GetRequestXml());
            File.AppendAllText(BuildLogFilePath(loggingName, uniqueId, "Response", "xml", false), response.GetResponseXml());

            File.AppendAllText(BuildLogFilePath(loggingName, uniqueId, "Request", "xml", true), Censor(response.GetRequestXml()));
            File.AppendAllText(BuildLogFilePath(loggingName, uniqueId, "Response", "xml", true), Censor(response.GetResponseXml()));
        }

        /// <summary>
        /// The XML with the contents of its credential elements (web authentication key and password, account and meter number) blanked
        /// </summary>
        private static string Censor(string xml) =>
            xml == null ? null : Regex.Replace(xml, @"<((?:\w+:)?(?:Key|Password|AccountNumber|MeterNumber))>[^<]*</\1>", "<$1></$1>");

        /// <summary>
        /// Gets the name to use for a log file name
        /// </summary>
        public static string BuildLogFilePath(string loggingName, string ownerId, string type, string extension, bool censored)
        {
            if (string.IsNullOrWhiteSpace(ownerId))
            {
                ownerId = Guid.NewGuid().ToString();
            }

            string folderName = string.Format("{0}FedEx{1}",
                LogFileExtensions.LogPath,
                censored ? "\\Censored" : string.Empty);
            Directory.CreateDirectory(folderName);

            return string.Format("{0}\\{1}{2}-{3}.{4}",
                folderName,
                censored ? loggingName + " - " : string.Empty,
                ownerId,
                type,
                extension);
        }

        /// <summary>
        /// Does the given shipment have a SmartPost hub
        /// </summary>
        public static bool HasSmartPostHub(IShipmentEntity shipment) =>
            shipment?.FedEx is not null && !string.IsNullOrEmpty(shipment.FedEx.SmartPostHubID);

        /// <summary>
        /// Format the Smartpost confirmation information.
        /// </summary>
        public static string PrefixSmartPostApplicationId(string value, FedExShipmentEntity fedExShipment) =>
            fedExShipment?.Service == (int) FedExServiceType.SmartPost
                ? fedExShipment.SmartPostUspsApplicationId + value
                : value;

        /// <summary>
        /// Remove the SmartPost application id from the confirmation number if it is a SmartPost shipment.
        /// </summary>
        public static string StripSmartPostApplicationId(string value, IFedExShipmentEntity fedExShipment)
        {
            return fedExShipment is not null && fedExShipment.Service == (int) FedExServiceType.SmartPost && value.StartsWith(fedExShipment.SmartPostUspsApplicationId, StringComparison.Ordinal)
                ? value.Substring(fedExShipment.SmartPostUspsApplicationId.Length)
                : value;
        }

        /// <summary>
        /// Is the given service type a ground service type
        /// </summary>
        public static bool IsEndorsementService(FedExServiceType serviceType) => new List<FedExServiceType>
        {
            FedExServiceType.FedExGround,
            FedExServiceType.GroundHomeDelivery,
            FedExServiceType.FedExInternationalGround
        }.Contains(serviceType);

        /// <summary>
        /// Converts the FedExConfirmationType enum to a ConfirmationEnum used by DalvaVel.
        /// </summary>
        public static ConfirmationEnum ToDalvaVelConfirmation(FedExConfirmationType confirmationType)
        {
            return ConfirmationMap[confirmationType];
        }

        /// <summary>
        /// Converts the FedExConfirmationType enum to a ConfirmationEnum used by DalvaVel.
        /// </summary>
        public static readonly Dictionary<FedExConfirmationType, ConfirmationEnum> ConfirmationMap = new()
        {
            { FedExConfirmationType.None, ConfirmationEnum.None },
            { FedExConfirmationType.Delivery, ConfirmationEnum.Delivery },
            { FedExConfirmationType.AdultSignature, ConfirmationEnum.Adultsignature },
            { FedExConfirmationType.Signature, ConfirmationEnum.Signature },
            { FedExConfirmationType.DirectSignature, ConfirmationEnum.Directsignature }
        };

        /// <summary>
        /// Checks validity of dimentions on each package.
        /// </summary>
        /// <exception cref="InvalidPackageDimensionsException">All package dimensions must be set.</exception>
        public static void ValidatePackageDimensions(ShipmentEntity shipment)
        {
            StringBuilder dimentionErrors = new StringBuilder();

            int packageCount = 1;
            foreach (FedExPackageEntity package in shipment.FedEx.Packages)
            {
                if (!AreDimensionsValid(package))
                {
                    dimentionErrors.AppendLine(string.Format(FedExPackageDimensionsHelper.DimensionErrorText_OneRatePackageIsMissingDimensionInformation, packageCount));
                }

                packageCount++;
            }

            if (dimentionErrors.Length > 0)
            {
                dimentionErrors.Append(FedExPackageDimensionsHelper.DimensionErrorText_RemediationMessage);
                throw new InvalidPackageDimensionsException(dimentionErrors.ToString());
            }
        }

        /// <summary>
        /// Checks validity of package dimensions
        /// </summary>
        public static bool AreDimensionsValid(FedExPackageEntity package)
        {
            if (package.FedExShipment.PackagingType != (int) FedExPackagingType.YourPackaging)
            {
                return true;
            }

            if (package.DimsLength <= 0 || package.DimsWidth <= 0 || package.DimsHeight <= 0)
            {
                return false;
            }

            return !package.DimsLength.AreEqual(1) || !package.DimsWidth.AreEqual(1) || !package.DimsHeight.AreEqual(1);
        }
    }
}
