/*
 * Records a FedEx shipment's settings as named text entries on an ITimerScope, and is registered
 * through ComponentRegistrationAttribute2 as the IShipmentTelemetry implementation for
 * ShipmentTypeCode.FedEx. RecordShipment is the one public entry point: it first writes the
 * shipment-level values read from shipment.FedEx, then walks shipment.FedEx.Packages and writes
 * one numbered block of entries per package. Each value is turned into text before it is recorded.
 * Stored enum codes are cast to their enum types and passed through
 * EnumDescriptions.GetDescription, while flags, numbers and dates are formatted with ToString. The
 * class has no fields, so the output depends only on the two arguments.
 */
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.FedEx;
using AlcoholRecipientType = RenvaTia.Shipping.Carriers.FedEx.WebServices.OpenShip.AlcoholRecipientType;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Telemetry provider for FedEx realted telemetary data shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.FedEx)]
    public class FedExTelemetry : IShipmentTelemetry
    {
        /// <summary>
        /// Adds data to the telemetry object base on the specified shipment settings
        /// </summary>
        /// <param name="telemetry">The telemetry object to update.</param>
        /// <param name="shipment">The shipment entity that contains settings for the telemetry update</param>
        public void RecordShipment(ITimerScope telemetry, IShipmentEntity shipment)
        {
            // Shipment-level entries are written before package entries. Neither helper keeps any
            // state, so this order only sets the sequence of RecordText calls on the scope.
            WriteShipmentData(telemetry, shipment);
            // Runs even when the shipment has no packages, and in that case records nothing more.
            WritePackagesData(telemetry, shipment);
        }

        /// <summary>
        /// Write the data for the shipment itself
        /// </summary>
        /// <param name="telemetry">The telemetry object to update.</param>
        /// <param name="shipment">The shipment entity that contains settings for the telemetry update</param>
        [NDependIgnoreLongMethod]
        private void WriteShipmentData(ITimerScope telemetry, IShipmentEntity shipment)
        {
            // Every value below is read from this one FedEx entity. A shipment whose FedEx
            // property is null therefore fails at the first property access with a
            // NullReferenceException, before any entry is recorded.
            IFedExShipmentEntity fedEx = shipment.FedEx;
            // The string literal is the only key a reader of the telemetry sees, so renaming an
            // entity property leaves its key unchanged unless the literal is edited too. String
            // properties like this one are passed through exactly as stored, null included.
            telemetry.RecordText("FedEx BrokerAccount", fedEx.BrokerAccount);
            telemetry.RecordText("FedEx BrokerCity", fedEx.BrokerCity);
            telemetry.RecordText("FedEx BrokerCompany", fedEx.BrokerCompany);
            telemetry.RecordText("FedEx BrokerCountryCode", fedEx.BrokerCountryCode);
            telemetry.RecordText("FedEx BrokerEmail", fedEx.BrokerEmail);
            // Booleans are recorded as "True" or "False" from bool.ToString, which does not vary
            // by culture.
            telemetry.RecordText("FedEx BrokerEnabled", fedEx.BrokerEnabled.ToString());
            telemetry.RecordText("FedEx BrokerFirstName", fedEx.BrokerFirstName);
            telemetry.RecordText("FedEx BrokerLastName", fedEx.BrokerLastName);
            telemetry.RecordText("FedEx BrokerPhone", fedEx.BrokerPhone);
            telemetry.RecordText("FedEx BrokerPhoneExtension", fedEx.BrokerPhoneExtension);
            telemetry.RecordText("FedEx BrokerPostalCode", fedEx.BrokerPostalCode);
            telemetry.RecordText("FedEx BrokerStateProvCode", fedEx.BrokerStateProvCode);
            telemetry.RecordText("FedEx BrokerStreet1", fedEx.BrokerStreet1);
            telemetry.RecordText("FedEx BrokerStreet2", fedEx.BrokerStreet2);
            telemetry.RecordText("FedEx BrokerStreet3", fedEx.BrokerStreet3);
            telemetry.RecordText("FedEx CodAccountNumber", fedEx.CodAccountNumber);
            telemetry.RecordText("FedEx CodAddFreight", fedEx.CodAddFreight.ToString());
            // Parameterless ToString on a numeric value formats with the current thread culture,
            // so an amount of 12.5 can be recorded as "12.5" or "12,5" depending on the regional
            // settings of the machine running the code.
            telemetry.RecordText("FedEx CodAmount", fedEx.CodAmount.ToString());
            // The entity holds this setting as a raw code. Casting it to FedExCodChargeBasis lets
            // EnumDescriptions.GetDescription produce the text for that enum value, and most
            // enum-backed settings below follow the same cast-then-describe pattern with their own
            // enum type.
            telemetry.RecordText("FedEx CodChargeBasis", EnumDescriptions.GetDescription((FedExCodChargeBasis) fedEx.CodChargeBasis));
            telemetry.RecordText("FedEx CodCity", fedEx.CodCity);
            telemetry.RecordText("FedEx CodCompany", fedEx.CodCompany);
            telemetry.RecordText("FedEx CodCountryCode", fedEx.CodCountryCode);
            telemetry.RecordText("FedEx CodEnabled", fedEx.CodEnabled.ToString());
            telemetry.RecordText("FedEx CodFirstName", fedEx.CodFirstName);
            telemetry.RecordText("FedEx CodLastName", fedEx.CodLastName);
            telemetry.RecordText("FedEx CodOriginID", fedEx.CodOriginID.ToString());
            telemetry.RecordText("FedEx CodPaymentType", EnumDescriptions.GetDescription((FedExCodPaymentType) fedEx.CodPaymentType));
            telemetry.RecordText("FedEx CodPhone", fedEx.CodPhone);
            telemetry.RecordText("FedEx CodPostalCode", fedEx.CodPostalCode);
            telemetry.RecordText("FedEx CodStateProvCode", fedEx.CodStateProvCode);
            telemetry.RecordText("FedEx CodStreet1", fedEx.CodStreet1);
            telemetry.RecordText("FedEx CodStreet2", fedEx.CodStreet2);
            telemetry.RecordText("FedEx CodStreet3", fedEx.CodStreet3);
            telemetry.RecordText("FedEx CodTIN", fedEx.CodTIN);
            telemetry.RecordText("FedEx CodTrackingFormID", fedEx.CodTrackingFormID);
            telemetry.RecordText("FedEx CodTrackingNumber", fedEx.CodTrackingNumber);
            telemetry.RecordText("FedEx CommercialInvoice", fedEx.CommercialInvoice.ToString());
            telemetry.RecordText("FedEx CommercialInvoiceComments", fedEx.CommercialInvoiceComments);
            telemetry.RecordText("FedEx CommercialInvoiceFileElectronically", fedEx.CommercialInvoiceFileElectronically.ToString());
            telemetry.RecordText("FedEx CommercialInvoiceFreight", fedEx.CommercialInvoiceFreight.ToString());
            telemetry.RecordText("FedEx CommercialInvoiceInsurance", fedEx.CommercialInvoiceInsurance.ToString());
            telemetry.RecordText("FedEx CommercialInvoiceOther", fedEx.CommercialInvoiceOther.ToString());
            telemetry.RecordText("FedEx CommercialInvoicePurpose", EnumDescriptions.GetDescription((FedExCommcialInvoicePurpose) fedEx.CommercialInvoicePurpose));
            telemetry.RecordText("FedEx CommercialInvoiceReference", fedEx.CommercialInvoiceReference);
            telemetry.RecordText("FedEx CommercialInvoiceTermsOfSale", EnumDescriptions.GetDescription((FedExCommercialInvoiceTermsOfSale) fedEx.CommercialInvoiceTermsOfSale));
            // Currency is nullable. When it has no value an empty string is recorded; otherwise
            // Value is cast to CurrencyType and described. A missing currency and a currency whose
            // description is empty therefore look the same in telemetry.
            telemetry.RecordText("FedEx Currency", fedEx.Currency == null ? "" : EnumDescriptions.GetDescription((CurrencyType) fedEx.Currency.Value));
            telemetry.RecordText("FedEx CustomsAdmissibilityPackaging", EnumDescriptions.GetDescription((FedExCustomsAdmissibilityPackagingType) fedEx.CustomsAdmissibilityPackaging));
            telemetry.RecordText("FedEx CustomsAESEEI", fedEx.CustomsAESEEI);
            telemetry.RecordText("FedEx CustomsDocumentsDescription", fedEx.CustomsDocumentsDescription);
            telemetry.RecordText("FedEx CustomsDocumentsOnly", fedEx.CustomsDocumentsOnly.ToString());
            telemetry.RecordText("FedEx CustomsExportFilingOption", EnumDescriptions.GetDescription((FedExCustomsExportFilingOption) fedEx.CustomsExportFilingOption));
            telemetry.RecordText("FedEx CustomsNaftaDeterminationCode", EnumDescriptions.GetDescription((FedExCustomsNaftaDeterminationType) fedEx.CustomsNaftaDeterminationCode));
            telemetry.RecordText("FedEx CustomsNaftaEnabled", fedEx.CustomsNaftaEnabled.ToString());
            telemetry.RecordText("FedEx CustomsNaftaNetCostMethod", EnumDescriptions.GetDescription((FedExCustomsNaftaNetCostMethod) fedEx.CustomsNaftaNetCostMethod));
            telemetry.RecordText("FedEx CustomsNaftaPreferenceType", EnumDescriptions.GetDescription((FedExCustomsNaftaPreferenceType) fedEx.CustomsNaftaPreferenceType));
            telemetry.RecordText("FedEx CustomsNaftaProducerId", fedEx.CustomsNaftaProducerId);
            telemetry.RecordText("FedEx CustomsOptionsDesription", fedEx.CustomsOptionsDesription);
            telemetry.RecordText("FedEx CustomsOptionsType", EnumDescriptions.GetDescription((CustomsOptionsType) fedEx.CustomsOptionsType));
            telemetry.RecordText("FedEx CustomsRecipientIdentificationType", EnumDescriptions.GetDescription((FedExCustomsRecipientIdentificationType) fedEx.CustomsRecipientIdentificationType));
            telemetry.RecordText("FedEx CustomsRecipientIdentificationValue", fedEx.CustomsRecipientIdentificationValue);
            telemetry.RecordText("FedEx CustomsRecipientTIN", fedEx.CustomsRecipientTIN);
            telemetry.RecordText("FedEx DropoffType", EnumDescriptions.GetDescription((FedExDropoffType) fedEx.DropoffType));
            // Comparing with zero turns this numeric flag into "N" for 0 and "Y" for any other
            // value, so 1 and 2 both record as "Y". The other EmailNotify flags below use the same
            // mapping.
            telemetry.RecordText("FedEx EmailNotifyBroker", fedEx.EmailNotifyBroker == 0 ? "N" : "Y");
            telemetry.RecordText("FedEx EmailNotifyMessage", fedEx.EmailNotifyMessage);
            telemetry.RecordText("FedEx EmailNotifyOther", fedEx.EmailNotifyOther == 0 ? "N" : "Y");
            telemetry.RecordText("FedEx EmailNotifyOtherAddress", fedEx.EmailNotifyOtherAddress);
            telemetry.RecordText("FedEx EmailNotifyRecipient", fedEx.EmailNotifyRecipient == 0 ? "N" : "Y");
            telemetry.RecordText("FedEx EmailNotifySender", fedEx.EmailNotifySender == 0 ? "N" : "Y");
            telemetry.RecordText("FedEx FedExAccountID", fedEx.FedExAccountID.ToString());
            telemetry.RecordText("FedEx FedExHoldAtLocationEnabled", fedEx.FedExHoldAtLocationEnabled.ToString());
            telemetry.RecordText("FedEx FimsAirWaybill", fedEx.FimsAirWaybill);
            telemetry.RecordText("FedEx FreightBookingNumber", fedEx.FreightBookingNumber);
            // Unlike the cast codes above, FreightClass and the other freight settings here are
            // handed to GetDescription with no cast, because their properties already carry a type
            // the helper accepts.
            telemetry.RecordText("FedEx FreightClass", EnumDescriptions.GetDescription(fedEx.FreightClass));
            telemetry.RecordText("FedEx FreightCollectTerms", EnumDescriptions.GetDescription(fedEx.FreightCollectTerms));
            // ToShortDateString uses the current culture's short date pattern, so the same date is
            // recorded in different formats on machines with different regional settings. This
            // date is read directly, while the license expiration date further down is nullable
            // and guarded.
            telemetry.RecordText("FedEx FreightGuaranteeDate", fedEx.FreightGuaranteeDate.ToShortDateString());
            telemetry.RecordText("FedEx FreightGuaranteeType", EnumDescriptions.GetDescription(fedEx.FreightGuaranteeType));
            telemetry.RecordText("FedEx FreightInsideDelivery", fedEx.FreightInsideDelivery.ToString());
            telemetry.RecordText("FedEx FreightInsidePickup", fedEx.FreightInsidePickup.ToString());
            telemetry.RecordText("FedEx FreightLoadAndCount", fedEx.FreightLoadAndCount.ToString());
            telemetry.RecordText("FedEx FreightRole", EnumDescriptions.GetDescription(fedEx.FreightRole));
            telemetry.RecordText("FedEx FreightSpecialServices", EnumDescriptions.GetDescription((FedExFreightSpecialServicesType) fedEx.FreightSpecialServices));
            telemetry.RecordText("FedEx FreightTotalHandlinUnits", fedEx.FreightTotalHandlinUnits.ToString());
            telemetry.RecordText("FedEx HoldCity", fedEx.HoldCity);
            telemetry.RecordText("FedEx HoldCompanyName", fedEx.HoldCompanyName);
            telemetry.RecordText("FedEx HoldContactId", fedEx.HoldContactId);
            telemetry.RecordText("FedEx HoldCountryCode", fedEx.HoldCountryCode);
            telemetry.RecordText("FedEx HoldEmailAddress", fedEx.HoldEmailAddress);
            telemetry.RecordText("FedEx HoldFaxNumber", fedEx.HoldFaxNumber);
            telemetry.RecordText("FedEx HoldLocationId", fedEx.HoldLocationId);
            // HoldLocationType is nullable. It is cast to FedExLocationType and described only
            // when it has a value; otherwise an empty string is recorded.
            telemetry.RecordText("FedEx HoldLocationType", fedEx.HoldLocationType.HasValue ? EnumDescriptions.GetDescription((FedExLocationType) fedEx.HoldLocationType.Value) : string.Empty);
            telemetry.RecordText("FedEx HoldPagerNumber", fedEx.HoldPagerNumber);
            telemetry.RecordText("FedEx HoldPersonName", fedEx.HoldPersonName);
            telemetry.RecordText("FedEx HoldPhoneExtension", fedEx.HoldPhoneExtension);
            telemetry.RecordText("FedEx HoldPhoneNumber", fedEx.HoldPhoneNumber);
            telemetry.RecordText("FedEx HoldPostalCode", fedEx.HoldPostalCode);
            // The null-conditional call returns null when HoldResidential has no value, and the
            // coalesce then records the fixed fallback text instead of an empty entry.
            telemetry.RecordText("FedEx HoldResidential", fedEx.HoldResidential?.ToString() ?? "RS");
            telemetry.RecordText("FedEx HoldStateOrProvinceCode", fedEx.HoldStateOrProvinceCode);
            telemetry.RecordText("FedEx HoldStreet1", fedEx.HoldStreet1);
            telemetry.RecordText("FedEx HoldStreet2", fedEx.HoldStreet2);
            telemetry.RecordText("FedEx HoldStreet3", fedEx.HoldStreet3);
            telemetry.RecordText("FedEx HoldTitle", fedEx.HoldTitle);
            telemetry.RecordText("FedEx HoldUrbanizationCode", fedEx.HoldUrbanizationCode);
            telemetry.RecordText("FedEx HomeDeliveryDate", fedEx.HomeDeliveryDate.ToShortDateString());
            telemetry.RecordText("FedEx HomeDeliveryInstructions", fedEx.HomeDeliveryInstructions);
            telemetry.RecordText("FedEx HomeDeliveryPhone", fedEx.HomeDeliveryPhone);
            telemetry.RecordText("FedEx HomeDeliveryType", EnumDescriptions.GetDescription((FedExHomeDeliveryType) fedEx.HomeDeliveryType));
            telemetry.RecordText("FedEx ImporterAccount", fedEx.ImporterAccount);
            telemetry.RecordText("FedEx ImporterCity", fedEx.ImporterCity);
            telemetry.RecordText("FedEx ImporterCompany", fedEx.ImporterCompany);
            telemetry.RecordText("FedEx ImporterCountryCode", fedEx.ImporterCountryCode);
            telemetry.RecordText("FedEx ImporterFirstName", fedEx.ImporterFirstName);
            telemetry.RecordText("FedEx ImporterLastName", fedEx.ImporterLastName);
            telemetry.RecordText("FedEx ImporterOfRecord", fedEx.ImporterOfRecord.ToString());
            telemetry.RecordText("FedEx ImporterPhone", fedEx.ImporterPhone);
            telemetry.RecordText("FedEx ImporterPostalCode", fedEx.ImporterPostalCode);
            telemetry.RecordText("FedEx ImporterStateProvCode", fedEx.ImporterStateProvCode);
            telemetry.RecordText("FedEx ImporterStreet1", fedEx.ImporterStreet1);
            telemetry.RecordText("FedEx ImporterStreet2", fedEx.ImporterStreet2);
            telemetry.RecordText("FedEx ImporterStreet3", fedEx.ImporterStreet3);
            telemetry.RecordText("FedEx ImporterTIN", fedEx.ImporterTIN);
            // When this value is missing, the null-conditional call yields null and the literal
            // "false" is recorded in place of any ToString output.
            telemetry.RecordText("FedEx InternationalTrafficInArmsService", fedEx.InternationalTrafficInArmsService?.ToString() ?? "false");
            telemetry.RecordText("FedEx IntlExportDetailEntryNumber", fedEx.IntlExportDetailEntryNumber);
            telemetry.RecordText("FedEx IntlExportDetailForeignTradeZoneCode", fedEx.IntlExportDetailForeignTradeZoneCode);
            // The license expiration date is nullable. The ?. operator skips ToShortDateString
            // when the date is null, and the coalesce records an empty string instead.
            telemetry.RecordText("FedEx IntlExportDetailLicenseOrPermitExpirationDate", fedEx.IntlExportDetailLicenseOrPermitExpirationDate?.ToShortDateString() ?? string.Empty);
            telemetry.RecordText("FedEx IntlExportDetailLicenseOrPermitNumber", fedEx.IntlExportDetailLicenseOrPermitNumber);
            telemetry.RecordText("FedEx IntlExportDetailType", EnumDescriptions.GetDescription((FedExIntlExportDetailType) fedEx.IntlExportDetailType));
            telemetry.RecordText("FedEx LinearUnitType", EnumDescriptions.GetDescription((FedExLinearUnitType) fedEx.LinearUnitType));
            // MaskedData follows the nullable enum pattern: it is described through
            // FedExMaskedDataType when set and recorded as an empty string when not.
            telemetry.RecordText("FedEx MaskedData", fedEx.MaskedData.HasValue ? EnumDescriptions.GetDescription((FedExMaskedDataType) fedEx.MaskedData.Value) : string.Empty);
            telemetry.RecordText("FedEx MasterFormID", fedEx.MasterFormID);
            // Concatenating with an empty string converts the value to text just as ToString
            // would. If the value is null, it yields an empty string instead of throwing.
            telemetry.RecordText("FedEx NonStandardContainer", "" + fedEx.NonStandardContainer);
            telemetry.RecordText("FedEx OriginResidentialDetermination", EnumDescriptions.GetDescription((FedExOriginResidentialDetermination) fedEx.OriginResidentialDetermination));
            telemetry.RecordText("FedEx PackagingType", EnumDescriptions.GetDescription((FedExPackagingType) fedEx.PackagingType));
            telemetry.RecordText("FedEx PayorDutiesAccount", fedEx.PayorDutiesAccount);
            telemetry.RecordText("FedEx PayorDutiesCountryCode", fedEx.PayorDutiesCountryCode);
            telemetry.RecordText("FedEx PayorDutiesName", fedEx.PayorDutiesName);
            telemetry.RecordText("FedEx PayorDutiesType", EnumDescriptions.GetDescription((FedExPayorType) fedEx.PayorDutiesType));
            telemetry.RecordText("FedEx PayorTransportAccount", fedEx.PayorTransportAccount);
            telemetry.RecordText("FedEx PayorTransportName", fedEx.PayorTransportName);
            telemetry.RecordText("FedEx PayorTransportType", EnumDescriptions.GetDescription((FedExPayorType) fedEx.PayorTransportType));
            telemetry.RecordText("FedEx ReferenceCustomer", fedEx.ReferenceCustomer);
            telemetry.RecordText("FedEx ReferenceFIMS", fedEx.ReferenceFIMS);
            telemetry.RecordText("FedEx ReferenceInvoice", fedEx.ReferenceInvoice);
            telemetry.RecordText("FedEx ReferencePO", fedEx.ReferencePO);
            telemetry.RecordText("FedEx ReferenceShipmentIntegrity", fedEx.ReferenceShipmentIntegrity);
            // The label format code is cast to ThermalLanguage, a printer enum rather than a FedEx
            // one, before it is described.
            telemetry.RecordText("FedEx RequestedLabelFormat", EnumDescriptions.GetDescription((ThermalLanguage) fedEx.RequestedLabelFormat));
            telemetry.RecordText("FedEx ReturnSaturdayPickup", fedEx.ReturnSaturdayPickup.ToString());
            telemetry.RecordText("FedEx ReturnsClearance", fedEx.ReturnsClearance.ToString());
            telemetry.RecordText("FedEx ReturnType", EnumDescriptions.GetDescription((FedExReturnType) fedEx.ReturnType));
            telemetry.RecordText("FedEx RmaNumber", fedEx.RmaNumber);
            telemetry.RecordText("FedEx RmaReason", fedEx.RmaReason);
            telemetry.RecordText("FedEx SaturdayDelivery", fedEx.SaturdayDelivery.ToString());
            telemetry.RecordText("FedEx Signature", EnumDescriptions.GetDescription((FedExSignatureOption) fedEx.Signature));
            telemetry.RecordText("FedEx SmartPostConfirmation", fedEx.SmartPostConfirmation.ToString());
            telemetry.RecordText("FedEx SmartPostCustomerManifest", fedEx.SmartPostCustomerManifest);
            telemetry.RecordText("FedEx SmartPostEndorsement", EnumDescriptions.GetDescription((FedExSmartPostEndorsement) fedEx.SmartPostEndorsement));
            telemetry.RecordText("FedEx SmartPostHubID", fedEx.SmartPostHubID);
            telemetry.RecordText("FedEx SmartPostIndicia", EnumDescriptions.GetDescription((FedExSmartPostIndicia) fedEx.SmartPostIndicia));
            telemetry.RecordText("FedEx SmartPostUspsApplicationId", fedEx.SmartPostUspsApplicationId);
            telemetry.RecordText("FedEx ThirdPartyConsignee", fedEx.ThirdPartyConsignee.ToString());
            telemetry.RecordText("FedEx TrafficInArmsLicenseNumber", fedEx.TrafficInArmsLicenseNumber);
            telemetry.RecordText("FedEx WeightUnitType", EnumDescriptions.GetDescription((WeightUnitOfMeasure) fedEx.WeightUnitType));
            // This is the last shipment-level entry. After it is recorded, control returns to
            // RecordShipment, which moves on to the per-package entries.
            telemetry.RecordText("FedEx DeclarationStatement", fedEx.DeclarationStatement.ToString());
        }

        /// <summary>
        /// Write the telemetry data for the packages
        /// </summary>
        /// <param name="telemetry">The telemetry object to update.</param>
        /// <param name="shipment">The shipment entity that contains settings for the telemetry update</param>
        private void WritePackagesData(ITimerScope telemetry, IShipmentEntity shipment)
        {
            // count numbers the packages in enumeration order starting at 1. The number sits
            // directly before the field name with no separator, so the third package's weight is
            // recorded under "FedEx Package 3Weight".
            int count = 0;

            // Iterates the packages of the same FedEx entity that WriteShipmentData read. An empty
            // collection records no package entries, and a null collection throws when foreach
            // asks it for an enumerator.
            foreach (IFedExPackageEntity fedExPackage in shipment.FedEx.Packages)
            {
                // Pre-incrementing gives 1 for the first package and 2 for the second. i holds
                // that number for every key written in this block.
                int i = ++count;
                // The stored code is cast to the web-service AlcoholRecipientType and recorded as
                // the enum member name from ToString, not as a description from EnumDescriptions.
                // A code with no matching member is therefore recorded as its number.
                telemetry.RecordText($"FedEx Package {i}TIN", ((AlcoholRecipientType) fedExPackage.AlcoholRecipientType).ToString());
                // The battery settings are passed to GetDescription without a cast, in the same
                // way as the freight settings on the shipment.
                telemetry.RecordText($"FedEx Package {i}BatteryMaterial", EnumDescriptions.GetDescription(fedExPackage.BatteryMaterial));
                telemetry.RecordText($"FedEx Package {i}BatteryPacking", EnumDescriptions.GetDescription(fedExPackage.BatteryPacking));
                telemetry.RecordText($"FedEx Package {i}BatteryRegulatorySubtype", EnumDescriptions.GetDescription(fedExPackage.BatteryRegulatorySubtype));
                // ContainerType is recorded as the stored string, with no enum lookup.
                telemetry.RecordText($"FedEx Package {i}ContainerType", fedExPackage.ContainerType);
                telemetry.RecordText($"FedEx Package {i}ContainsAlcohol", fedExPackage.ContainsAlcohol.ToString());
                // The stored code is cast to AccessibilityCode before being described. The
                // dangerous goods type and packing group below are cast the same way to
                // DangerousGoodsTypeCode and PackingGroupCode.
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsAccessibilityType", EnumDescriptions.GetDescription((AccessibilityCode) fedExPackage.DangerousGoodsAccessibilityType));
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsCargoAircraftOnly", fedExPackage.DangerousGoodsCargoAircraftOnly.ToString());
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsEmergencyContactPhone", fedExPackage.DangerousGoodsEmergencyContactPhone);
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsEnabled", fedExPackage.DangerousGoodsEnabled.ToString());
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsOfferor", fedExPackage.DangerousGoodsOfferor);
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsPackagingCount", fedExPackage.DangerousGoodsPackagingCount.ToString());
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsType", EnumDescriptions.GetDescription((DangerousGoodsTypeCode) fedExPackage.DangerousGoodsType));
                // DeclaredValue and the dimension, dry ice and weight values below use
                // parameterless ToString, so, like the numeric shipment values, they follow the
                // current culture's number format.
                telemetry.RecordText($"FedEx Package {i}DeclaredValue", fedExPackage.DeclaredValue.ToString());
                telemetry.RecordText($"FedEx Package {i}DimsAddWeight", fedExPackage.DimsAddWeight.ToString());
                telemetry.RecordText($"FedEx Package {i}DimsWeight", fedExPackage.DimsWeight.ToString());
                telemetry.RecordText($"FedEx Package {i}DimsHeight", fedExPackage.DimsHeight.ToString());
                telemetry.RecordText($"FedEx Package {i}DimsLength", fedExPackage.DimsLength.ToString());
                telemetry.RecordText($"FedEx Package {i}DimsWidth", fedExPackage.DimsWidth.ToString());
                telemetry.RecordText($"FedEx Package {i}DryIceWeight", fedExPackage.DryIceWeight.ToString());
                telemetry.RecordText($"FedEx Package {i}FreightPackaging", EnumDescriptions.GetDescription(fedExPackage.FreightPackaging));
                telemetry.RecordText($"FedEx Package {i}FreightPieces", fedExPackage.FreightPieces.ToString());
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialClass", fedExPackage.HazardousMaterialClass);
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialNumber", fedExPackage.HazardousMaterialNumber);
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialPackingGroup", EnumDescriptions.GetDescription((PackingGroupCode) fedExPackage.HazardousMaterialPackingGroup));
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialProperName", fedExPackage.HazardousMaterialProperName);
                // The units code is cast to FedExHazmatUnit and described, while the quantity on
                // the next line is formatted separately with ToString. A maintainer combining the
                // two must read both entries.
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialQuanityUnits", EnumDescriptions.GetDescription((FedExHazmatUnit) fedExPackage.HazardousMaterialQuanityUnits));
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialQuantityValue", fedExPackage.HazardousMaterialQuantityValue.ToString());
                telemetry.RecordText($"FedEx Package {i}HazardousMaterialTechnicalName", fedExPackage.HazardousMaterialTechnicalName);
                telemetry.RecordText($"FedEx Package {i}Insurance", fedExPackage.Insurance.ToString());
                telemetry.RecordText($"FedEx Package {i}InsurancePennyOne", fedExPackage.InsurancePennyOne.ToString());
                telemetry.RecordText($"FedEx Package {i}InsuranceValue", fedExPackage.InsuranceValue.ToString());
                telemetry.RecordText($"FedEx Package {i}NumberOfContainers", fedExPackage.NumberOfContainers.ToString());
                telemetry.RecordText($"FedEx Package {i}PackingDetailsCargoAircraftOnly", fedExPackage.PackingDetailsCargoAircraftOnly.ToString());
                telemetry.RecordText($"FedEx Package {i}PackingDetailsPackingInstructions", fedExPackage.PackingDetailsPackingInstructions);
                telemetry.RecordText($"FedEx Package {i}DangerousGoodsAuthorization", fedExPackage.DangerousGoodsAuthorization);
                telemetry.RecordText($"FedEx Package {i}PriorityAlert", fedExPackage.PriorityAlert.ToString());
                telemetry.RecordText($"FedEx Package {i}PriorityAlertDetailContent", fedExPackage.PriorityAlertDetailContent);
                // The enhancement type is cast to FedExPriorityAlertType and described, while
                // PriorityAlert itself is recorded two lines up through ToString.
                telemetry.RecordText($"FedEx Package {i}PriorityAlertEnhancementType", EnumDescriptions.GetDescription((FedExPriorityAlertType) fedExPackage.PriorityAlertEnhancementType));
                telemetry.RecordText($"FedEx Package {i}SignatoryContactName", fedExPackage.SignatoryContactName);
                telemetry.RecordText($"FedEx Package {i}SignatoryPlace", fedExPackage.SignatoryPlace);
                telemetry.RecordText($"FedEx Package {i}SignatoryTitle", fedExPackage.SignatoryTitle);
                telemetry.RecordText($"FedEx Package {i}SkidPieces", fedExPackage.SkidPieces.ToString());
                telemetry.RecordText($"FedEx Package {i}TrackingNumber", fedExPackage.TrackingNumber);
                // Each package writes this same set of fields under its own number. Two packages
                // therefore produce two full sets, for example "FedEx Package 1Weight" and "FedEx
                // Package 2Weight".
                telemetry.RecordText($"FedEx Package {i}Weight", fedExPackage.Weight.ToString());
            }
        }
    }
}
