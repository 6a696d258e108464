/*
 * Builds the UPS label-purchase and rate requests sent to DalvaVel. Each public build method first
 * calls the ShipmentRequestBuilder version and then overwrites UPS-specific fields such as
 * confirmation, service code, references and insurance. The protected overrides supply pieces
 * declared by that base class: carrier id, service code, package type, advanced options,
 * international options, tax identifiers and per-package insured value. The methods read
 * shipment.Ups directly and write token-expanded values back onto that entity, so calling them
 * changes the shipment as a side effect. The account repository, token processor and request
 * factory are shared by all these methods.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.Ups.OneBalance
{
    /// <summary>
    /// An extended version of the DalvaVel UPS request builder that handles special
    /// fields that RenvaTia expects that DalvaVel doesn't
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.UpsOnLineTools)]
    public class UpsOneBalanceDalvaVel : ShipmentRequestBuilder
    {
        /// <summary>
        /// Used only by GetCarrierId to find the UPS account whose DalvaVel carrier id goes on the
        /// request.
        /// </summary>
        readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepositoryFactory;
        /// <summary>
        /// Expands shipment tokens in reference numbers and payor fields, with the results stored
        /// back on shipment.Ups.
        /// </summary>
        readonly TokenProcessor tokenProcessor;
        /// <summary>
        /// Kept here as well as passed to the base constructor, because GetInternationalOptions
        /// uses it to build the customs items.
        /// </summary>
        readonly IDalvaVelRequestFactory factory;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOneBalanceDalvaVel(IDalvaVelRequestFactory factory,
            ShipmentAdapterFactory shipmentTypeManager,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepositoryFactory,
            TokenProcessor tokenProcessor)
            : base(factory, shipmentTypeManager)
        {
            this.factory = factory;
            this.accountRepositoryFactory = accountRepositoryFactory;
            this.tokenProcessor = tokenProcessor;
        }

        /// <summary>
        /// Configure any carrier specific shipment processing needs
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            // Rejects a shipment with no Ups record; most overrides below dereference shipment.Ups
            // without checking it.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.Ups, "shipmentTypeCode");
        }

        /// <summary>
        /// Return the correct walled in carrier id for the provided shipment
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment)
        {
            // An account id of 0 means no UPS account is chosen, so no carrier id is sent. When
            // Ups is null this check is skipped and the repository lookup runs.
            if (shipment.Ups != null && shipment.Ups.UpsAccountID == 0)
            {
                return null;
            }

            // Any other case must resolve to an account; a missing account is an error rather than
            // a null carrier id.
            IUpsAccountEntity account = accountRepositoryFactory.GetAccountForShipment(shipment);
            if (account == null)
            {
                throw new UpsException("No UPS account could be found for the shipment.");
            }
            return account.DalvaVelCarrierId;
        }

        /// <summary>
        /// Get the PurchaseLabelRequest to be sent to DalvaVel
        /// </summary>
        public override PurchaseLabelRequest BuildPurchaseRequest(ShipmentEntity shipment)
        {
            // The base builder fills the general request first, so every assignment below
            // overrides what it set for these fields.
            PurchaseLabelRequest request = base.BuildPurchaseRequest(shipment);

            // Maps the UPS confirmation option to DalvaVel's; values outside the three named
            // cases, including None, send no confirmation.
            switch ((UpsDeliveryConfirmation) shipment.Ups.DeliveryConfirmation)
            {
                case UpsDeliveryConfirmation.Delivery:
                    request.Shipment.Confirmation = Shipment.ConfirmationEnum.Delivery;
                    break;
                case UpsDeliveryConfirmation.Adult:
                    request.Shipment.Confirmation = Shipment.ConfirmationEnum.AdultSignatureRequired;
                    break;
                case UpsDeliveryConfirmation.Signature:
                    request.Shipment.Confirmation = Shipment.ConfirmationEnum.DirectSignature;
                    break;
                case UpsDeliveryConfirmation.None:
                default:
                    request.Shipment.Confirmation = Shipment.ConfirmationEnum.None;
                    break;
            }

            // Access Point Economy outside the US is sent as ups_standard. The comparison with
            // "US" is exact and case-sensitive, so "us" would not match.
            if (shipment.Ups.Service == (int) UpsServiceType.UpsAccessPointEconomy && shipment.ShipCountryCode != "US")
            {
                request.Shipment.ServiceCode = "ups_standard";
            }

            // Decides which value goes into each package's first label reference: UspsPackageID
            // when true, ReferenceNumber otherwise.
            bool upsMiSmartPostService = UpsDeliveryDateHelper.IsSmartPostService((UpsServiceType)shipment.Ups.Service);

            request.Shipment.ExternalOrderId = shipment.Order.OrderNumberComplete;

            // For returns, the return contents are token-expanded, saved back on the entity, and
            // sent as the RMA number.
            if (shipment.ReturnShipment)
            {
                shipment.Ups.ReturnContents = TemplateTokenExpander.ProcessTokens(shipment.Ups.ReturnContents, shipment.ShipmentID, true);
                request.RmaNumber = shipment.Ups.ReturnContents;
            }

            // Limits the description to 35 characters; a 50-character text keeps its first 35, and
            // null passes through unchanged.
            string customsDescription = shipment.Ups.CustomsDescription;
            if (customsDescription != null && customsDescription.Length > 35)
            {
                customsDescription = customsDescription.Substring(0, 35);
            }

            // Every package gets the same references and description. Token expansion runs on each
            // pass, starting from the value the previous pass stored.
            foreach (ShipmentPackage package in request.Shipment.Packages)
            {
                shipment.Ups.UspsPackageID = tokenProcessor.ExpandShipmentTokens(shipment.Ups.UspsPackageID, shipment.ShipmentID, true);
                shipment.Ups.ReferenceNumber = tokenProcessor.ExpandShipmentTokens(shipment.Ups.ReferenceNumber, shipment.ShipmentID, true);
                shipment.Ups.ReferenceNumber2 = tokenProcessor.ExpandShipmentTokens(shipment.Ups.ReferenceNumber2, shipment.ShipmentID, true);

                package.LabelMessages.Reference1 = upsMiSmartPostService ?
                    shipment.Ups.UspsPackageID :
                    shipment.Ups.ReferenceNumber;

                package.LabelMessages.Reference2 = shipment.Ups.ReferenceNumber2;
                package.ContentDescription = customsDescription;
            }

            // The carrier is named as insurance provider only when the shipment is insured through
            // the UPS API carrier option; otherwise the base value stays.
            if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.UpsAPICarrier)
            {
                request.Shipment.InsuranceProvider = Shipment.InsuranceProviderEnum.Carrier;
            }

            return request;
        }

        /// <summary>
        /// Get the request to be sent to DalvaVel
        /// </summary>
        public override RateShipmentRequest BuildRateRequest(ShipmentEntity shipment)
        {
            // Mirrors BuildPurchaseRequest but uses the rate request's AddressValidatingShipment
            // types and sets no references, RMA or order id.
            RateShipmentRequest request = base.BuildRateRequest(shipment);

            // Same confirmation mapping as for purchase; unknown values become None.
            switch ((UpsDeliveryConfirmation) shipment.Ups.DeliveryConfirmation)
            {
                case UpsDeliveryConfirmation.Delivery:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.Delivery;
                    break;
                case UpsDeliveryConfirmation.Adult:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.AdultSignatureRequired;
                    break;
                case UpsDeliveryConfirmation.Signature:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.DirectSignature;
                    break;
                case UpsDeliveryConfirmation.None:
                default:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.None;
                    break;
            }

            // UpsUpsAccessPointEconomy -> UpsStandard for outside U.S
            if (shipment.Ups.Service == (int)UpsServiceType.UpsAccessPointEconomy && shipment.ShipCountryCode != "US")
            {
                request.Shipment.ServiceCode = "ups_standard";
            }

            if (shipment.Insurance && shipment.InsuranceProvider == (int) InsuranceProvider.UpsAPICarrier)
            {
                // Guards against a base result without a shipment, but only on this insurance
                // branch; the lines above already dereference request.Shipment.
                if (request?.Shipment != null)
                {
                    request.Shipment.InsuranceProvider = AddressValidatingShipment.InsuranceProviderEnum.Carrier;
                }
            }

            return request;
        }

        /// <summary>
        /// Get the service code to be sent to DalvaVel
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment)
        {
            // Translates the stored UPS service enum into DalvaVel's service code string.
            return ServiceCodeMapper.GetServiceCode((UpsServiceType) shipment.Ups.Service);
        }

        /// <summary>
        /// Configure request for one balance
        /// </summary>
        protected override void ApplyServiceToPackage(ShipmentPackage package, CarrierServiceOption option)
        {
            // Insured value is set only for the UPS API carrier provider, in USD, converting the
            // decimal to double. Other packages are left untouched.
            if (option.InsuranceChoice.Insured && option.InsuranceChoice.InsuranceProvider == InsuranceProvider.UpsAPICarrier)
            {
                package.InsuredValue = new MoneyDTO(MoneyDTO.CurrencyEnum.USD, decimal.ToDouble(option.InsuranceChoice.InsuranceValue));
            }
        }

        /// <summary>
        /// Get the options for the given shipment
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment)
        {
            // Saturday delivery and delivered-duty-paid are copied as given; the remaining options
            // are added below depending on the shipment.
            var options = new AdvancedOptions
            {
                SaturdayDelivery = shipment.Ups.SaturdayDelivery,
                DeliveredDutyPaid =  shipment.Ups.DeliveredDutyPaid
            };

            // Only third-party and receiver billing set bill-to fields; any other payor type
            // leaves them unset.
            switch (shipment.Ups.PayorType)
            {
                // Bill to third party
                case (int) UpsPayorType.ThirdParty:
                    // tokenize transportation account number
                    shipment.Ups.PayorAccount = tokenProcessor.ExpandShipmentTokens(shipment.Ups.PayorAccount, shipment.ShipmentID, true);
                    // tokenize transportation postal code
                    shipment.Ups.PayorPostalCode = tokenProcessor.ExpandShipmentTokens(shipment.Ups.PayorPostalCode, shipment.ShipmentID, true);
                    // The expanded account and postal code are stored on the entity before being
                    // copied here, so the request and the shipment agree.
                    options.BillToParty = AdvancedOptions.BillToPartyEnum.Third_Party;
                    options.BillToAccount = shipment.Ups.PayorAccount;
                    options.BillToCountryCode = shipment.Ups.PayorCountryCode;
                    options.BillToPostalCode = shipment.Ups.PayorPostalCode;
                    break;
                // Unlike third party, the receiver branch sends the payor fields without token
                // expansion.
                case (int) UpsPayorType.Receiver:
                    // Bill to Receiver
                    options.BillToParty = AdvancedOptions.BillToPartyEnum.Recipient;
                    options.BillToAccount = shipment.Ups.PayorAccount;
                    options.BillToCountryCode = shipment.Ups.PayorCountryCode;
                    options.BillToPostalCode = shipment.Ups.PayorPostalCode;
                    break;
            }

            // 1lbs or greater automatically get the Machinable option so don't bother setting it
            if (UpsDeliveryDateHelper.IsSurePostService((UpsServiceType)shipment.Ups.Service) && shipment.TotalWeight < 1.0)
            {
                // Applies only to SurePost under 1 lb. For example, an irregular 0.5 lb parcel
                // gets NonMachinable true, while a 1.0 lb parcel leaves the option unset.
                options.NonMachinable = shipment.Ups.Subclassification == (int) UpsSurePostSubclassificationType.Irregular;
            }

            options.ShipperRelease = shipment.Ups.ShipperRelease;
            // The whole shipment is flagged if any single package needs additional handling.
            options.AdditionalHandling = shipment.Ups.Packages.Any(x => x.AdditionalHandlingEnabled);

            if (shipment.Ups.Packages.Any(x => x.DryIceEnabled))
            {
                // Dry ice weights of all packages are summed in pounds; for example, 2.5 and 1.5
                // give 4 lb, with packages without dry ice counted at their stored weight.
                options.DryIceWeight = new Weight(shipment.Ups.Packages.Sum(x => x.DryIceWeight), Weight.UnitEnum.Pound);
                options.DryIce = true;
            }

            if (shipment.Ups.CodEnabled)
            {
                // COD amount is sent in USD. A cash payment type maps to check, and every other
                // type maps to any.
                options.CollectOnDelivery = new CollectOnDeliveryAdvancedOption
                {
                    PaymentAmount = new MoneyDTO(MoneyDTO.CurrencyEnum.USD, decimal.ToDouble(shipment.Ups.CodAmount)),
                    PaymentType = shipment.Ups.CodPaymentType == (int) UpsCodPaymentType.Cash ? PaymentTypeEnum.check : PaymentTypeEnum.any
                };
            }

            if (shipment.ReturnShipment)
            {
                // Tracked return service gets one pickup attempt and print-return-label gets
                // three. Other return services leave the value unset.
                switch ((UpsReturnServiceType) shipment.Ups.ReturnService)
                {
                    case UpsReturnServiceType.UpsTrackedReturnService:
                        options.ReturnPickupAttempts = 1;
                        break;
                    case UpsReturnServiceType.PrintReturnLabel:
                        options.ReturnPickupAttempts = 3;
                        break;
                }
            }

            // From the UPS Developer's Guide:
            // The MovementIndicator element child element may be provided when the
            // destination is an address within Puerto Rico or the origin is within Puerto Rico
            // and the destination is the U.S
            if (!string.IsNullOrEmpty(shipment.MovementIndicator) && CountryHelper.IsPuertoRico(shipment.ShipCountryCode))
            {
                // The value is normalised before matching; for example, " Export " becomes
                // "export". Anything outside the four listed values is dropped rather than sent.
                string movementIndicator = shipment.MovementIndicator.ToLower().Trim();
                if (new[]
                    {
                        "export",
                        "domestic",
                        "mailinnovation",
                        "other"
                    }.Contains(movementIndicator))
                {
                    options.MovementIndicator = movementIndicator;
                }
            }

            return options;
        }

        /// <summary>
        /// Gets the package type to be sent to DalvaVel
        /// </summary>
        protected override string GetPackageType(CarrierServiceOption package)
        {
            // No package option means no package type is sent.
            if (package == null)
            {
                return null;
            }

            string packagingType = ServiceCodeMapper.GetDalvaVelUpsPackageCode((UpsPackagingType) package.PackagingType);

            // An empty or whitespace mapping result is turned into null, so an unmapped packaging
            // type sends no code.
            if (!string.IsNullOrWhiteSpace(packagingType))
            {
                return packagingType;
            }

            return null;
        }

        /// <summary>
        /// Gets the DalvaVel version of the international options
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment)
        {
            InternationalOptions.ContentsEnum contents;

            // Gift, sample and any undefined purpose throw ShippingException, which aborts
            // building the international options.
            switch ((CommercialInvoicePurpose2) shipment.Ups.CommercialInvoicePurpose)
            {
                case CommercialInvoicePurpose2.Sale:
                    contents = InternationalOptions.ContentsEnum.Sale_of_Goods;
                    break;
                case CommercialInvoicePurpose2.Repair:
                    contents = InternationalOptions.ContentsEnum.Repair_and_Return;
                    break;
                case CommercialInvoicePurpose2.PersonalUse:
                    contents = InternationalOptions.ContentsEnum.Personal_Effects;
                    break;
                case CommercialInvoicePurpose2.Other:
                    // Other is sent as Documents when the customs record is documents only, and as
                    // Merchandise otherwise.
                    contents = shipment.Ups.CustomsDocumentsOnly ? InternationalOptions.ContentsEnum.Documents : InternationalOptions.ContentsEnum.Merchandise;
                    break;
                case CommercialInvoicePurpose2.Gift:
                    throw new ShippingException("UPS does not currently support gift shipments");
                case CommercialInvoicePurpose2.Sample:
                    throw new ShippingException("UPS does not currently support sample shipments");
                default:
                    throw new ShippingException("Undefined international purpose type");
            }

            // Non-delivery handling is fixed to abandon for every shipment; the customs items come
            // from the factory.
            InternationalOptions internationalOptions = new InternationalOptions
            {
                Contents = contents,
                CustomsItems = factory.CreateCustomsItems(shipment),
                NonDelivery = InternationalOptions.NonDeliveryEnum.Treat_As_Abandoned
            };

            // Terms of sale and invoice charges are added only for paperless commercial invoices.
            if (shipment.Ups.CommercialPaperlessInvoice)
            {
                // A terms value with no API string is skipped, leaving TermsOfTradeCode unset.
                string termsOfSale = EnumDescriptions.GetApiValue((UpsTermsOfSale) shipment.Ups.CommercialInvoiceTermsOfSale);

                if (!string.IsNullOrWhiteSpace(termsOfSale))
                {
                    // DalvaVel uses lowercase "cost_and_freight" rather than "CostAndFreight" in their enum
                    internationalOptions.TermsOfTradeCode = termsOfSale.ToLower();
                }

                InvoiceAdditionalDetails invoiceDetails = new InvoiceAdditionalDetails();

                // Only positive charges are sent, in USD; zero or negative amounts leave the
                // matching field null.
                if (shipment.Ups.CommercialInvoiceFreight > 0)
                {
                    invoiceDetails.FreightCharge = new MoneyDTO(MoneyDTO.CurrencyEnum.USD, decimal.ToDouble(shipment.Ups.CommercialInvoiceFreight));
                }

                if (shipment.Ups.CommercialInvoiceInsurance > 0)
                {
                    invoiceDetails.InsuranceCharge = new MoneyDTO(MoneyDTO.CurrencyEnum.USD, decimal.ToDouble(shipment.Ups.CommercialInvoiceInsurance));
                }

                if (shipment.Ups.CommercialInvoiceOther > 0)
                {
                    invoiceDetails.OtherCharge = new MoneyDTO(MoneyDTO.CurrencyEnum.USD, decimal.ToDouble(shipment.Ups.CommercialInvoiceOther));
                    // Any positive other charge always goes out with this fixed description.
                    invoiceDetails.OtherChargeDescription = "Handling Charges";
                }

                internationalOptions.InvoiceAdditionalDetails = invoiceDetails;
            }

            return internationalOptions;
        }

        /// <summary>
        /// Gets the tax identifiers to be set on international shipments
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment)
        {
            // A tax identifier is sent only when both a non-blank TIN and its type are present;
            // otherwise the result is null rather than an empty list.
            if (!string.IsNullOrWhiteSpace(shipment.Ups.CustomsRecipientTIN))
            {
                if (shipment.Ups.CustomsRecipientTINType.HasValue)
                {
                    // The identifier is for the recipient, and its issuing authority is taken to
                    // be the destination country.
                    TaxIdentifier taxIdentifier = new TaxIdentifier()
                    {
                        Value = shipment.Ups.CustomsRecipientTIN,
                        TaxableEntityType = "recipient",
                        IssuingAuthority = shipment.ShipCountryCode
                    };

                    // SSN and EIN map directly; every other type is sent as Vat.
                    switch ((UpsCustomsRecipientTINType) shipment.Ups.CustomsRecipientTINType.Value)
                    {
                        case UpsCustomsRecipientTINType.Ssn:
                            taxIdentifier.IdentifierType = TaxIdentifier.IdentifierTypeEnum.Ssn;
                            break;
                        case UpsCustomsRecipientTINType.Ein:
                            taxIdentifier.IdentifierType = TaxIdentifier.IdentifierTypeEnum.Ein;
                            break;
                        default:
                            taxIdentifier.IdentifierType = TaxIdentifier.IdentifierTypeEnum.Vat;
                            break;
                    }

                    return new List<TaxIdentifier>() { taxIdentifier };
                }
            }

            return null;
        }
    }
}
