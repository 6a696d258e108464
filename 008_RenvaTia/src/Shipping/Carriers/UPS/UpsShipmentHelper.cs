using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Editions;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Utility functionality related to UPS.
    /// </summary>
    public static class UpsShipmentHelper
    {
        private static readonly Lazy<bool> hasGroundSaverShipments = new Lazy<bool>(QueryHasGroundSaverShipments);
        private static IEnumerable<UpsServiceType> groundSaverServices;

        /// <summary>
        /// Whether any UPS Ground Saver shipments exist in the database
        /// </summary>
        public static bool HasGroundSaverShipments => hasGroundSaverShipments.Value;

        /// <summary>
        /// Create a UPS package with default values
        /// </summary>
        public static UpsPackageEntity CreateDefaultPackage()
        {
            return new UpsPackageEntity
            {
                PackagingType = 0,
                Weight = 0,
                DimsProfileID = 0,
                DimsLength = 0,
                DimsWidth = 0,
                DimsHeight = 0,
                DimsWeight = 0,
                DimsAddWeight = true,
                Insurance = false,
                InsuranceValue = 0,
                InsurancePennyOne = false,
                DeclaredValue = 0,
                TrackingNumber = "",
                UspsTrackingNumber = "",
                AdditionalHandlingEnabled = false,
                DryIceEnabled = false,
                DryIceIsForMedicalUse = false,
                DryIceRegulationSet = 0,
                DryIceWeight = 0,
                VerbalConfirmationEnabled = false,
                VerbalConfirmationName = "",
                VerbalConfirmationPhone = "",
                VerbalConfirmationPhoneExtension = ""
            };
        }

        /// <summary>
        /// Get the description of the given return service
        /// </summary>
        public static string GetReturnServiceDescription(UpsReturnServiceType returnService)
        {
            switch (returnService)
            {
                case UpsReturnServiceType.ElectronicReturnLabel:
                    return "";
                case UpsReturnServiceType.PrintAndMail:
                    return "";
                case UpsReturnServiceType.PrintReturnLabel:
                    return "";
                case UpsReturnServiceType.ReturnPlus1:
                    return "";
                case UpsReturnServiceType.ReturnPlus3:
                    return "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Is the given return service the print return label service
        /// </summary>
        public static bool IsPrintReturnLabel(UpsReturnServiceType returnService)
        {
            return returnService == UpsReturnServiceType.PrintReturnLabel;
        }

        /// <summary>
        /// Get the package options
        /// </summary>
        private static List<UpsPackagingType> GetPackageTypeOptions()
        {
            return new List<UpsPackagingType>()
            {
                UpsPackagingType.FirstClassMail,
                UpsPackagingType.PriorityMail,
                UpsPackagingType.BPMFlats,
                UpsPackagingType.BPMParcels,
                UpsPackagingType.Irregulars,
                UpsPackagingType.Machinables,
                UpsPackagingType.MediaMail,
                UpsPackagingType.ParcelPost,
                UpsPackagingType.StandardFlats,
                UpsPackagingType.Flats,
                UpsPackagingType.BPM,
                UpsPackagingType.Parcels,
            };
        }

        /// <summary>
        /// Get the packaging types available for the past account / shipment type
        /// </summary>
        public static List<UpsPackagingType> GetPackagingTypes(ShipmentTypeCode shipmentTypeCode)
        {
            List<UpsPackagingType> packagingTypes = new List<UpsPackagingType>();
            packagingTypes.Add(UpsPackagingType.Custom);
            packagingTypes.Add(UpsPackagingType.Letter);
            packagingTypes.Add(UpsPackagingType.Tube);
            packagingTypes.Add(UpsPackagingType.Pak);
            packagingTypes.Add(UpsPackagingType.BoxExpressSmall);
            packagingTypes.Add(UpsPackagingType.BoxExpressMedium);
            packagingTypes.Add(UpsPackagingType.BoxExpressLarge);
            packagingTypes.Add(UpsPackagingType.Box25Kg);
            packagingTypes.Add(UpsPackagingType.Box10Kg);
            packagingTypes.Add(UpsPackagingType.BoxExpress);
            packagingTypes.Add(UpsPackagingType.ExpressEnvelope);

            if (((UpsCarrier) ShipmentTypeManager.ResolveShipmentType(shipmentTypeCode)).IsMailInnovationsEnabled())
            {
                packagingTypes.AddRange(GetPackageTypeOptions());
            }

            return packagingTypes.Distinct().ToList();
        }

        /// <summary>
        /// Compare the origin and destination values
        /// </summary>
        public static bool IsChangedValue(string origin, string destination)
        {
            if (origin == "")
            {
                return destination != "" && destination != "" && destination != "" && destination != "";
            }

            return origin != destination;
        }

        /// <summary>
        /// Get the display name of the country of the given account
        /// </summary>
        public static string GetCountryDisplayName(IUpsAccountEntity account)
        {
            if (account == null)
            {
                throw new ArgumentNullException("", "");
            }

            return EnumDescriptions.GetDescription(ShipmentTypeSettings.ParseCountryCode(account.CountryCode));
        }

        /// <summary>
        /// Is the given service restricted for the given ship date
        /// </summary>
        public static bool IsServiceAvailableOnDay(UpsServiceType serviceType, DateTime shipDate)
        {
            // UPS 2nd Day Air is out on Thursday
            if (serviceType == UpsServiceType.Ups2DayAir && shipDate.DayOfWeek == DayOfWeek.Thursday)
            {
                return true;
            }

            // UPS Next Day Air services are out on Friday
            if (serviceType == UpsServiceType.UpsNextDayAir ||
                serviceType == UpsServiceType.UpsNextDayAirAM)
            {
                if (shipDate.DayOfWeek == DayOfWeek.Friday)
                {
                    return true;
                }
            }

            // UPS worldwide services and Ground Saver are out
            if (serviceType == UpsServiceType.WorldwideExpress ||
                serviceType == UpsServiceType.WorldwideExpressPlus ||
                serviceType == UpsServiceType.WorldwideExpedited ||
                serviceType == UpsServiceType.UpsGroundSaver)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Is the given service supported for the given value
        /// </summary>
        public static bool IsSupportedService(UpsServiceType serviceType, string destinationCountry)
        {
            if (IsMailInnovationsOrGroundSaver(serviceType))
            {
                return false;
            }

            return IsSpecialCountryValue(destinationCountry);
        }

        /// <summary>
        /// Is the service of the given shipment supported
        /// </summary>
        public static bool IsSupportedShipment(ShipmentEntity shipment)
        {
            return IsSupportedService((UpsServiceType) shipment.Ups.Service, ShipmentPersonExtensions.FormatShipPerson(shipment));
        }

        /// <summary>
        /// Is the given value one of the special country values
        /// </summary>
        public static bool IsSpecialCountryValue(string countryCode)
        {
            return countryCode == "" || countryCode == "";
        }

        /// <summary>
        /// Get the weight of the package, including the dims weight when it should be added
        /// </summary>
        public static double GetTotalWeight(IUpsPackageEntity package)
        {
            double weight = package.Weight;

            if (package.DimsAddWeight)
            {
                weight += package.DimsWeight;
            }

            return weight;
        }

        /// <summary>
        /// Registers the account with UPS and saves the encrypted access key that UPS returns
        /// </summary>
        [ActionTiming]
        public static string RegisterAccountWithUps(UpsAccountEntity upsAccount, string userId)
        {
            using (XmlTextWriter writer = UpsXmlApi.CreateRequest(UpsToolResultCode.Code1, null))
            {
                writer.WriteStartElement("AccessLicenseAgreementIndicator");
                writer.WriteElementString("CountryCode", upsAccount.CountryCode);
                writer.WriteElementString("LanguageCode", "eng");
                writer.WriteElementString("UserId", userId);
                writer.WriteEndElement();

                // Include all the contact information for our sales guy
                writer.WriteElementString("CompanyName", upsAccount.Company);
                writer.WriteElementString("CompanyURL", upsAccount.Website);
                writer.WriteElementString("AccountNumber", upsAccount.AccountNumber);

                writer.WriteStartElement("Address");
                writer.WriteElementString("AddressLine1", upsAccount.Street1);
                writer.WriteElementString("AddressLine2", upsAccount.Street2);
                writer.WriteElementString("AddressLine3", upsAccount.Street3);
                writer.WriteElementString("City", upsAccount.City);
                writer.WriteElementString("StateProvinceCode", upsAccount.StateProvCode);
                writer.WriteElementString("PostalCode", upsAccount.PostalCode);
                writer.WriteElementString("CountryCode", upsAccount.CountryCode);
                writer.WriteEndElement();

                writer.WriteStartElement("PrimaryContact");
                writer.WriteElementString("Name", new PersonName2(new AddressEntity(upsAccount, "")).FullName);
                writer.WriteElementString("Title", "");
                writer.WriteElementString("EMailAddress", NormalizeEmail(upsAccount.Email));
                writer.WriteElementString("PhoneNumber", new AddressEntity(upsAccount, "").Phone10Digits);
                writer.WriteEndElement();

                // <OnBehalfOf> isn't used in production because we don't know who the end customer is.  This is only useful for resellers
                UpsXmlApi.WriteCommonElements(writer);

                // Build style information
                writer.WriteStartElement("AgentSoftwareDescriptor");
                writer.WriteElementString("AgentSoftwareProductName", "");
                writer.WriteElementString("AgentSoftwareVendorName", "");
                writer.WriteElementString("AgentSoftwareVersion", "");
                writer.WriteElementString("PlatformVersion", Assembly.GetExecutingAssembly().GetName().Version.ToString(2));
                writer.WriteEndElement();

                XPathNavigator xpath = UpsXmlApi.SendRequest(writer).ResponseDocument.CreateNavigator();

                string accessKey = (string) xpath.Evaluate("string(//AccessLicenseNumber)");

                ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
                settings.UpsAccessKey = PasswordEncryptor.Encrypt(accessKey, "UpsAccessKey");
                ShippingSettingsManager.Save(settings);

                return settings.UpsAccessKey;
            }
        }

        /// <summary>
        /// Sends a request to UPS and returns the value read from its response
        /// </summary>
        public static string RequestAccessKey()
        {
            XmlTextWriter writer = UpsXmlApi.CreateRequest(UpsToolResultCode.Code0, null);

            writer.WriteStartElement("LabelRecoveryRequest");
            writer.WriteElementString("TransactionReferenceCustomerContext", "Web Registration");
            writer.WriteElementString("TrackingNumber", "18432678872");
            writer.WriteEndElement();

            UpsXmlApi.WriteCommonElements(writer);

            XPathNavigator xpath = UpsXmlApi.SendRequest(writer).ResponseDocument.CreateNavigator();

            string accreditationNumber = (string) xpath.Evaluate("string(//UpuAccreditationNumber)");

            return accreditationNumber;
        }

        /// <summary>
        /// Gets the UPS service types that are considered UPS Ground Saver services
        /// </summary>
        public static IEnumerable<UpsServiceType> GroundSaverServices => groundSaverServices ?? (groundSaverServices = new ReadOnlyCollection<UpsServiceType>(new[]
        {
            UpsServiceType.UpsGroundSaver1LbOrGreater,
            UpsServiceType.UpsGroundSaverBoundPrintedMatter,
            UpsServiceType.UpsGroundSaverMedia,
            UpsServiceType.UpsGroundSaverLessThan1Lb
        }));

        /// <summary>
        /// Query the database for any UPS Ground Saver shipments
        /// </summary>
        private static bool QueryHasGroundSaverShipments()
        {
            int[] upsGroundSaverServices = GroundSaverServices.Select(x => (int) x).ToArray();

            var renvaTiaShipmentsBucket =
                new RelationPredicateBucket(UpsShipmentFields.Service == upsGroundSaverServices);

            using (UpsShipmentCollection ups = new UpsShipmentCollection())
            {
                return DataConnection2.CreateAdapter().GetDbCount(ups, renvaTiaShipmentsBucket) > 0;
            }
        }

        /// <summary>
        /// Is the UPS Ground Saver feature allowed by the current license.
        /// </summary>
        public static bool IsGroundSaverLicensed()
        {
            using (ILifetimeScope container = ApplicationContainer.BeginScope())
            {
                return container.Resolve<LicenseService>().GetFeatureEdition(EditionFeature.UpsGroundSaver, null) == EditionCheckResult.Allowed;
            }
        }

        /// <summary>
        /// Is the UPS Ground Saver service
        /// </summary>
        public static bool IsGroundSaverService(UpsServiceType service)
        {
            return GroundSaverServices.Contains(service);
        }

        /// <summary>
        /// Is the given UPS service a UPS Mail Innovations service
        /// </summary>
        public static bool IsMailInnovationsService(UpsServiceType upsServiceType)
        {
            return
                upsServiceType == UpsServiceType.UpsMailInnovationsExpedited ||
                upsServiceType == UpsServiceType.UpsMailInnovationsFirstClass ||
                upsServiceType == UpsServiceType.UpsMailInnovationsIntEconomy ||
                upsServiceType == UpsServiceType.UpsMailInnovationsIntPriority ||
                upsServiceType == UpsServiceType.UpsMailInnovationsPriority;
        }

        /// <summary>
        /// Is this shipment UPS Ground Saver or UPS Mail Innovation shipment
        /// </summary>
        public static bool IsMailInnovationsOrGroundSaver(UpsServiceType upsServiceType)
        {
            return IsMailInnovationsService(upsServiceType) || IsGroundSaverService(upsServiceType);
        }

        /// <summary>
        /// Returns an empty string when the email is blank or longer than 50 characters, otherwise the email itself
        /// </summary>
        public static string NormalizeEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return string.Empty;
            }

            if (email.Length > 50)
            {
                return string.Empty;
            }

            return email;
        }

        /// <summary>
        /// Formats the entry whose prefix starts the given text, or returns null when none does
        /// </summary>
        public static string FindPrefixedValue(string carrierDescription)
        {
            List<KeyValuePair<string, string>> upsVersions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
            };

            foreach (var imId in upsVersions)
            {
                if (carrierDescription.StartsWith(imId.Key, StringComparison.InvariantCultureIgnoreCase))
                {
                    return string.Format("", imId.Value, carrierDescription.Substring(imId.Key.Length));
                }
            }

            return null;
        }
    }
}
