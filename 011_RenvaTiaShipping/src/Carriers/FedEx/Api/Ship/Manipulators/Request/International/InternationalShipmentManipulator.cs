/*
 * Fills in the customs part of a FedEx ship request for a shipment that needs customs data, and
 * adds the duties payor and the recipient tax ID. CanProcessPackage decides whether the builder
 * applies at all, and PrepareProcessRequest does the work. PrepareProcessRequest first makes sure
 * the request nodes it writes into exist, then sets the customs value and document type on one
 * CustomsClearanceDetail. It then runs a fixed chain of steps on that same object: commodities,
 * NAFTA, duties payment, export detail, recipient customs ID and customs options. Each mapping
 * from a stored integer or enum to a FedEx enum returns an error result for an unmapped value
 * instead of throwing. The chain ends by writing the taxpayer ID onto the shipping-charges payor
 * and returning the request.
 */
namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.International
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Selteza.Shared.Enums;
    using Selteza.Shared.Extensions;
    using Selteza.Shared.Utility;
    using RenvaTia.Data.Model.EntityInterfaces;
    using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
    using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
    using RenvaTia.Shipping.Carriers.FedEx.Enums;
    using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

    /// <summary>
    /// Modifies the FedEx shipment request for international shipments
    /// </summary>
    public class InternationalShipmentManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Compared against origin and destination country codes in CreateExportDetail to decide
        /// whether a B13A filing option is sent.
        /// </summary>
        private const string ExportDeclarationCountryCode = "XX";

        /// <summary>
        /// Used to look up the FedEx account for a shipment, both for the sender's duties payor and
        /// inside GetCurrencyCode.
        /// </summary>
        readonly FedExEnvironment settingsRepository;
        /// <summary>
        /// Used only by CanProcessPackage to ask whether the shipment needs customs.
        /// </summary>
        readonly FedExShipmentSettings localeFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public InternationalShipmentManipulator(FedExEnvironment settingsRepository, FedExShipmentSettings localeFactory)
        {
            // Both dependencies are stored as given; neither is checked for null here.
            this.settingsRepository = settingsRepository;
            this.localeFactory = localeFactory;
        }

        /// <summary>
        /// Determines whether customs information is required for the shipment.
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex)
        {
            // The package index is ignored, so every package of a shipment gets the same answer.
            return localeFactory.IsCustomsRequired(shipment);
        }

        /// <summary>
        /// Specifies international options to the request shipment
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            // Later steps dereference RequestedShipment, CustomsClearanceDetail and
            // ShippingChargesPayment.Payor.ResponsibleParty without null checks, so this must run
            // first.
            ValidateRequest(shipment, request);

            // Fetched once and handed to the duties step, where it supplies the payor details when
            // the sender pays.
            IFedExAccountEntity account = settingsRepository.GetAccountForShipment(shipment);
            // The same currency goes on the total customs value and on each commodity's unit price
            // and customs value.
            string currency = GetCurrencyCode(shipment);

            CustomsClearanceDetail customsClearanceDetail = request.RequestedShipment.CustomsClearanceDetail;

            customsClearanceDetail.CustomsValue = new Money
            {
                Currency = currency,
                Amount = shipment.CustomsValue
            };

            // The value of the single CustomsDocumentsOnly flag chooses between the two content
            // types; there is no third option.
            customsClearanceDetail.DocumentContent = shipment.FedEx.CustomsDocumentsOnly ?
                InternationalDocumentContentType.DOCUMENTS_ONLY :
                InternationalDocumentContentType.NON_DOCUMENTS;

            // Without the Specified flag set, the XML serializer used by the web service proxy
            // leaves the value-typed DocumentContent out of the request.
            customsClearanceDetail.DocumentContentSpecified = true;

            // The order matters: AddNaftaDetails walks clearance.Commodities, which only
            // AddCommodities fills, so moving the NAFTA step earlier would enumerate a missing
            // array when NAFTA is enabled.
            return ResultFactory.FromSuccess(customsClearanceDetail)
                .Do(clearance => AddCommodities(shipment, currency, clearance))
                .Do(clearance => AddNaftaDetails(shipment, clearance))
                .Do(clearance => SetPaymentDetail(shipment, clearance, account))
                .Do(clearance => CreateExportDetail(shipment, clearance))
                .Do(clearance => CreateRecipientCustomsId(shipment, clearance))
                .Do(clearance => CreateCustomsOptions(shipment, clearance))
                .Do(clearanceDetail =>
                {
                    request.RequestedShipment.CustomsClearanceDetail = clearanceDetail;
                })
                .Map(clearanceDetail => AddShipmentTaxId(shipment, request));
        }

        /// <summary>
        /// Create the recipient customs ID
        /// </summary>
        private static OperationResult CreateRecipientCustomsId(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail)
        {
            // Zero means no identification type was chosen, so RecipientCustomsId is left
            // untouched and the step succeeds.
            if (shipment.FedEx.CustomsRecipientIdentificationType != 0)
            {
                // Any non-zero value that is not Company, Individual or Passport produces an error
                // result from ReadFedExEnum rather than an exception.
                return ReadFedExEnum(shipment.FedEx)
                    .Map(t => CreateRecipientCustomsId(shipment, t))
                    .Do(customsId => clearanceDetail.RecipientCustomsId = customsId);
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Create the recipient customs Id
        /// </summary>
        private static RecipientCustomsId CreateRecipientCustomsId(IShipmentEntity shipment, RecipientCustomsIdType customsIdType)
        {
            // The value is copied from the shipment as stored, even if blank; only the type is
            // validated.
            return new RecipientCustomsId
            {
                Type = customsIdType,
                TypeSpecified = true,
                Value = shipment.FedEx.CustomsRecipientIdentificationValue
            };
        }

        /// <summary>
        /// Read FedEx enum type
        /// </summary>
        private static Result2<RecipientCustomsIdType> ReadFedExEnum(IFedExShipmentEntity fedEx)
        {
            // The stored integer is cast straight to RecipientIdentificationType, so its numbers
            // must match that enum's values.
            switch ((RecipientIdentificationType) fedEx.CustomsRecipientIdentificationType)
            {
                case RecipientIdentificationType.Company:
                    return Result2<RecipientCustomsIdType>.FromSuccess(RecipientCustomsIdType.COMPANY);
                case RecipientIdentificationType.Individual:
                    return Result2<RecipientCustomsIdType>.FromSuccess(RecipientCustomsIdType.INDIVIDUAL);
                case RecipientIdentificationType.Passport:
                    return Result2<RecipientCustomsIdType>.FromSuccess(RecipientCustomsIdType.PASSPORT);

                default:
                    // Returned as an error result, not thrown, so the chain in
                    // PrepareProcessRequest receives it as a failed step.
                    return Result2<RecipientCustomsIdType>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Create export detail
        /// </summary>
        private static OperationResult CreateExportDetail(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail)
        {
            // The cast is done up front, but the value is only mapped, and can only fail, when the
            // B13A condition below holds.
            ExportFilingOption filing = (ExportFilingOption) shipment.FedEx.CustomsExportFilingOption;
            // An empty AES/EEI string becomes null, so the statement is left unset instead of
            // being sent as an empty value.
            ExportDetail exportDetail = new ExportDetail()
            {
                ExportComplianceStatement = string.IsNullOrEmpty(shipment.FedEx.CustomsAESEEI) ?
                    null :
                    shipment.FedEx.CustomsAESEEI
            };

            // ExportDetail is always attached, even when it carries no compliance statement and no
            // B13A option.
            clearanceDetail.ExportDetail = exportDetail;

            // Two cases send a B13A option: an outbound shipment whose resolved origin equals the
            // constant while the destination does not, or a return shipment whose resolved ship
            // country equals the constant while the stored origin does not. For example, with
            // ReturnShipment false, a resolved origin equal to the constant and ShipCountryCode
            // different, the first case holds and the filing option is mapped.
            if ((!shipment.ReturnShipment &&
                    ShipmentCountryResolver.GetOriginCountryCode(shipment) == ExportDeclarationCountryCode &&
                    shipment.ShipCountryCode != ExportDeclarationCountryCode) ||
                (shipment.ReturnShipment &&
                    ShipmentCountryResolver.GetShipCountryCode(shipment) == ExportDeclarationCountryCode &&
                    shipment.OriginCountryCode != ExportDeclarationCountryCode))
            {
                // An unmapped filing option fails the step here, but only for shipments that match
                // the condition above.
                return ReadFedExEnum(filing)
                    .Do(b13a =>
                    {
                        // Both the value and its Specified flag are set, because the serializer
                        // omits the enum otherwise.
                        exportDetail.B13AFilingOption = b13a;
                        exportDetail.B13AFilingOptionSpecified = true;
                    });
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Create customs options
        /// </summary>
        private static OperationResult CreateCustomsOptions(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail)
        {
            // The stored integer is cast to CustomsOptionsType, so its numbers must match that
            // enum's values.
            CustomsOptionsType customsOption = (CustomsOptionsType) shipment.FedEx.CustomsOptionsType;

            // None means no option was chosen; CustomsOptions stays as it was, and None never
            // reaches the mapping switch, where it would land in the error branch.
            if (customsOption == CustomsOptionsType.None)
            {
                return OperationResult.Success();
            }

            // On success the resulting detail replaces any CustomsOptions already on the clearance
            // detail.
            return ReadFedExEnum(customsOption)
                .Map(enumValue => CreateCustomsOption(shipment.FedEx, enumValue))
                .Do(optionDetail => clearanceDetail.CustomsOptions = optionDetail);
        }

        /// <summary>
        /// Create custom options
        /// </summary>
        private static CustomsOptionDetail CreateCustomsOption(IFedExShipmentEntity fedEx, CustomsOptionType enumValue)
        {
            // The description comes from the shipment's stored option text and is sent for every
            // option type, not only Other.
            return new CustomsOptionDetail
            {
                Description = fedEx.CustomsOptionsDesription,
                Type = enumValue,
                TypeSpecified = true
            };
        }

        /// <summary>
        /// Map RenvaTia option type to FedEx value
        /// </summary>
        private static Result2<CustomsOptionType> ReadFedExEnum(CustomsOptionsType option)
        {
            // Maps each option one to one onto the FedEx value; None is deliberately absent
            // because CreateCustomsOptions filters it out first.
            switch (option)
            {
                case CustomsOptionsType.CourtesyReturnLabel:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.COURTESY_RETURN_LABEL);
                case CustomsOptionsType.ExhibitionTradeShow:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.EXHIBITION_TRADE_SHOW);
                case CustomsOptionsType.FaultyItem:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.FAULTY_ITEM);
                case CustomsOptionsType.FollowingRepair:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.FOLLOWING_REPAIR);
                case CustomsOptionsType.ForRepair:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.FOR_REPAIR);
                case CustomsOptionsType.ItemForLoan:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.ITEM_FOR_LOAN);
                case CustomsOptionsType.Other:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.OTHER);
                case CustomsOptionsType.Rejected:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.REJECTED);
                case CustomsOptionsType.Replacement:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.REPLACEMENT);
                case CustomsOptionsType.Trial:
                    return Result2<CustomsOptionType>.FromSuccess(CustomsOptionType.TRIAL);

                default:
                    // Reached by any value without a case, including None if a caller passes it
                    // directly.
                    return Result2<CustomsOptionType>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Map RenvaTia filing option to FedEx filing option
        /// </summary>
        private static Result2<B13AFilingOptionType> ReadFedExEnum(ExportFilingOption option)
        {
            // Each of the four filing options maps one to one; any other stored integer lands in
            // the error branch.
            switch (option)
            {
                case ExportFilingOption.NotRequired:
                    return Result2<B13AFilingOptionType>.FromSuccess(B13AFilingOptionType.NOT_REQUIRED);
                case ExportFilingOption.ManuallyAttached:
                    return Result2<B13AFilingOptionType>.FromSuccess(B13AFilingOptionType.MANUALLY_ATTACHED);
                case ExportFilingOption.FiledElectronically:
                    return Result2<B13AFilingOptionType>.FromSuccess(B13AFilingOptionType.FILED_ELECTRONICALLY);
                case ExportFilingOption.SummaryReporting:
                    return Result2<B13AFilingOptionType>.FromSuccess(B13AFilingOptionType.SUMMARY_REPORTING);

                default:
                    return Result2<B13AFilingOptionType>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Set tax id for the shipment
        /// </summary>
        private ProcessShipmentRequest AddShipmentTaxId(IShipmentEntity shipment, ProcessShipmentRequest request)
        {
            // ValidateRequest has already created the payor and responsible party, so this chain
            // of properties cannot hit a missing node.
            Party responsibleParty = request.RequestedShipment.ShippingChargesPayment.Payor.ResponsibleParty;
            // Guarantees index 0 exists so the assignment below can write to it; if the array
            // already has entries, only the first one is replaced and the rest are kept.
            if (responsibleParty.Tins == null || responsibleParty.Tins.Length == 0)
            {
                // The placeholder entry is overwritten straight away on the next statement.
                responsibleParty.Tins = new TaxpayerIdentification[] { new TaxpayerIdentification() };
            }

            // A stored -1 falls back to PERSONAL_STATE; any other number is cast directly, so it
            // must match a TinType value. For example, -1 gives PERSONAL_STATE regardless of what
            // the TIN number is.
            TinType taxId = shipment.FedEx.CustomsRecipientTINType == -1 ? TinType.PERSONAL_STATE : (TinType) shipment.FedEx.CustomsRecipientTINType;
            // The TIN is written to the shipping-charges payor's responsible party, not to the
            // duties payor built in SetPaymentDetail.
            request.RequestedShipment.ShippingChargesPayment.Payor.ResponsibleParty.Tins[0] = new TaxpayerIdentification
            {
                Number = shipment.FedEx.CustomsRecipientTIN,
                TinType = taxId
            };

            // Returned so the final Map in PrepareProcessRequest yields the modified request as
            // its success value.
            return request;
        }

        /// <summary>
        /// Setup payment details
        /// </summary>
        private static OperationResult SetPaymentDetail(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail, IFedExAccountEntity account)
        {
            // The stored duties payor integer is cast to FedExPayorType and mapped; the overload
            // below then does the work only when the mapping succeeds.
            return ReadFedExEnum((FedExPayorType) shipment.FedEx.PayorDutiesType)
                .Do(p => SetPaymentDetail(shipment, clearanceDetail, account, p));
        }

        /// <summary>
        /// Map RenvaTia payment type to FedEx payment type
        /// </summary>
        private static Result2<PaymentType> ReadFedExEnum(FedExPayorType paymentType)
        {
            // Each of the four payor types maps one to one onto a FedEx payment type.
            switch (paymentType)
            {
                case FedExPayorType.Sender:
                    return Result2<PaymentType>.FromSuccess(PaymentType.SENDER);
                case FedExPayorType.Recipient:
                    return Result2<PaymentType>.FromSuccess(PaymentType.RECIPIENT);
                case FedExPayorType.ThirdParty:
                    return Result2<PaymentType>.FromSuccess(PaymentType.THIRD_PARTY);
                case FedExPayorType.Collect:
                    return Result2<PaymentType>.FromSuccess(PaymentType.COLLECT);

                default:
                    // The message includes the unmapped value to help trace which stored payor
                    // type was rejected.
                    return Result2<PaymentType>.FromError(new InvalidOperationException($"unhandled switch {paymentType}"));
            }
        }

        /// <summary>
        /// Set the duties payment on the customs clearance detail
        /// </summary>
        private static void SetPaymentDetail(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail, IFedExAccountEntity account, PaymentType paymentType)
        {
            // A new Payment is built each time, replacing any DutiesPayment already on the
            // clearance detail.
            Payment dutiesPayment = new Payment();

            dutiesPayment.PaymentType = paymentType;

            // COLLECT sends the payment type with no payor at all; every other type gets a payor.
            if (dutiesPayment.PaymentType != PaymentType.COLLECT)
            {
                // The empty Address and Contact are created here so both duty setters can assign
                // into them without null checks.
                dutiesPayment.Payor = new Payor
                {
                    ResponsibleParty = new Party
                    {
                        Address = new WebServices.Ship.Address(),
                        Contact = new Contact()
                    }
                };

                // SENDER takes name, account and country from the FedEx account; RECIPIENT and
                // THIRD_PARTY take them from the duties fields stored on the shipment.
                if (dutiesPayment.PaymentType == PaymentType.SENDER)
                {
                    SetFedExDuties(dutiesPayment, account);
                }
                else
                {
                    SetShipmentDuties(shipment, dutiesPayment);
                }
            }

            clearanceDetail.DutiesPayment = dutiesPayment;
        }

        /// <summary>
        /// Set the duties payment based on information in the shipment
        /// </summary>
        private static void SetShipmentDuties(IShipmentEntity shipment, Payment dutiesPayment)
        {
            // Name and account number are copied as stored, even when blank.
            dutiesPayment.Payor.ResponsibleParty.Contact.PersonName = shipment.FedEx.PayorDutiesName;
            dutiesPayment.Payor.ResponsibleParty.AccountNumber = shipment.FedEx.PayorDutiesAccount;

            // The country code depends only on whether a duties account number was entered, not on
            // whether a country was chosen.
            if (!string.IsNullOrWhiteSpace(shipment.FedEx.PayorDutiesAccount))
            {
                dutiesPayment.Payor.ResponsibleParty.Address.CountryCode = shipment.FedEx.PayorDutiesCountryCode;
            }
            else
            {
                // Default to shipper's country if payer's account number has not been entered.
                dutiesPayment.Payor.ResponsibleParty.Address.CountryCode = string.Empty;
            }
        }

        /// <summary>
        /// Set the duties payment based on the FedEx account
        /// </summary>
        private static void SetFedExDuties(Payment dutiesPayment, IFedExAccountEntity account)
        {
            // The name is built as first and last name joined by one space, so blank names on the
            // account give a single space rather than an empty string.
            dutiesPayment.Payor.ResponsibleParty.Contact.PersonName = $"{account.FirstName} {account.LastName}";
            dutiesPayment.Payor.ResponsibleParty.AccountNumber = account.AccountNumber;
            dutiesPayment.Payor.ResponsibleParty.Address.CountryCode = account.CountryCode;
        }

        /// <summary>
        /// Create all commodities
        /// </summary>
        private static OperationResult AddCommodities(IShipmentEntity shipment, string currency, CustomsClearanceDetail clearanceDetail)
        {
            // Builds one commodity per customs item and combines the per-item results with
            // Sequence; the array is only assigned in the Do step that follows.
            return shipment.CustomsItems.Select(i => CreateCommodity(shipment, currency, i)).Sequence()
                .Do(commodities => clearanceDetail.Commodities = commodities.ToArray());
        }

        /// <summary>
        /// Create a FedEx commodity from the shipment customs item
        /// </summary>
        private static Result2<Commodity> CreateCommodity(IShipmentEntity shipment, string currency, IShipmentCustomsItemEntity customsItem)
        {
            // The weight unit comes from the shipment, not the item, so every commodity gets the
            // same unit, and an unmapped unit fails every item the same way.
            return GetWeightUnits(shipment)
                .Map(weightUnit =>
                {
                    // Quantity is always reported with the fixed unit EA, and the piece count is
                    // formatted with the invariant culture so it does not pick up local digit
                    // grouping.
                    return new Commodity()
                    {
                        Description = customsItem.Description,
                        Quantity = (decimal) customsItem.Quantity,
                        QuantitySpecified = true,
                        QuantityUnits = "EA",
                        NumberOfPieces = customsItem.NumberOfPieces.ToString(CultureInfo.InvariantCulture),
                        Weight = new Weight
                        {
                            Value = (decimal) customsItem.Weight,
                            Units = weightUnit
                        },
                        UnitPrice = new Money
                        {
                            Amount = customsItem.UnitPriceAmount,
                            Currency = currency
                        },
                        CountryOfManufacture = customsItem.CountryOfOrigin,
                        HarmonizedCode = customsItem.HarmonizedCode,
                        CustomsValue = new Money
                        {
                            Amount = customsItem.UnitValue,
                            Currency = currency
                        }
                    };
                });
        }

        /// <summary>
        /// Read FedEx weight units
        /// </summary>
        private static Result2<WeightUnits> GetWeightUnits(IShipmentEntity shipment)
        {
            // Only pounds and kilograms map; the stored integer is cast straight to
            // WeightUnitOfMeasure, and any other value is returned as an error.
            switch ((WeightUnitOfMeasure) shipment.FedEx.WeightUnitType)
            {
                case WeightUnitOfMeasure.Pounds:
                    return Result2<WeightUnits>.FromSuccess(WeightUnits.LB);
                case WeightUnitOfMeasure.Kilograms:
                    return Result2<WeightUnits>.FromSuccess(WeightUnits.KG);
                default:
                    return Result2<WeightUnits>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Create Nafta details for NAFTA shipments
        /// </summary>
        private static OperationResult AddNaftaDetails(IShipmentEntity shipment, CustomsClearanceDetail clearanceDetail)
        {
            // When the flag is off, RegulatoryControls and the commodities' NAFTA details are left
            // as they were.
            if (shipment.FedEx.CustomsNaftaEnabled)
            {
                // Replaces any existing regulatory controls with an array that holds only NAFTA.
                clearanceDetail.RegulatoryControls = new RegulatoryControlType[]
                {
                    RegulatoryControlType.NAFTA
                };

                // Each commodity gets its own NaftaCommodityDetail, but all of them are built from
                // the same shipment-level settings, so they carry identical codes; the assignment
                // inside Map attaches the detail to its commodity.
                return clearanceDetail.Commodities
                    .Select(c => CreateNaftaDetail(shipment).Map(detail => c.NaftaDetail = detail))
                    .Sequence();
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// Create Nafta commodity detail
        /// </summary>
        private static Result2<NaftaCommodityDetail> CreateNaftaDetail(IShipmentEntity shipment)
        {
            // Starts from an empty detail and applies the three setters in order; each reads one
            // stored code from the shipment and maps it.
            return ResultFactory.FromSuccess(new NaftaCommodityDetail())
                .Do(detail => SetNaftaNetCostMethodCode(shipment, detail))
                .Do(detail => SetNaftaPreferenceCriterionCode(shipment, detail))
                .Do(detail => SetNaftaProducerDeterminationCode(shipment, detail));
        }

        /// <summary>
        /// Set NetCostMethodCode
        /// </summary>
        private static OperationResult SetNaftaNetCostMethodCode(IShipmentEntity shipment, NaftaCommodityDetail naftaDetail)
        {
            // Sets the value and its Specified flag together so the serializer includes the enum.
            return GetNetCostMethod(shipment)
                .Do(v =>
                {
                    naftaDetail.NetCostMethod = v;
                    naftaDetail.NetCostMethodSpecified = true;
                });
        }

        /// <summary>
        /// Set PreferenceCriterionCode
        /// </summary>
        private static OperationResult SetNaftaPreferenceCriterionCode(IShipmentEntity shipment, NaftaCommodityDetail naftaDetail)
        {
            // Sets the value and its Specified flag together so the serializer includes the enum.
            return GetPreferenceCriterion(shipment)
                .Do(v =>
                {
                    naftaDetail.PreferenceCriterion = v;
                    naftaDetail.PreferenceCriterionSpecified = true;
                });
        }

        /// <summary>
        /// Set producer determination
        /// </summary>
        private static OperationResult SetNaftaProducerDeterminationCode(IShipmentEntity shipment, NaftaCommodityDetail naftaDetail)
        {
            // Sets the value and its Specified flag together so the serializer includes the enum.
            return GetProducerDetermination(shipment)
                .Do(v =>
                {
                    naftaDetail.ProducerDetermination = v;
                    naftaDetail.ProducerDeterminationSpecified = true;
                });
        }

        /// <summary>
        /// Read FedEx producer determination code
        /// </summary>
        private static Result2<NaftaProducerDeterminationCode> GetProducerDetermination(IShipmentEntity shipment)
        {
            // Producer maps to YES and the three not-producer cases map to NO_1, NO_2 and NO_3 in
            // order; any other stored number is an error.
            switch ((NaftaDeterminationCode) shipment.FedEx.CustomsNaftaDeterminationCode)
            {
                case NaftaDeterminationCode.Producer:
                    return Result2<NaftaProducerDeterminationCode>.FromSuccess(NaftaProducerDeterminationCode.YES);
                case NaftaDeterminationCode.NotProducer1:
                    return Result2<NaftaProducerDeterminationCode>.FromSuccess(NaftaProducerDeterminationCode.NO_1);
                case NaftaDeterminationCode.NotProducer2:
                    return Result2<NaftaProducerDeterminationCode>.FromSuccess(NaftaProducerDeterminationCode.NO_2);
                case NaftaDeterminationCode.NotProducer3:
                    return Result2<NaftaProducerDeterminationCode>.FromSuccess(NaftaProducerDeterminationCode.NO_3);

                default:
                    return Result2<NaftaProducerDeterminationCode>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Read FedEx preference criterion code
        /// </summary>
        private static Result2<NaftaPreferenceCriterionCode> GetPreferenceCriterion(IShipmentEntity shipment)
        {
            // Letters map one to one, A through F; any other stored number is an error.
            switch ((NaftaPreferenceType) shipment.FedEx.CustomsNaftaPreferenceType)
            {
                case NaftaPreferenceType.A:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.A);
                case NaftaPreferenceType.B:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.B);
                case NaftaPreferenceType.C:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.C);
                case NaftaPreferenceType.D:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.D);
                case NaftaPreferenceType.E:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.E);
                case NaftaPreferenceType.F:
                    return Result2<NaftaPreferenceCriterionCode>.FromSuccess(NaftaPreferenceCriterionCode.F);

                default:
                    return Result2<NaftaPreferenceCriterionCode>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Read FedEx net cost method code
        /// </summary>
        private static Result2<NaftaNetCostMethodCode> GetNetCostMethod(IShipmentEntity shipment)
        {
            // Transaction value maps to the code NO and net cost to NC; nothing else is accepted.
            switch ((NaftaNetCostMethod) shipment.FedEx.CustomsNaftaNetCostMethod)
            {
                case NaftaNetCostMethod.TransactionValue:
                    return Result2<NaftaNetCostMethodCode>.FromSuccess(NaftaNetCostMethodCode.NO);
                case NaftaNetCostMethod.NetCost:
                    return Result2<NaftaNetCostMethodCode>.FromSuccess(NaftaNetCostMethodCode.NC);

                default:
                    return Result2<NaftaNetCostMethodCode>.FromError(new InvalidOperationException("unhandled switch"));
            }
        }

        /// <summary>
        /// Ensure the parts of the request that are filled in here are present
        /// </summary>
        private void ValidateRequest(IShipmentEntity shipment, ProcessShipmentRequest request)
        {
            // The RequestedShipment returned here is used for the Recipient call, while the later
            // calls read it back through request.RequestedShipment.
            RequestedShipment requestedShipment = request.GetOrCreate(x => x.RequestedShipment);
            requestedShipment.GetOrCreate(x => x.Recipient);

            // These nodes are the ones PrepareProcessRequest and AddShipmentTaxId write into
            // directly.
            request.RequestedShipment.GetOrCreate(x => x.CustomsClearanceDetail);
            request.RequestedShipment.GetOrCreate(x => x.ShippingChargesPayment);
            request.RequestedShipment.ShippingChargesPayment.GetOrCreate(x => x.Payor);
            request.RequestedShipment.ShippingChargesPayment.Payor.GetOrCreate(x => x.ResponsibleParty);
        }

        /// <summary>
        /// Get the currency for the shipment
        /// </summary>
        protected string GetCurrencyCode(IShipmentEntity shipment)
        {
            return FedExEndpointUrl.GetCurrencyCode(shipment, () => settingsRepository.GetAccountForShipment(shipment));
        }
    }
}
