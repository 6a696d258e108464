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
        public void RecordShipment(MetricsSession telemetry, IShipmentEntity shipment)
        {
            WriteShipmentData(telemetry, shipment);
            WritePackagesData(telemetry, shipment);
        }

        /// <summary>
        /// Write the data for the shipment itself
        /// </summary>
        /// <param name="telemetry">The telemetry object to update.</param>
        /// <param name="shipment">The shipment entity that contains settings for the telemetry update</param>
        [NDependIgnoreLongMethod]
        private void WriteShipmentData(MetricsSession telemetry, IShipmentEntity shipment)
        {
            IFedExShipmentEntity fedEx = shipment.FedEx;
            telemetry.AddProperty("FedEx BrokerAccount", fedEx.BrokerAccount);
            telemetry.AddProperty("FedEx BrokerCity", fedEx.BrokerCity);
            telemetry.AddProperty("FedEx BrokerCompany", fedEx.BrokerCompany);
            telemetry.AddProperty("FedEx BrokerCountryCode", fedEx.BrokerCountryCode);
            telemetry.AddProperty("FedEx BrokerEmail", fedEx.BrokerEmail);
            telemetry.AddProperty("FedEx BrokerEnabled", fedEx.BrokerEnabled.ToString());
            telemetry.AddProperty("FedEx BrokerFirstName", fedEx.BrokerFirstName);
            telemetry.AddProperty("FedEx BrokerLastName", fedEx.BrokerLastName);
            telemetry.AddProperty("FedEx BrokerPhone", fedEx.BrokerPhone);
            telemetry.AddProperty("FedEx BrokerPhoneExtension", fedEx.BrokerPhoneExtension);
            telemetry.AddProperty("FedEx BrokerPostalCode", fedEx.BrokerPostalCode);
            telemetry.AddProperty("FedEx BrokerStateProvCode", fedEx.BrokerStateProvCode);
            telemetry.AddProperty("FedEx BrokerStreet1", fedEx.BrokerStreet1);
            telemetry.AddProperty("FedEx BrokerStreet2", fedEx.BrokerStreet2);
            telemetry.AddProperty("FedEx BrokerStreet3", fedEx.BrokerStreet3);
            telemetry.AddProperty("FedEx CodAccountNumber", fedEx.CodAccountNumber);
            telemetry.AddProperty("FedEx CodAddFreight", fedEx.CodAddFreight.ToString());
            telemetry.AddProperty("FedEx CodAmount", fedEx.CodAmount.ToString());
            telemetry.AddProperty("FedEx CodChargeBasis", EnumHelper.GetDescription((CodChargeBasisType) fedEx.CodChargeBasis));
            telemetry.AddProperty("FedEx CodCity", fedEx.CodCity);
            telemetry.AddProperty("FedEx CodCompany", fedEx.CodCompany);
            telemetry.AddProperty("FedEx CodCountryCode", fedEx.CodCountryCode);
            telemetry.AddProperty("FedEx CodEnabled", fedEx.CodEnabled.ToString());
            telemetry.AddProperty("FedEx CodFirstName", fedEx.CodFirstName);
            telemetry.AddProperty("FedEx CodLastName", fedEx.CodLastName);
            telemetry.AddProperty("FedEx CodOriginID", fedEx.CodOriginID.ToString());
            telemetry.AddProperty("FedEx CodPaymentType", EnumHelper.GetDescription((CodPaymentType2) fedEx.CodPaymentType));
            telemetry.AddProperty("FedEx CodPhone", fedEx.CodPhone);
            telemetry.AddProperty("FedEx CodPostalCode", fedEx.CodPostalCode);
            telemetry.AddProperty("FedEx CodStateProvCode", fedEx.CodStateProvCode);
            telemetry.AddProperty("FedEx CodStreet1", fedEx.CodStreet1);
            telemetry.AddProperty("FedEx CodStreet2", fedEx.CodStreet2);
            telemetry.AddProperty("FedEx CodStreet3", fedEx.CodStreet3);
            telemetry.AddProperty("FedEx CodTIN", fedEx.CodTIN);
            telemetry.AddProperty("FedEx CodTrackingFormID", fedEx.CodTrackingFormID);
            telemetry.AddProperty("FedEx CodTrackingNumber", fedEx.CodTrackingNumber);
            telemetry.AddProperty("FedEx CommercialInvoice", fedEx.CommercialInvoice.ToString());
            telemetry.AddProperty("FedEx CommercialInvoiceComments", fedEx.CommercialInvoiceComments);
            telemetry.AddProperty("FedEx CommercialInvoiceFileElectronically", fedEx.CommercialInvoiceFileElectronically.ToString());
            telemetry.AddProperty("FedEx CommercialInvoiceFreight", fedEx.CommercialInvoiceFreight.ToString());
            telemetry.AddProperty("FedEx CommercialInvoiceInsurance", fedEx.CommercialInvoiceInsurance.ToString());
            telemetry.AddProperty("FedEx CommercialInvoiceOther", fedEx.CommercialInvoiceOther.ToString());
            telemetry.AddProperty("FedEx CommercialInvoicePurpose", EnumHelper.GetDescription((FedExCommercialInvoicePurpose) fedEx.CommercialInvoicePurpose));
            telemetry.AddProperty("FedEx CommercialInvoiceReference", fedEx.CommercialInvoiceReference);
            telemetry.AddProperty("FedEx CommercialInvoiceTermsOfSale", EnumHelper.GetDescription((FedExTermsOfSale) fedEx.CommercialInvoiceTermsOfSale));
            telemetry.AddProperty("FedEx Currency", fedEx.Currency == null ? "" : EnumHelper.GetDescription((CurrencyType) fedEx.Currency.Value));
            telemetry.AddProperty("FedEx CustomsAdmissibilityPackaging", EnumHelper.GetDescription((CustomsAdmissibilityPackagingType) fedEx.CustomsAdmissibilityPackaging));
            telemetry.AddProperty("FedEx CustomsAESEEI", fedEx.CustomsAESEEI);
            telemetry.AddProperty("FedEx CustomsDocumentsDescription", fedEx.CustomsDocumentsDescription);
            telemetry.AddProperty("FedEx CustomsDocumentsOnly", fedEx.CustomsDocumentsOnly.ToString());
            telemetry.AddProperty("FedEx CustomsExportFilingOption", EnumHelper.GetDescription((ExportFilingOption) fedEx.CustomsExportFilingOption));
            telemetry.AddProperty("FedEx CustomsNaftaDeterminationCode", EnumHelper.GetDescription((NaftaDeterminationCode) fedEx.CustomsNaftaDeterminationCode));
            telemetry.AddProperty("FedEx CustomsNaftaEnabled", fedEx.CustomsNaftaEnabled.ToString());
            telemetry.AddProperty("FedEx CustomsNaftaNetCostMethod", EnumHelper.GetDescription((NaftaNetCostMethod) fedEx.CustomsNaftaNetCostMethod));
            telemetry.AddProperty("FedEx CustomsNaftaPreferenceType", EnumHelper.GetDescription((NaftaPreferenceType) fedEx.CustomsNaftaPreferenceType));
            telemetry.AddProperty("FedEx CustomsNaftaProducerId", fedEx.CustomsNaftaProducerId);
            telemetry.AddProperty("FedEx CustomsOptionsDesription", fedEx.CustomsOptionsDesription);
            telemetry.AddProperty("FedEx CustomsOptionsType", EnumHelper.GetDescription((CustomsOptionsType) fedEx.CustomsOptionsType));
            telemetry.AddProperty("FedEx CustomsRecipientIdentificationType", EnumHelper.GetDescription((RecipientIdentificationType) fedEx.CustomsRecipientIdentificationType));
            telemetry.AddProperty("FedEx CustomsRecipientIdentificationValue", fedEx.CustomsRecipientIdentificationValue);
            telemetry.AddProperty("FedEx CustomsRecipientTIN", fedEx.CustomsRecipientTIN);
            telemetry.AddProperty("FedEx DropoffType", EnumHelper.GetDescription((FedExDropoffTypeCode) fedEx.DropoffType));
            telemetry.AddProperty("FedEx EmailNotifyBroker", fedEx.EmailNotifyBroker == 0 ? "N" : "Y");
            telemetry.AddProperty("FedEx EmailNotifyMessage", fedEx.EmailNotifyMessage);
            telemetry.AddProperty("FedEx EmailNotifyOther", fedEx.EmailNotifyOther == 0 ? "N" : "Y");
            telemetry.AddProperty("FedEx EmailNotifyOtherAddress", fedEx.EmailNotifyOtherAddress);
            telemetry.AddProperty("FedEx EmailNotifyRecipient", fedEx.EmailNotifyRecipient == 0 ? "N" : "Y");
            telemetry.AddProperty("FedEx EmailNotifySender", fedEx.EmailNotifySender == 0 ? "N" : "Y");
            telemetry.AddProperty("FedEx FedExAccountID", fedEx.FedExAccountID.ToString());
            telemetry.AddProperty("FedEx FedExHoldAtLocationEnabled", fedEx.FedExHoldAtLocationEnabled.ToString());
            telemetry.AddProperty("FedEx FimsAirWaybill", fedEx.FimsAirWaybill);
            telemetry.AddProperty("FedEx FreightBookingNumber", fedEx.FreightBookingNumber);
            telemetry.AddProperty("FedEx FreightClass", EnumHelper.GetDescription(fedEx.FreightClass));
            telemetry.AddProperty("FedEx FreightCollectTerms", EnumHelper.GetDescription(fedEx.FreightCollectTerms));
            telemetry.AddProperty("FedEx FreightGuaranteeDate", fedEx.FreightGuaranteeDate.ToShortDateString());
            telemetry.AddProperty("FedEx FreightGuaranteeType", EnumHelper.GetDescription(fedEx.FreightGuaranteeType));
            telemetry.AddProperty("FedEx FreightInsideDelivery", fedEx.FreightInsideDelivery.ToString());
            telemetry.AddProperty("FedEx FreightInsidePickup", fedEx.FreightInsidePickup.ToString());
            telemetry.AddProperty("FedEx FreightLoadAndCount", fedEx.FreightLoadAndCount.ToString());
            telemetry.AddProperty("FedEx FreightRole", EnumHelper.GetDescription(fedEx.FreightRole));
            telemetry.AddProperty("FedEx FreightSpecialServices", EnumHelper.GetDescription((FedExFreightSpecialServicesType) fedEx.FreightSpecialServices));
            telemetry.AddProperty("FedEx FreightTotalHandlinUnits", fedEx.FreightTotalHandlinUnits.ToString());
            telemetry.AddProperty("FedEx HoldCity", fedEx.HoldCity);
            telemetry.AddProperty("FedEx HoldCompanyName", fedEx.HoldCompanyName);
            telemetry.AddProperty("FedEx HoldContactId", fedEx.HoldContactId);
            telemetry.AddProperty("FedEx HoldCountryCode", fedEx.HoldCountryCode);
            telemetry.AddProperty("FedEx HoldEmailAddress", fedEx.HoldEmailAddress);
            telemetry.AddProperty("FedEx HoldFaxNumber", fedEx.HoldFaxNumber);
            telemetry.AddProperty("FedEx HoldLocationId", fedEx.HoldLocationId);
            telemetry.AddProperty("FedEx HoldLocationType", fedEx.HoldLocationType.HasValue ? EnumHelper.GetDescription((FedExLocationType) fedEx.HoldLocationType.Value) : string.Empty);
            telemetry.AddProperty("FedEx HoldPagerNumber", fedEx.HoldPagerNumber);
            telemetry.AddProperty("FedEx HoldPersonName", fedEx.HoldPersonName);
            telemetry.AddProperty("FedEx HoldPhoneExtension", fedEx.HoldPhoneExtension);
            telemetry.AddProperty("FedEx HoldPhoneNumber", fedEx.HoldPhoneNumber);
            telemetry.AddProperty("FedEx HoldPostalCode", fedEx.HoldPostalCode);
            telemetry.AddProperty("FedEx HoldResidential", fedEx.HoldResidential?.ToString() ?? "RS");
            telemetry.AddProperty("FedEx HoldStateOrProvinceCode", fedEx.HoldStateOrProvinceCode);
            telemetry.AddProperty("FedEx HoldStreet1", fedEx.HoldStreet1);
            telemetry.AddProperty("FedEx HoldStreet2", fedEx.HoldStreet2);
            telemetry.AddProperty("FedEx HoldStreet3", fedEx.HoldStreet3);
            telemetry.AddProperty("FedEx HoldTitle", fedEx.HoldTitle);
            telemetry.AddProperty("FedEx HoldUrbanizationCode", fedEx.HoldUrbanizationCode);
            telemetry.AddProperty("FedEx HomeDeliveryDate", fedEx.HomeDeliveryDate.ToShortDateString());
            telemetry.AddProperty("FedEx HomeDeliveryInstructions", fedEx.HomeDeliveryInstructions);
            telemetry.AddProperty("FedEx HomeDeliveryPhone", fedEx.HomeDeliveryPhone);
            telemetry.AddProperty("FedEx HomeDeliveryType", EnumHelper.GetDescription((HomeDeliveryKind) fedEx.HomeDeliveryType));
            telemetry.AddProperty("FedEx ImporterAccount", fedEx.ImporterAccount);
            telemetry.AddProperty("FedEx ImporterCity", fedEx.ImporterCity);
            telemetry.AddProperty("FedEx ImporterCompany", fedEx.ImporterCompany);
            telemetry.AddProperty("FedEx ImporterCountryCode", fedEx.ImporterCountryCode);
            telemetry.AddProperty("FedEx ImporterFirstName", fedEx.ImporterFirstName);
            telemetry.AddProperty("FedEx ImporterLastName", fedEx.ImporterLastName);
            telemetry.AddProperty("FedEx ImporterOfRecord", fedEx.ImporterOfRecord.ToString());
            telemetry.AddProperty("FedEx ImporterPhone", fedEx.ImporterPhone);
            telemetry.AddProperty("FedEx ImporterPostalCode", fedEx.ImporterPostalCode);
            telemetry.AddProperty("FedEx ImporterStateProvCode", fedEx.ImporterStateProvCode);
            telemetry.AddProperty("FedEx ImporterStreet1", fedEx.ImporterStreet1);
            telemetry.AddProperty("FedEx ImporterStreet2", fedEx.ImporterStreet2);
            telemetry.AddProperty("FedEx ImporterStreet3", fedEx.ImporterStreet3);
            telemetry.AddProperty("FedEx ImporterTIN", fedEx.ImporterTIN);
            telemetry.AddProperty("FedEx InternationalTrafficInArmsService", fedEx.InternationalTrafficInArmsService?.ToString() ?? "false");
            telemetry.AddProperty("FedEx IntlExportDetailEntryNumber", fedEx.IntlExportDetailEntryNumber);
            telemetry.AddProperty("FedEx IntlExportDetailForeignTradeZoneCode", fedEx.IntlExportDetailForeignTradeZoneCode);
            telemetry.AddProperty("FedEx IntlExportDetailLicenseOrPermitExpirationDate", fedEx.IntlExportDetailLicenseOrPermitExpirationDate?.ToShortDateString() ?? string.Empty);
            telemetry.AddProperty("FedEx IntlExportDetailLicenseOrPermitNumber", fedEx.IntlExportDetailLicenseOrPermitNumber);
            telemetry.AddProperty("FedEx IntlExportDetailType", EnumHelper.GetDescription((InternationalExportDetailType) fedEx.IntlExportDetailType));
            telemetry.AddProperty("FedEx LinearUnitType", EnumHelper.GetDescription((FedExLinearUnitOfMeasure) fedEx.LinearUnitType));
            telemetry.AddProperty("FedEx MaskedData", fedEx.MaskedData.HasValue ? EnumHelper.GetDescription((FedExMaskedDataType) fedEx.MaskedData.Value) : string.Empty);
            telemetry.AddProperty("FedEx MasterFormID", fedEx.MasterFormID);
            telemetry.AddProperty("FedEx NonStandardContainer", "" + fedEx.NonStandardContainer);
            telemetry.AddProperty("FedEx OriginResidentialDetermination", EnumHelper.GetDescription((ResidentialDeterminationType) fedEx.OriginResidentialDetermination));
            telemetry.AddProperty("FedEx PackagingType", EnumHelper.GetDescription((FedExPackagingType) fedEx.PackagingType));
            telemetry.AddProperty("FedEx PayorDutiesAccount", fedEx.PayorDutiesAccount);
            telemetry.AddProperty("FedEx PayorDutiesCountryCode", fedEx.PayorDutiesCountryCode);
            telemetry.AddProperty("FedEx PayorDutiesName", fedEx.PayorDutiesName);
            telemetry.AddProperty("FedEx PayorDutiesType", EnumHelper.GetDescription((PayorDutiesType) fedEx.PayorDutiesType));
            telemetry.AddProperty("FedEx PayorTransportAccount", fedEx.PayorTransportAccount);
            telemetry.AddProperty("FedEx PayorTransportName", fedEx.PayorTransportName);
            telemetry.AddProperty("FedEx PayorTransportType", EnumHelper.GetDescription((PayorDutiesType) fedEx.PayorTransportType));
            telemetry.AddProperty("FedEx ReferenceCustomer", fedEx.ReferenceCustomer);
            telemetry.AddProperty("FedEx ReferenceFIMS", fedEx.ReferenceFIMS);
            telemetry.AddProperty("FedEx ReferenceInvoice", fedEx.ReferenceInvoice);
            telemetry.AddProperty("FedEx ReferencePO", fedEx.ReferencePO);
            telemetry.AddProperty("FedEx ReferenceShipmentIntegrity", fedEx.ReferenceShipmentIntegrity);
            telemetry.AddProperty("FedEx RequestedLabelFormat", EnumHelper.GetDescription((ThermalLanguage) fedEx.RequestedLabelFormat));
            telemetry.AddProperty("FedEx ReturnSaturdayPickup", fedEx.ReturnSaturdayPickup.ToString());
            telemetry.AddProperty("FedEx ReturnsClearance", fedEx.ReturnsClearance.ToString());
            telemetry.AddProperty("FedEx ReturnType", EnumHelper.GetDescription((FedExReturnType) fedEx.ReturnType));
            telemetry.AddProperty("FedEx RmaNumber", fedEx.RmaNumber);
            telemetry.AddProperty("FedEx RmaReason", fedEx.RmaReason);
            telemetry.AddProperty("FedEx SaturdayDelivery", fedEx.SaturdayDelivery.ToString());
            telemetry.AddProperty("FedEx Signature", EnumHelper.GetDescription((FedExSignatureOption) fedEx.Signature));
            telemetry.AddProperty("FedEx SmartPostConfirmation", fedEx.SmartPostConfirmation.ToString());
            telemetry.AddProperty("FedEx SmartPostCustomerManifest", fedEx.SmartPostCustomerManifest);
            telemetry.AddProperty("FedEx SmartPostEndorsement", EnumHelper.GetDescription((FedExSmartPostEndorsement) fedEx.SmartPostEndorsement));
            telemetry.AddProperty("FedEx SmartPostHubID", fedEx.SmartPostHubID);
            telemetry.AddProperty("FedEx SmartPostIndicia", EnumHelper.GetDescription((FedExSmartPostIndicia) fedEx.SmartPostIndicia));
            telemetry.AddProperty("FedEx SmartPostUspsApplicationId", fedEx.SmartPostUspsApplicationId);
            telemetry.AddProperty("FedEx ThirdPartyConsignee", fedEx.ThirdPartyConsignee.ToString());
            telemetry.AddProperty("FedEx TrafficInArmsLicenseNumber", fedEx.TrafficInArmsLicenseNumber);
            telemetry.AddProperty("FedEx WeightUnitType", EnumHelper.GetDescription((WeightUnitOfMeasure) fedEx.WeightUnitType));
            telemetry.AddProperty("FedEx DeclarationStatement", fedEx.DeclarationStatement.ToString());
        }

        /// <summary>
        /// Write the telemetry data for the packages
        /// </summary>
        /// <param name="telemetry">The telemetry object to update.</param>
        /// <param name="shipment">The shipment entity that contains settings for the telemetry update</param>
        private void WritePackagesData(MetricsSession telemetry, IShipmentEntity shipment)
        {
            int count = 0;

            foreach (IFedExPackageEntity fedExPackage in shipment.FedEx.Packages)
            {
                int i = ++count;
                telemetry.AddProperty($"FedEx Package {i}TIN", ((AlcoholRecipientType) fedExPackage.AlcoholRecipientType).ToString());
                telemetry.AddProperty($"FedEx Package {i}BatteryMaterial", EnumHelper.GetDescription(fedExPackage.BatteryMaterial));
                telemetry.AddProperty($"FedEx Package {i}BatteryPacking", EnumHelper.GetDescription(fedExPackage.BatteryPacking));
                telemetry.AddProperty($"FedEx Package {i}BatteryRegulatorySubtype", EnumHelper.GetDescription(fedExPackage.BatteryRegulatorySubtype));
                telemetry.AddProperty($"FedEx Package {i}ContainerType", fedExPackage.ContainerType);
                telemetry.AddProperty($"FedEx Package {i}ContainsAlcohol", fedExPackage.ContainsAlcohol.ToString());
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsAccessibilityType", EnumHelper.GetDescription((AccessibilityCode) fedExPackage.DangerousGoodsAccessibilityType));
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsCargoAircraftOnly", fedExPackage.DangerousGoodsCargoAircraftOnly.ToString());
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsEmergencyContactPhone", fedExPackage.DangerousGoodsEmergencyContactPhone);
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsEnabled", fedExPackage.DangerousGoodsEnabled.ToString());
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsOfferor", fedExPackage.DangerousGoodsOfferor);
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsPackagingCount", fedExPackage.DangerousGoodsPackagingCount.ToString());
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsType", EnumHelper.GetDescription((DangerousGoodsTypeCode) fedExPackage.DangerousGoodsType));
                telemetry.AddProperty($"FedEx Package {i}DeclaredValue", fedExPackage.DeclaredValue.ToString());
                telemetry.AddProperty($"FedEx Package {i}DimsAddWeight", fedExPackage.DimsAddWeight.ToString());
                telemetry.AddProperty($"FedEx Package {i}DimsWeight", fedExPackage.DimsWeight.ToString());
                telemetry.AddProperty($"FedEx Package {i}DimsHeight", fedExPackage.DimsHeight.ToString());
                telemetry.AddProperty($"FedEx Package {i}DimsLength", fedExPackage.DimsLength.ToString());
                telemetry.AddProperty($"FedEx Package {i}DimsWidth", fedExPackage.DimsWidth.ToString());
                telemetry.AddProperty($"FedEx Package {i}DryIceWeight", fedExPackage.DryIceWeight.ToString());
                telemetry.AddProperty($"FedEx Package {i}FreightPackaging", EnumHelper.GetDescription(fedExPackage.FreightPackaging));
                telemetry.AddProperty($"FedEx Package {i}FreightPieces", fedExPackage.FreightPieces.ToString());
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialClass", fedExPackage.HazardousMaterialClass);
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialNumber", fedExPackage.HazardousMaterialNumber);
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialPackingGroup", EnumHelper.GetDescription((PackingGroupCode) fedExPackage.HazardousMaterialPackingGroup));
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialProperName", fedExPackage.HazardousMaterialProperName);
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialQuanityUnits", EnumHelper.GetDescription((QuantityUnitsCode) fedExPackage.HazardousMaterialQuanityUnits));
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialQuantityValue", fedExPackage.HazardousMaterialQuantityValue.ToString());
                telemetry.AddProperty($"FedEx Package {i}HazardousMaterialTechnicalName", fedExPackage.HazardousMaterialTechnicalName);
                telemetry.AddProperty($"FedEx Package {i}Insurance", fedExPackage.Insurance.ToString());
                telemetry.AddProperty($"FedEx Package {i}InsurancePennyOne", fedExPackage.InsurancePennyOne.ToString());
                telemetry.AddProperty($"FedEx Package {i}InsuranceValue", fedExPackage.InsuranceValue.ToString());
                telemetry.AddProperty($"FedEx Package {i}NumberOfContainers", fedExPackage.NumberOfContainers.ToString());
                telemetry.AddProperty($"FedEx Package {i}PackingDetailsCargoAircraftOnly", fedExPackage.PackingDetailsCargoAircraftOnly.ToString());
                telemetry.AddProperty($"FedEx Package {i}PackingDetailsPackingInstructions", fedExPackage.PackingDetailsPackingInstructions);
                telemetry.AddProperty($"FedEx Package {i}DangerousGoodsAuthorization", fedExPackage.DangerousGoodsAuthorization);
                telemetry.AddProperty($"FedEx Package {i}PriorityAlert", fedExPackage.PriorityAlert.ToString());
                telemetry.AddProperty($"FedEx Package {i}PriorityAlertDetailContent", fedExPackage.PriorityAlertDetailContent);
                telemetry.AddProperty($"FedEx Package {i}PriorityAlertEnhancementType", EnumHelper.GetDescription((FedExPriorityAlertEnhancementType) fedExPackage.PriorityAlertEnhancementType));
                telemetry.AddProperty($"FedEx Package {i}SignatoryContactName", fedExPackage.SignatoryContactName);
                telemetry.AddProperty($"FedEx Package {i}SignatoryPlace", fedExPackage.SignatoryPlace);
                telemetry.AddProperty($"FedEx Package {i}SignatoryTitle", fedExPackage.SignatoryTitle);
                telemetry.AddProperty($"FedEx Package {i}SkidPieces", fedExPackage.SkidPieces.ToString());
                telemetry.AddProperty($"FedEx Package {i}TrackingNumber", fedExPackage.TrackingNumber);
                telemetry.AddProperty($"FedEx Package {i}Weight", fedExPackage.Weight.ToString());
            }
        }
    }
}
