/*
 * Builds the label specification for a FedEx ship request when the shipment's service has
 * SmartPost enabled. PrepareProcessRequest requires an existing RequestedShipment and reads
 * shipping settings from the injected environment. It then builds a new LabelSpecification in
 * steps: masked data first, then format, image and stock type, and the printed origin address.
 * Only when that chain yields a value are alcohol regulatory options added and the specification
 * assigned to the request, replacing any earlier one. ConvertMaskedData is public and static and
 * turns the stored masked-data integer into the FedEx maskable type or an error.
 */
using System;
using System.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Manipulator for the label specification of the request
    /// </summary>
    public partial class LabelSpecificationManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Source of the ShippingSettingsEntity, which is read again on each PrepareProcessRequest
        /// call.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelSpecificationManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Does the manipulator apply to the given context
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageCount)
        {
            // Only the service decides; the shipment's other settings and the package count are
            // not consulted.
            return FedExServiceRules.IsSmartPostEnabled(shipment.FedEx.Service);
        }

        /// <summary>
        /// Manipulate the request
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageCount)
        {
            // The final assignment dereferences RequestedShipment, so it is required up front here
            // rather than created.
            RequireRequestedShipment(request);

            ShippingSettingsEntity settings = settingsRepository.Get();

            // Both Bind steps receive and change the same LabelSpecification instance, and masked
            // data is applied before the format and origin.
            Result2<LabelSpecification> labelSpecification = ResultFactory.FromSuccess(new LabelSpecification())
                .Bind(l => UpdateLabelForMaskedData(settings, shipment, l))
                .Bind(l => CreateLabelSpecification(shipment, settings, l));

            // The alcohol step and the assignment sit inside Map, so when an earlier step fails
            // the request's label specification is left as it was and the failure is returned.
            return labelSpecification.Map(l =>
            {
                UpdateLabelForCustomerReference(shipment, l);
                request.RequestedShipment.LabelSpecification = l;
                return request;
            });
        }

        /// <summary>
        /// Convert the masked data setting into the masked data type of the label
        /// </summary>
        public static Result2<LabelMaskableDataType?> ConvertMaskedData(int? fedExMaskedData)
        {
            // A missing masked-data setting is a success carrying null, not an error.
            if (fedExMaskedData == null)
            {
                return ResultFactory.FromSuccess<LabelMaskableDataType?>(null);
            }

            // Only Cost is mapped, to the duties and taxes payor account number; any other integer
            // comes back as an error result holding ArgumentOutOfRangeException instead of being
            // thrown.
            switch ((FedExMaskedDataType) fedExMaskedData)
            {
                case FedExMaskedDataType.Cost:
                    return Result2<LabelMaskableDataType?>.FromSuccess(LabelMaskableDataType.DUTIES_AND_TAXES_PAYOR_ACCOUNT_NUMBER);
                default:
                    return Result2<LabelMaskableDataType?>.FromError(new ArgumentOutOfRangeException());
            }
        }

        /// <summary>
        /// Require the requested shipment
        /// </summary>
        private void RequireRequestedShipment(ProcessShipmentRequest request)
        {
            request.Require(r => r.RequestedShipment);
        }

        /// <summary>
        /// Create the label specification needed by FedEx
        /// </summary>
        private OperationResult CreateLabelSpecification(IShipmentEntity shipment, ShippingSettingsEntity settings, LabelSpecification labelSpecification)
        {
            labelSpecification.LabelFormatType = LabelFormatType.FEDEX_FREIGHT_STRAIGHT_BILL_OF_LADING;

            // The origin update follows the image step, which returns success unconditionally.
            return CreateImageTypeSpecification(labelSpecification)
                .Do(() => UpdateLabelForSmartPost(shipment, labelSpecification));
        }

        /// <summary>
        /// Create the label specification items for the image and stock type
        /// </summary>
        private OperationResult CreateImageTypeSpecification(LabelSpecification labelSpecification)
        {
            // The Specified flags tell the serializer to send these enum values; without them the
            // values would be left out of the request.
            labelSpecification.ImageType = ShippingDocumentImageType.PDF;
            labelSpecification.ImageTypeSpecified = true;
            labelSpecification.LabelStockType = LabelStockType.PAPER_LETTER;
            labelSpecification.LabelStockTypeSpecified = true;

            return OperationResult.Success();
        }

        /// <summary>
        /// Set the printed label origin from the shipment's origin
        /// </summary>
        private static void UpdateLabelForSmartPost(IShipmentEntity shipment, LabelSpecification labelSpecification)
        {
            AddressEntity originPerson = shipment.OriginPerson;

            // The country code comes from ShipmentCountryResolver for the FedEx shipment type, not
            // straight from the address record.
            labelSpecification.PrintedLabelOrigin = new ContactAndAddress
            {
                Contact = new Contact
                {
                    CompanyName = originPerson.Company,
                    PersonName = originPerson.GetUnparsedName(),
                    PhoneNumber = originPerson.GetPhone()
                },
                Address = new Address
                {
                    StreetLines = originPerson.GetStreetLines(),
                    City = originPerson.GetCity(),
                    StateOrProvinceCode = originPerson.GetStateProvCode(),
                    PostalCode = originPerson.GetPostalCode(),
                    CountryCode = ShipmentCountryResolver.GetCountryCode(originPerson, ShipmentTypeCode.FedEx)
                }
            };
        }

        /// <summary>
        /// Update the label for masked data considerations
        /// </summary>
        private static OperationResult UpdateLabelForMaskedData(
            ShippingSettingsEntity setting,
            IShipmentEntity shipment,
            LabelSpecification labelSpecification)
        {
            // A null setting still reaches UpdateMaskedData with null, while an unknown setting
            // fails here and stops the chain; the converted value is dropped, so only success or
            // failure is passed on.
            return Result2<LabelMaskableDataType?>.ToVoidResult(
                ConvertMaskedData(shipment.FedEx.MaskedData)
                    .Do(m => UpdateMaskedData(setting, labelSpecification, shipment, m)));
        }

        /// <summary>
        /// Update the labels for using a custom package references
        /// </summary>
        private static void UpdateLabelForCustomerReference(IShipmentEntity shipment, LabelSpecification labelSpecification)
        {
            // Customer references for Alcohol Packages
            if (shipment.FedEx.Packages.Any(p => p.ContainsAlcohol))
            {
                CustomerSpecifiedLabelDetail customerSpecifiedDetail = new CustomerSpecifiedLabelDetail();
                // Reuses an existing customer-specified detail so its other settings survive; only
                // RegulatoryLabels is overwritten.
                if (labelSpecification.CustomerSpecifiedDetail != null)
                {
                    customerSpecifiedDetail = labelSpecification.CustomerSpecifiedDetail;
                }

                // Builds one regulatory label, an alcohol shipment label whose content goes only
                // on the supplemental label; any regulatory labels already present are replaced,
                // not merged.
                var regulatoryDetailGenerationOptions = new System.Collections.Generic.List<CustomerSpecifiedLabelGenerationOptionType> {
                    CustomerSpecifiedLabelGenerationOptionType.CONTENT_ON_SUPPLEMENTAL_LABEL_ONLY,
                };

                var regulatoryDetail = new RegulatoryLabelContentDetail
                {
                    Type = RegulatoryLabelType.ALCOHOL_SHIPMENT_LABEL,
                    TypeSpecified = true,
                    GenerationOptions = regulatoryDetailGenerationOptions.ToArray(),
                };

                System.Collections.Generic.List<RegulatoryLabelContentDetail> regulatoryDetails = new System.Collections.Generic.List<RegulatoryLabelContentDetail>() { regulatoryDetail };
                customerSpecifiedDetail.RegulatoryLabels = regulatoryDetails.ToArray();
                labelSpecification.CustomerSpecifiedDetail = customerSpecifiedDetail;
            }
        }

    }
}
