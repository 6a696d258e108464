/*
 * Builds the label specification part of a FedEx process-shipment request, and skips freight
 * services. PrepareProcessRequest reads the shipping settings from the environment once and passes
 * them down. It then runs a fresh LabelSpecification through three steps in order: label masking,
 * image and stock types, and the alcohol regulatory label. The image step returns an
 * OperationResult that carries an error for an unmapped thermal language. The specification is
 * attached to request.RequestedShipment only in the final step, after the image step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Sets the label specification on the request
    /// </summary>
    public class LabelRequestManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Source of the shipping settings, which are read once in PrepareProcessRequest for each
        /// request.
        /// </summary>
        readonly FedExEnvironment environment;

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelRequestManipulator(FedExEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Should the LabelSpecification be included in the given request
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex)
        {
            // Freight service values get no label specification from this builder, whatever the
            // package index.
            return !FedExRules.IsFreightServiceValue(shipment.FedEx.Service);
        }

        /// <summary>
        /// Create the LabelSpecification for the given request
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            // Called only for its effect on request.RequestedShipment, which the final step writes
            // into; the returned value is discarded.
            ValidateRequestShipment(request);

            ShippingSettingsEntity settings = environment.GetShippingSettings();

            // Order matters: masking may create CustomerSpecifiedDetail first, and
            // AddAlcoholRegulatoryLabel then reuses it instead of replacing it. Running the
            // alcohol step first would let the masking step overwrite its regulatory label.
            return ResultFactory.FromSuccess(new LabelSpecification())
                .Do(l => SetCustomerSpecifiedDetail(shipment, settings, l))
                .Bind(l => SetImageAndStockTypes(shipment, settings, l))
                .Map(l =>
                {
                    AddAlcoholRegulatoryLabel(l, shipment);

                    request.RequestedShipment.LabelSpecification = l;

                    return request;
                });
        }

        /// <summary>
        /// Ensures that the RequestedShipment in the request was is set
        /// </summary>
        private void ValidateRequestShipment(ProcessShipmentRequest request)
        {
            // Without a RequestedShipment, the assignment of LabelSpecification in
            // PrepareProcessRequest would have nothing to write to.
            ObjectExtensions.GetOrCreate(request, x => x.RequestedShipment);
        }

        /// <summary>
        /// Sets the ImageType and LabelToStockType
        /// </summary>
        private OperationResult SetImageAndStockTypes(IShipmentEntity shipment, ShippingSettingsEntity settings, LabelSpecification labelSpecification)
        {
            // The format type is set before the image step, so it is already on the specification
            // even when that step returns an error.
            labelSpecification.LabelFormatType = LabelFormatType.COMMON2D;

            return SetImageType(shipment, settings, labelSpecification)
                .OnSuccess(() =>
                {
                    SetPrintedLabelOrigin(shipment, labelSpecification);
                    // The Specified flags follow the XmlSerializer pattern, where they tell the
                    // serializer to emit ImageType and LabelStockType. They are set only after the
                    // image step succeeds.
                    labelSpecification.ImageTypeSpecified = true;
                    labelSpecification.LabelStockTypeSpecified = true;
                });
        }

        /// <summary>
        /// Sets the image type based on thermal labels capabilities
        /// </summary>
        private OperationResult SetImageType(IShipmentEntity shipment, ShippingSettingsEntity settings, LabelSpecification labelSpecification)
        {
            // A requested format equal to ThermalLanguage.None means a non-thermal label, which is
            // always PNG on 4x6 paper. Any other value goes through the thermal mapping.
            if (shipment.RequestedLabelFormat == (int) ThermalLanguage.None)
            {
                labelSpecification.ImageType = ShippingDocumentImageType.PNG;
                labelSpecification.LabelStockType = LabelStockType.PAPER_4X6;
                return OperationResult.Success();
            }

            return SetThermalImageType(shipment, settings, labelSpecification);
        }

        /// <summary>
        /// Sets the thermal image type and stock type
        /// </summary>
        private OperationResult SetThermalImageType(IShipmentEntity shipment, IShippingSettingsEntity settings, LabelSpecification labelSpecification)
        {
            // The stock type is chosen only when the language maps to a FedEx image type, so a
            // failed mapping leaves both ImageType and LabelStockType unset.
            return MapThermalLanguageToFedExImageType((ThermalLanguage) shipment.RequestedLabelFormat)
                .Do(x =>
                {
                    labelSpecification.ImageType = x;
                    labelSpecification.LabelStockType = GetThermalLabelStockType(settings, labelSpecification);
                });
        }

        /// <summary>
        /// Gets the FedEx specific thermal LabelStockType
        /// </summary>

        /// <remarks>
        /// This is making assumptions about if thermal printing is being used based on the tab setting for FedEx thermal printers
        /// </remarks>
        private LabelStockType GetThermalLabelStockType(IShippingSettingsEntity settings, LabelSpecification labelSpecification)
        {
            // With the doc tab setting off, plain 4x6 stock is used whatever
            // FedExThermalDocTabType holds.
            if (!settings.FedExThermalDocTab)
            {
                return LabelStockType.STOCK_4X6;
            }

            // Type 0 selects the leading doc tab. Every other value, for example 1, falls through
            // to the trailing doc tab.
            if (settings.FedExThermalDocTabType == 0)
            {
                return LabelStockType.STOCK_4X675_LEADING_DOC_TAB;
            }

            return LabelStockType.STOCK_4X675_TRAILING_DOC_TAB;
        }

        /// <summary>
        /// Maps a thermal language to the correct image type
        /// </summary>
        private Result2<ShippingDocumentImageType> MapThermalLanguageToFedExImageType(ThermalLanguage destinationPrinterLanguage)
        {
            // Only EPL and ZPL are mapped; they become EPL2 and ZPLII. Any other language,
            // including None, returns an error naming the language.
            switch (destinationPrinterLanguage)
            {
                case ThermalLanguage.EPL:
                    return ShippingDocumentImageType.EPL2;
                case ThermalLanguage.ZPL:
                    return ShippingDocumentImageType.ZPLII;
                default:
                    return Result2<ShippingDocumentImageType>.FromError(new InvalidOperationException("Unknown printer language: " + destinationPrinterLanguage));
            }
        }

        /// <summary>
        /// Set the CustomerSpecifiedDetail from the given shipment
        /// </summary>
        private void SetCustomerSpecifiedDetail(IShipmentEntity shipment, ShippingSettingsEntity settings,
            LabelSpecification labelSpecification)
        {
            // The shipment's masked-data value is turned into at most one extra maskable type
            // before the account masking rules run.
            ToMaskableDataTypes(shipment.FedEx.MaskedData)
                .Do(x => SetCustomerSpecifiedDetail(settings, labelSpecification, shipment, x));
        }

        /// <summary>
        /// Sets the CustomerSpecifiedLabelDetail
        /// </summary>
        private void SetCustomerSpecifiedDetail(ShippingSettingsEntity settings, LabelSpecification labelSpecification, IShipmentEntity shipmentEntity, 
            LabelMaskableDataType? additionalMaskableData)
        {
            List<LabelMaskableDataType> maskableData = new List<LabelMaskableDataType>();
            // The domestic check comes from the shipment type manager for this shipment. It
            // decides how much account data is masked.
            bool isInternational = !ShipmentTypeManager.CreateForShipment(shipmentEntity).IsDomesticAddress(shipmentEntity);

            // Account masking depends on destination. An international shipment masks four fields:
            // the shipper, transportation and duties payor account numbers and the customs value.
            // A domestic one masks only the shipper account number.
            if (settings.FedExMaskAccount)
            {
                if (isInternational)
                {
                    maskableData.AddRange(new List<LabelMaskableDataType>
                    {
                        LabelMaskableDataType.SHIPPER_ACCOUNT_NUMBER,
                        LabelMaskableDataType.TRANSPORTATION_CHARGES_PAYOR_ACCOUNT_NUMBER,
                        LabelMaskableDataType.DUTIES_AND_TAXES_PAYOR_ACCOUNT_NUMBER,
                        LabelMaskableDataType.CUSTOMS_VALUE
                    });
                }
                else
                {
                    maskableData.AddRange(new List<LabelMaskableDataType>
                    {
                        LabelMaskableDataType.SHIPPER_ACCOUNT_NUMBER
                    });
                }
            }

            // The extra type is appended after the account types. For example, an international
            // shipment with account masking on and a secondary barcode override ends up with five
            // entries.
            if (additionalMaskableData.HasValue)
            {
                maskableData.AddRange(new List<LabelMaskableDataType> { additionalMaskableData.Value });
            }

            // When nothing is masked, CustomerSpecifiedDetail is left untouched, so it stays null
            // on this fresh specification. AddAlcoholRegulatoryLabel handles that case with its
            // null check.
            if (maskableData.Any())
            {
                CustomerSpecifiedLabelDetail customerSpecifiedDetail = new CustomerSpecifiedLabelDetail();
                labelSpecification.CustomerSpecifiedDetail = customerSpecifiedDetail;

                // Set the datatypes that FedEx supports masking
                customerSpecifiedDetail.MaskedData = maskableData.ToArray();
            }
        }

        /// <summary>
        /// Determines the proper additional maskable data override based on the masked data settings
        /// </summary>
        public static Result2<LabelMaskableDataType?> ToMaskableDataTypes(int? maskedData)
        {     
            // No masked-data setting is a success with no extra type, not an error.
            if (!maskedData.HasValue)
            {
                return ResultFactory.FromSuccess((LabelMaskableDataType?) null);
            }

            // The stored integer is cast straight to FedExMaskedDataType, so any integer is
            // accepted here and checked by the switch.
            FedExMaskedDataType maskedDataType = (FedExMaskedDataType)maskedData.Value;
            switch (maskedDataType)
            {
                case FedExMaskedDataType.SecondaryBarcode:
                    // The nullable cast lets the value convert implicitly into a successful
                    // Result2 of the nullable type.
                    return (LabelMaskableDataType?) LabelMaskableDataType.SECONDARY_BARCODE;
            }

            // Every masked-data value other than SecondaryBarcode becomes an error result through
            // the exception's conversion to Result2.
            return new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Sets the printed label origin, which is the return address in the last 2 lines in the upper middle of the label.
        /// </summary>
        /// <param name="shipment">The shipment to be printed</param>
        /// <param name="labelSpecification">The LabelSpecification to add the PrintedLabelOrigin to</param>
        private static void SetPrintedLabelOrigin(IShipmentEntity shipment, LabelSpecification labelSpecification)
        {
            // Only perform this when service is Ground Home Delivery and it is not a Return Label
            if (shipment.FedEx.Service == (int)FedExServiceType.GroundHomeDelivery &&
                !shipment.ReturnShipment)
            {
                // The origin person supplies both the contact and the address of the printed
                // origin.
                AddressEntity originPerson = shipment.OriginPerson;
                labelSpecification.PrintedLabelOrigin = new ContactAndAddress
                {
                    Contact = new Contact
                    {
                        CompanyName = originPerson.Company,
                        PersonName = originPerson.GetFullName(),
                        PhoneNumber = originPerson.Phone,
                    },
                    Address = new Address
                    {
                        StreetLines = originPerson.GetStreetLines(),
                        City = originPerson.City,
                        StateOrProvinceCode = originPerson.StateProvCode,
                        PostalCode = originPerson.PostalCode,
                        CountryCode = ShipmentCountryResolver.GetAdjustedCountryCode(originPerson, ShipmentTypeCode.FedEx)
                    }
                };
            }
        }

        /// <summary>
        /// Adds the alcohol regulatory label when any package contains alcohol
        /// </summary>
        private static void AddAlcoholRegulatoryLabel(LabelSpecification labelSpecification, IShipmentEntity shipment)
        {
            // A single package with ContainsAlcohol is enough to add one alcohol label for the
            // whole shipment.
            if (shipment.FedEx.Packages.Any(p => p.ContainsAlcohol))
            {
                // An existing detail is reused so that masked data set earlier stays on the label.
                CustomerSpecifiedLabelDetail customerSpecifiedDetail = labelSpecification.CustomerSpecifiedDetail ?? new CustomerSpecifiedLabelDetail();

                // The alcohol content is requested on a supplemental label only.
                List<CustomerSpecifiedLabelGenerationOptionType> generationOptions = new List<CustomerSpecifiedLabelGenerationOptionType>
                {
                    CustomerSpecifiedLabelGenerationOptionType.CONTENT_ON_SUPPLEMENTAL_LABEL_ONLY
                };

                RegulatoryLabelContentDetail alcoholLabel = new RegulatoryLabelContentDetail
                {
                    Type = RegulatoryLabelType.ALCOHOL_SHIPMENT_LABEL,
                    TypeSpecified = true,
                    GenerationOptions = generationOptions.ToArray()
                };

                List<RegulatoryLabelContentDetail> regulatoryLabels = new List<RegulatoryLabelContentDetail> { alcoholLabel };

                // This replaces any regulatory labels already on the detail with the single
                // alcohol label.
                customerSpecifiedDetail.RegulatoryLabels = regulatoryLabels.ToArray();
                labelSpecification.CustomerSpecifiedDetail = customerSpecifiedDetail;
            }
        }
    }
}
