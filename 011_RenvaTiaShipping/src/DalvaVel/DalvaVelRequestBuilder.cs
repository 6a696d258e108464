/*
 * Turns a shipment entity into request objects for the DalvaVel API: a rate request, a label
 * purchase request, a label request without a shipment, and the package and customs item lists.
 * The rate and purchase requests share the same helpers. CreateShipToAddress and
 * CreateShipFromAddress pick the parties, CreateAddress fills each address, CreateShipDate
 * normalises the date, and BuildPackages converts each package. For return shipments the origin
 * and destination parties are swapped, and residential detection is applied only to the shipment's
 * ShipPerson. Every call builds new objects from its arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel.DTOs;

// ReSharper disable RedundantNameQualifier
namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Builds data transfer objects to interact with the DalvaVel API
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, SingleInstance = true, Service = typeof(IDalvaVelRequestFactory))]
    public partial class DalvaVelRequestBuilder : IDalvaVelRequestFactory
    {
        /// <summary>
        /// Converts a shipment to a rate shipment request
        /// </summary>
        public RateShipmentRequest CreateRateRequest(ShipmentEntity shipment)
        {
            // The rate request carries only the two addresses and the ship date, with no packages
            // or service code.
            RateShipmentRequest request = new RateShipmentRequest()
            {
                Shipment = new AddressValidatingShipment()
                {
                    ShipTo = CreateShipToAddress(shipment),
                    ShipFrom = CreateShipFromAddress(shipment),
                    ShipDate = CreateShipDate(shipment.ShipDate)
                }
            };

            return request;
        }

        public PurchaseLabelWithoutShipmentRequest CreatePurchaseWithoutShipmentRequest(ShipmentEntity shipment)
        {
            // The shipment argument does not affect the result: the format is always PDF and the
            // layout always the 4x6 inch layout.
            PurchaseLabelWithoutShipmentRequest request = new()
            {
                LabelFormat = PurchaseLabelWithoutShipmentRequest.LabelFormatEnum.Pdf,
                LabelLayout = DalvaVelRequestBuilder.LabelDimensions4By6Inches
            };

            return request;
        }

        private DateTime CreateShipDate(DateTime dateTime)
        {
            // Convert to local time and keep only the calendar date, so the request carries the
            // local shipping day rather than the UTC day. For example, 02:00 UTC in a UTC-5 zone
            // is 21:00 on the previous local day, so that previous day is kept.
            DateTime normalizedShipDate = dateTime.ToLocalTime().Date;

            // Re-label that local calendar date as midnight UTC. The day number stays the same and
            // only the kind changes, with no offset applied.
            return new DateTime(normalizedShipDate.Year, normalizedShipDate.Month, normalizedShipDate.Day, 0, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>
        /// Converts a shipment to a purchase label request
        /// </summary>
        public PurchaseLabelRequest CreatePurchaseRequest(ShipmentEntity shipment,
            List<CarrierServiceOption> packages,
            string carrierCode,
            Func<CarrierServiceOption, string> createPackageCodeFunc,
            Action<ShipmentPackage, CarrierServiceOption> customizePackage)
        {
            // The label is always PDF at 4x6 inches, and the return flag comes straight from the
            // shipment. The packages are built with the caller's package-code function and
            // customisation callback.
            PurchaseLabelRequest request = new()
            {
                LabelFormat = PurchaseLabelRequest.LabelFormatEnum.Pdf,
                LabelLayout = DalvaVelRequestBuilder.LabelDimensions4By6Inches,
                IsReturnLabel = shipment.ReturnShipment,
                Shipment = new Shipment
                {
                    ShipDate = CreateShipDate(shipment.ShipDate),
                    ShipTo = CreateShipToAddress(shipment),
                    ShipFrom = CreateShipFromAddress(shipment),
                    Packages = CreatePackagesByKey(packages, createPackageCodeFunc, customizePackage),
                    ServiceCode = carrierCode
                }
            };

            // Any() guards the First() call below, which would throw on an empty package list.
            // Only DHL eCommerce shipments get a reference message.
            if (request.Shipment.Packages.Any() && shipment.ShipmentTypeCode == ShipmentTypeCode.DhlEcommerce)
            {
                // Only the first package gets Reference1. Any further packages keep the
                // LabelMessages that BuildPackages or the customisation callback left on them.
                request.Shipment.Packages.First().LabelMessages.Reference1 = shipment.DhlEcommerce.Reference1;
            }

            return request;
        }

        private static Address.AddressResidentialIndicatorEnum GetResidentialEnum(ShipmentEntity shipment)
        {
            // Any exception from residential detection is caught, so address building never fails
            // because of it.
            try
            {
                return ResidentialDetector.GetResidentialStatus(shipment)
                        ? Address.AddressResidentialIndicatorEnum.Yes
                        : Address.AddressResidentialIndicatorEnum.No;
            }
            catch (Exception)
            {
                // Unknown tells the API that the residential status could not be determined.
                return Address.AddressResidentialIndicatorEnum.Unknown;
            }
        }

        /// <summary>
        /// Builds the shipto address for a shipmennt
        /// </summary>
        private Address CreateShipToAddress(ShipmentEntity shipment)
        {
            // On a return the package travels back to the origin. The destination is therefore the
            // origin person, whose residential status is not checked.
            if (shipment.ReturnShipment)
            {
                return CreateAddress(shipment.OriginPerson, Address.AddressResidentialIndicatorEnum.Unknown);
            }
            else
            {
                return CreateAddress(shipment.ShipPerson, GetResidentialEnum(shipment));
            }
        }

        /// <summary>
        /// Builds the shipfrom address for a shipmennt
        /// </summary>
        private Address CreateShipFromAddress(ShipmentEntity shipment)
        {
            // This mirrors CreateShipToAddress: the detected residential status always goes with
            // ShipPerson, whichever end of the shipment that person is on.
            if (shipment.ReturnShipment)
            {
                return CreateAddress(shipment.ShipPerson, GetResidentialEnum(shipment));
            }
            else
            {
                return CreateAddress(shipment.OriginPerson, Address.AddressResidentialIndicatorEnum.Unknown);
            }
        }

        private Address CreateAddress(AddressEntity person, Address.AddressResidentialIndicatorEnum residentialIndicatorEnum)
        {
            // Only an exact empty string falls back to CountryCodeUnitedStates; a null or
            // whitespace code is passed through unchanged. The person argument must not be null.
            string countryCode = person.CountryCode == "" ? CountryCodeUnitedStates : person.CountryCode;

            Address address = new Address()
            {
                AddressResidentialIndicator = residentialIndicatorEnum,
                Name = person.Name,
                Email = person.Email,
                Phone = person.Phone,
                CompanyName = person.Company,
                AddressLine1 = person.Street1,
                AddressLine2 = person.Street2,
                AddressLine3 = person.Street3,
                CityLocality = person.City,
                StateProvince = person.StateProvCode,
                PostalCode = person.PostalCode,
                CountryCode = countryCode
            };

            return address;
        }

        /// <summary>
        /// Converts RenvaTia packages to DalvaVel packages.
        /// </summary>
        public List<ShipmentPackage> CreatePackages(List<CarrierServiceOption> packages, Action<ShipmentPackage, CarrierServiceOption> customizePackage)
        {
            // Passing no package-code function leaves PackageCode null on every package.
            return BuildPackages(packages, null, customizePackage);
        }

        /// <summary>
        /// Converts RenvaTia packages to DalvaVel packages.
        /// </summary>
        public List<ShipmentPackage> CreatePackagesByKey(List<CarrierServiceOption> packages, Func<CarrierServiceOption, string> createPackageCodeFunc, Action<ShipmentPackage, CarrierServiceOption> customizePackage)
        {
            return BuildPackages(packages, createPackageCodeFunc, customizePackage);
        }

        /// <summary>
        /// Converts RenvaTia packages to DalvaVel packages.
        /// </summary>
        private List<ShipmentPackage> BuildPackages(List<CarrierServiceOption> packages, Func<CarrierServiceOption, string> createPackageCodeFunc, Action<ShipmentPackage, CarrierServiceOption> customizePackage)
        {
            List<ShipmentPackage> dalvaVelShipmentPackages = new List<ShipmentPackage>();

            // The output keeps the input order and has one entry per input package. An empty input
            // list gives an empty result.
            foreach (CarrierServiceOption renvaTiaPackage in packages)
            {
                // Get the weight in pounds, since DalvaVel only supports pounds
                double pounds = GetPackageWeight(renvaTiaPackage);

                // Dimensions are copied without conversion and labelled as inches. A fresh
                // LabelMessages object is created so that later steps can set references without a
                // null check.
                ShipmentPackage dalvaVelPackage = new()
                {
                    Dimensions = new Dimensions()
                    {
                        Length = renvaTiaPackage.DimsLength,
                        Width = renvaTiaPackage.DimsWidth,
                        Height = renvaTiaPackage.DimsHeight,
                        Unit = Dimensions.UnitEnum.Inch
                    },
                    Weight = new Weight(pounds, Weight.UnitEnum.Pound),
                    PackageCode = createPackageCodeFunc?.Invoke(renvaTiaPackage),
                    LabelMessages = new LabelMessages()
                };

                // The callback is invoked without a null check, so callers must always supply one.
                // It runs after the defaults are set, so it can override any of them.
                customizePackage(dalvaVelPackage, renvaTiaPackage);
                dalvaVelShipmentPackages.Add(dalvaVelPackage);
            }

            return dalvaVelShipmentPackages;
        }

        /// <summary>
        /// Gets the weight of a package, rounded to two decimal places.
        /// </summary>
        private static double GetPackageWeight(CarrierServiceOption package)
        {
            double weight = package.Weight;
            // Additional weight counts only when the package's ApplyAdditionalWeight flag is set;
            // otherwise AdditionalWeight is ignored.
            if (package.ApplyAdditionalWeight)
            {
                weight += package.AdditionalWeight;
            }

            // Midpoints round away from zero. For example, a weight of 1.0 plus 0.125 extra gives
            // 1.125, which becomes 1.13.
            return Math.Round(weight, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Converts RenvaTia customs info to DalvaVel customs info
        /// </summary>
        public List<CustomsItem> CreateCustomsItems(ShipmentEntity shipment)
        {
            List<CustomsItem> customsItems = new List<CustomsItem>();

            // One customs item is produced per shipment customs entry, in the same order. A
            // shipment with no customs items gives an empty list.
            foreach (ShipmentCustomsItemEntity renvaTiaCustoms in shipment.CustomsItems)
            {
                // Quantity is rounded to a whole number with midpoints rounding away from zero, so
                // 2.5 becomes 3 and 2.4 becomes 2. The unit value is converted to double for the
                // API model.
                CustomsItem dalvaVelCustomsItem = new CustomsItem()
                {
                    CountryOfOrigin = renvaTiaCustoms.CountryOfOrigin,
                    Description = renvaTiaCustoms.Description,
                    HarmonizedTariffCode = renvaTiaCustoms.HarmonizedCode,
                    Quantity = (int) Math.Round(renvaTiaCustoms.Quantity, 0, MidpointRounding.AwayFromZero),
                    Value = (double) renvaTiaCustoms.UnitValue,
                    SKU = renvaTiaCustoms.SKU
                };

                customsItems.Add(dalvaVelCustomsItem);
            }

            return customsItems;
        }

        /// <summary>
        /// Converts RenvaTia labelformat to DalvaVel LabelFormat enum.
        /// </summary>
        private PurchaseLabelRequest.LabelFormatEnum? ToPurchaseLabelRequestLabelFormat(ThermalLanguage labelFormat) =>
            labelFormat switch
            {
                ThermalLanguage.None => PurchaseLabelRequest.LabelFormatEnum.Pdf,
                ThermalLanguage.EPL => throw new DalvaVelException("Unsupported label format: EPL"),
                ThermalLanguage.ZPL => PurchaseLabelRequest.LabelFormatEnum.Zpl,
                _ => throw new ArgumentOutOfRangeException($"Unknown labelFormat format: {labelFormat}"),
            };
        
        /// <summary>
        /// This makes the same mapping as ToPurchaseLabelRequestLabelFormat, but for the request
        /// without a shipment. None maps to PDF and ZPL to ZPL, EPL throws DalvaVelException, and
        /// any other value throws ArgumentOutOfRangeException.
        /// </summary>
        private PurchaseLabelWithoutShipmentRequest.LabelFormatEnum? ToPurchaseLabelWithoutShipmentRequestLabelFormat(ThermalLanguage labelFormat) =>
            labelFormat switch
            {
                ThermalLanguage.None => PurchaseLabelWithoutShipmentRequest.LabelFormatEnum.Pdf,
                ThermalLanguage.EPL => throw new DalvaVelException("Unsupported label format"),
                ThermalLanguage.ZPL => PurchaseLabelWithoutShipmentRequest.LabelFormatEnum.Zpl,
                _ => throw new ArgumentOutOfRangeException($"Unknown labelFormat format: {labelFormat}"),
            };
    }
}
