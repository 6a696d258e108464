/*
 * Turns a FedEx shipment entity into DalvaVel label requests, inheriting the general request
 * assembly from ShipmentRequestBuilder and overriding the carrier-specific pieces.
 * BuildPurchaseRequest migrates the shipment, calls the base builder, then adjusts the returned
 * request: label references, insurance provider, confirmation, RMA number, hold-at-location and
 * package codes. The override hooks supply the service code, advanced options, carrier id, customs
 * and tax data, package type and insurance values from the shipment's FedEx data. Several of these
 * steps trim or check FedEx text fields through VerifyFedExReference, which writes the cleaned
 * values back onto the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// DalvaVel carrier for FedEx
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.FedEx)]
    public class FedExDalvaVel : ShipmentRequestBuilder
    {
        private readonly IFedExAccountRepository fedExAccountRepository;
        private readonly IDalvaVelRequestFactory dalvaVelRequestFactory;
        private readonly FedExShippingApi fedExShippingApi;
        /// <summary>
        /// Maps a stored COD payment type to the DalvaVel payment type; any value outside these
        /// three keys makes the indexer in GetAdvancedOptions throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<CodPaymentType2, PaymentTypeEnum> paymentTransportToAdvancedOption = new Dictionary<CodPaymentType2, PaymentTypeEnum>
        {
            { CodPaymentType2.Any, PaymentTypeEnum.Any },
            { CodPaymentType2.Cash, PaymentTypeEnum.Cash },
            { CodPaymentType2.Check, PaymentTypeEnum.Check }
        };
        /// <summary>
        /// Maps the shipment currency to the COD money currency; CurrencyCode.None is sent as USD,
        /// and currencies outside these four keys make the lookup throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<CurrencyCode, MoneyDTO.CurrencyEnum> fedExCurrencyCodeToCurrency = new Dictionary<CurrencyCode, MoneyDTO.CurrencyEnum>
        {
            { CurrencyCode.None, MoneyDTO.CurrencyEnum.USD },
            { CurrencyCode.CAD, MoneyDTO.CurrencyEnum.CAD },
            { CurrencyCode.EUR, MoneyDTO.CurrencyEnum.EUR },
            { CurrencyCode.GBP, MoneyDTO.CurrencyEnum.GBP }
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExDalvaVel(IFedExAccountRepository fedExAccountRepository, IDalvaVelRequestFactory dalvaVelRequestFactory, ShipmentAdapterFactory shipmentTypeManager, FedExShippingApi fedExShippingApi) : base(dalvaVelRequestFactory, shipmentTypeManager)
        {
            this.fedExAccountRepository = fedExAccountRepository;
            this.dalvaVelRequestFactory = dalvaVelRequestFactory;
            this.fedExShippingApi = fedExShippingApi;
        }

        /// <summary>
        /// Prepares the request object
        /// </summary>
        public override PurchaseLabelRequest BuildPurchaseRequest(ShipmentEntity shipment)
        {
            // Runs before the base build, so the base request is assembled from the shipment after
            // any account migration.
            FedExServiceRules.MigrateToFedExAccountIfNeeded(shipment);

            PurchaseLabelRequest purchaseLabelRequest = base.BuildPurchaseRequest(shipment);

            FedExShipmentEntity fedex = shipment.FedEx;

            // Kept for the custom package code check near the end of the method.
            FedExServiceType serviceType = (FedExServiceType) fedex.Service;

            if (purchaseLabelRequest.Shipment.Packages.Any())
            {
                // Each pass re-sanitizes and writes the three references back onto the FedEx
                // entity, then copies them to the package's label messages, so every package
                // carries the same three references.
                foreach (ShipmentPackage package in purchaseLabelRequest.Shipment.Packages)
                {
                    // Customer reference allows 35 characters, invoice and PO 30; a 36-character
                    // customer reference throws a FedExException naming the field.
                    fedex.ReferenceCustomer = VerifyFedExReference(fedex.ReferenceCustomer, EnglishPhrases.ReferenceCustomerKey, shipment, 35);
                    fedex.ReferenceInvoice = VerifyFedExReference(fedex.ReferenceInvoice, EnglishPhrases.ReferenceInvoiceKey, shipment, 30);
                    fedex.ReferencePO = VerifyFedExReference(fedex.ReferencePO, EnglishPhrases.ReferencePoNumberKey, shipment, 30);

                    package.LabelMessages.Reference1 = fedex.ReferenceCustomer;
                    package.LabelMessages.Reference2 = fedex.ReferenceInvoice;
                    package.LabelMessages.Reference3 = fedex.ReferencePO;
                }
            }

            // Any single package with a positive insured amount switches the whole shipment to
            // carrier insurance; a null or zero value on every package leaves it uninsured.
            if (purchaseLabelRequest.Shipment.Packages.Any(p => p.InsuredValue != null && p.InsuredValue.Amount > 0))
            {
                // Use the carrier's insurance
                purchaseLabelRequest.Shipment.InsuranceProvider = Shipment.InsuranceProviderEnum.Carrier;
            }
            else
            {
                // Do not use any insurance
                purchaseLabelRequest.Shipment.InsuranceProvider = Shipment.InsuranceProviderEnum.None;
            }

            // Set Signature option
            FedExSignatureOption signature = (FedExSignatureOption) fedex.Signature;
            // The stored signature integer is cast to FedExSignatureOption and looked up in the
            // shared map to get the confirmation type.
            purchaseLabelRequest.Shipment.Confirmation = FedExServiceRules.SignatureTypeSignatureOptionMap[signature];

            // Set the RMA number
            if (shipment.ReturnShipment)
            {
                // Only return shipments carry the RMA number on purchase requests;
                // CreateReturnLabelRequest sets it unconditionally.
                purchaseLabelRequest.RmaNumber = shipment.FedEx.RmaNumber;
            }

            // Set the service point ID
            if (shipment.FedEx.FedExHoldAtLocationEnabled)
            {
                // Hold at location needs a location id; enabling it with a null or empty id stops
                // the request with a FedExException instead of sending an incomplete one.
                if (string.IsNullOrEmpty(shipment.FedEx.HoldLocationId))
                {
                    throw new FedExException("Fedex Hold at Location is selected but no location has been chosen.");
                }
                else
                {
                    purchaseLabelRequest.ShipToServicePointId = shipment.FedEx.HoldLocationId;
                }
            }

            // Must apply extended code in prepare if the service type does not support packaging type
            if (FedExServiceRules.RequiresCustomPackageCode(serviceType))
            {
                foreach (ShipmentPackage package in purchaseLabelRequest.Shipment.Packages)
                {
                    // Codes are extended only when present and not already "Custom"; for example a
                    // code of "Box" becomes "BoxCustom", while a null code is left as it is.
                    if (package.PackageCode != null && package.PackageCode != PackagingType.Custom.ToString())
                    {
                        package.PackageCode += PackagingType.Custom.ToString();
                    }
                }
            }

            return purchaseLabelRequest;
        }

        /// <summary>
        /// Prepares the request object for return labels
        /// </summary>
        public override PurchaseLabelRequest CreateReturnLabelRequest(ShipmentEntity shipment)
        {
            // Return labels reuse the base return request and only add the FedEx RMA number.
            PurchaseLabelRequest purchaseLabelRequest = base.CreateReturnLabelRequest(shipment);
            purchaseLabelRequest.RmaNumber = shipment.FedEx.RmaNumber;
            return purchaseLabelRequest;
        }

        /// <summary>
        /// Gets the service code
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment) => EnumDescriptions.GetDescription((FedExServiceType)shipment.FedEx.Service);

        /// <summary>
        /// Gets the advanced options
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment)
        {
            // Alcohol is flagged for the whole shipment if any FedEx package contains alcohol.
            AdvancedOptions advancedOptions = new AdvancedOptions(
                containsAlcohol: shipment.FedEx.Packages.Any(p => p.ContainsAlcohol));

            if (shipment.FedEx.Packages.Any(p => p.DryIceWeight > 0))
            {
                // Dry ice is reported as one total in pounds; packages of 2.5 and 1.5 give 4 lb,
                // and the option stays unset when no package has dry ice.
                advancedOptions.DryIceWeight = new Weight(shipment.FedEx.Packages.Sum(p => p.DryIceWeight), Weight.UnitEnum.Pound);
                advancedOptions.DryIce = true;
            }

            // Freight details are sent when either a booking number or a positive load count
            // exists; with only a booking number the load count goes out as "0".
            if (!shipment.FedEx.FreightBookingNumber.IsNullOrWhiteSpace() ||
                shipment.FedEx.FreightLoadAndCount > 0)
            {
                advancedOptions.FedExFreight = new FedExFreight(shipperLoadAndCount: shipment.FedEx.FreightLoadAndCount.ToString())
                {
                    BookingConfirmation = shipment.FedEx.FreightBookingNumber
                };
            }

            // DDP
            advancedOptions.DeliveredDutyPaid = shipment.FedEx.DeliveredDutyPaid;

            // Any payor other than the sender needs a validated billing account (up to 12
            // characters) and postal code (up to 10); the cleaned values are written back to the
            // shipment.
            PayorDutiesType transportType = (PayorDutiesType) shipment.FedEx.PayorTransportType;
            if (transportType != PayorDutiesType.Sender)
            {
                shipment.FedEx.PayorTransportAccount = VerifyFedExReference(shipment.FedEx.PayorTransportAccount, EnglishPhrases.PayorTransportAccountKey,
                    shipment, 12);

                shipment.FedEx.PayorPostalCode = VerifyFedExReference(shipment.FedEx.PayorPostalCode, EnglishPhrases.PayorPostalCodeKey,
                    shipment, 10);

                // ThirdParty bills the third party; every other non-sender value bills the
                // recipient.
                advancedOptions.BillToParty =
                    transportType == PayorDutiesType.ThirdParty ? AdvancedOptions.BillToPartyEnum.Thirdparty : AdvancedOptions.BillToPartyEnum.Recipient;
                advancedOptions.BillToAccount = shipment.FedEx.PayorTransportAccount;
                if (transportType != PayorDutiesType.Recipient)
                {
                    // The billing country code is omitted for recipient billing and sent for the
                    // other non-sender types.
                    advancedOptions.BillToCountryCode = shipment.FedEx.PayorCountryCode;
                }
                advancedOptions.BillToPostalCode = shipment.FedEx.PayorPostalCode;
            }

            // COD
            if (shipment.FedEx.CodEnabled && shipment.FedEx.CodAmount > 0)
            {
                // COD is built only when it is enabled and the amount is positive; a zero amount
                // sends no COD even when enabled.
                CodPaymentType2 paymentType = (CodPaymentType2) shipment.FedEx.CodPaymentType;
                // A null Currency becomes the underlying type's default value before the cast.
                CurrencyCode currency = (CurrencyCode) shipment.FedEx.Currency.GetValueOrDefault();

                advancedOptions.CollectOnDelivery = new CollectOnDeliveryAdvancedOption()
                {
                    PaymentType = paymentTransportToAdvancedOption[paymentType],
                    PaymentAmount = new MoneyDTO()
                    {
                        Amount = (double) shipment.FedEx.CodAmount,
                        Currency = fedExCurrencyCodeToCurrency[currency]
                    }
                };
            }

            advancedOptions.SaturdayDelivery = shipment.FedEx.SaturdayDelivery;
            advancedOptions.ThirdPartyConsignee = shipment.FedEx.ThirdPartyConsignee;
            advancedOptions.NonMachinable = shipment.FedEx.NonStandardContainer;

            // Set the ancillary endorsement only for FedEx SmartPost shipments with valid values
            FedExSmartPostEndorsement endorsement = (FedExSmartPostEndorsement) shipment.FedEx.SmartPostEndorsement;
            if (FedExServiceRules.IsSmartPost((FedExServiceType) shipment.FedEx.Service) && endorsement != FedExSmartPostEndorsement.None)
            {
                // The endorsement text is the enum's description, sent only for SmartPost services
                // with an endorsement other than None.
                advancedOptions.AncillaryEndorsement = EnumDescriptions.GetDescription(endorsement);
            }

            // The declaration statement is added only when it is requested, the shipment is not
            // documents-only, and the inherited isPurchasingLabel flag is set.
            if (shipment.FedEx.DeclarationStatement &&
                !ShipmentAccessor.GetDocumentsOnlyDecider(shipment).IsDocumentsOnlyRequest(shipment) && 
                isPurchasingLabel)
            {
                advancedOptions.DeclarationStatement = EnglishPhrases.DeclarationStatementRequiredTypes;
            }

            // International-AES/FTR-Shipment Move Type
            if (!string.IsNullOrEmpty(shipment.MovementIndicator) && CountryHelper.IsLicenseExceptionMovementRequired(shipment.ShipCountryCode))
            {
                // The indicator is lowercased and then trimmed, so only a phrase in the list that
                // matches this normalized form is accepted, and the normalized value is what gets
                // sent.
                string trimmedMovementIndicator = shipment.MovementIndicator.ToLower().Trim();

                if (new[] { EnglishPhrases.Yes, EnglishPhrases.YesUppercase, EnglishPhrases.YesCaptialized, EnglishPhrases.YesFirstLetterCapitalized }.Contains(trimmedMovementIndicator))
                {
                    advancedOptions.MovementIndicator = trimmedMovementIndicator;
                }
            }

            return advancedOptions;
        }

        /// <summary>
        /// Apply the insurance options
        /// </summary>
        protected override void ApplyServiceToPackage(ShipmentPackage packg, CarrierServiceOption shipmentRequest)
        {
            // Only carrier-provided insurance is put on the package, always in USD; for other
            // choices the package's InsuredValue is left as it was.
            if (shipmentRequest.InsuranceChoice.Insured && shipmentRequest.InsuranceChoice.InsuranceProvider == InsuranceProvider.Carrier)
            {
                packg.InsuredValue = new MoneyDTO(amount: (double) shipmentRequest.InsuranceChoice.InsuranceValue, currency: MoneyDTO.CurrencyEnum.USD);
            }
        }

        /// <summary>
        /// Ensures the shipment has FedEx data
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            // Rejects shipments with no FedEx entity before any FedEx fields are read.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.FedEx, ShippingStrings.Resolve2("", 6));
        }

        /// <summary>
        /// Gets the DalvaVel carrier id of the shipment's FedEx account
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment)
        {
            // The carrier id comes from the shipment's FedEx account; a missing account throws a
            // FedExException rather than returning a null id.
            IFedExAccountEntity account = fedExAccountRepository.GetAccountReadOnly(shipment);

            if (account == null)
            {
                throw new FedExException(ShippingStrings.Resolve2("", 3));
            }

            return account.DalvaVelCarrierID;
        }

        /// <summary>
        /// Gets the international options
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment)
        {
            // Contents follow the customs documents-only flag, customs items come from the request
            // factory, and undeliverable parcels are always returned to the sender.
            return new InternationalOptions()
            {
                Contents = shipment.FedEx.CustomsDocumentsOnly ? InternationalOptions.ContentsEnum.Documents : InternationalOptions.ContentsEnum.Merchandise,
                CustomsItems = dalvaVelRequestFactory.CreateCustomsItems(shipment),
                NonDelivery = InternationalOptions.NonDeliveryEnum.Returntosender
            };
        }

        /// <summary>
        /// Gets the tax identifiers
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment)
        {
            List<TaxIdentifier> taxIdentifiers = new List<TaxIdentifier>();

            // Returns at most one TIN identifier, taking its value and issuing authority from the
            // FedEx customs fields; otherwise the list is empty.
            if (shipment.FedEx.CustomsRecipientTIN != "")
            {
                TaxIdentifier taxIdentifier = new TaxIdentifier()
                {
                    IdentifierType = TaxIdentifier.IdentifierTypeEnum.Tin,
                    TaxableEntityType = ShippingStrings.Resolve2("", 18),
                    Value = shipment.FedEx.CustomsRecipientTIN,
                    IssuingAuthority = shipment.FedEx.CustomsTinIssuingAuthority
                };

                taxIdentifiers.Add(taxIdentifier);
            }

            return taxIdentifiers;
        }

        /// <summary>
        /// Verifies that a FedEx label reference field is valid
        /// </summary>
        /// <param name="entity">Reference object to be verified</param>
        /// <param name="referenceName">Name associated with the reference object</param>
        /// <param name="shipment">The shipment entity to be verified</param>
        /// <param name="maxLength">The maximum allowed length of the reference object</param>
        /// <returns>A sanitized, verified reference object</returns>
        /// <exception cref="FedExException">Thrown when the reference object is too long</exception>
        private string VerifyFedExReference(string entity, string referenceName, IShipmentEntity shipment, int maxLength = 30)
        {
            // Sanitizing happens before the length check, so the limit applies to the cleaned text
            // and the message quotes the cleaned value.
            string sanitizedReferenceObject = fedExShippingApi.SanitizeString(entity, shipment);

            if (string.IsNullOrEmpty(sanitizedReferenceObject))
            {
                // Empty results become null, which lets callers store "no reference" rather than
                // an empty string.
                return null;
            }

            if (sanitizedReferenceObject.Length > maxLength)
            {
                throw new FedExException($"FedEx supports a maximum of {maxLength} characters for the {referenceName} field. The {referenceName} " +
                                         $"'{sanitizedReferenceObject}' is too long. Please shorten it to no more than {maxLength} characters.");
            }

            return sanitizedReferenceObject;
        }

        /// <summary>
        /// Gets the description of the FedEx packaging type
        /// </summary>
        protected override string GetPackageType(CarrierServiceOption selectedRate)
        {
            // Without a selected rate there is no package type, so null is returned instead of a
            // description.
            if (selectedRate == null)
            {
                return null;
            }

            return EnumDescriptions.GetDescription((FedExPackagingType)selectedRate.PackagingType);
        }
    }
}
