using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExShipmentEntity : IFedExShipmentEntity
	{
		internal protected ReadOnlyFedExShipmentEntity(IFedExShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			FedExAccountID = source.FedExAccountID;
			MasterFormID = source.MasterFormID;
			Service = source.Service;
			Signature = source.Signature;
			PackagingType = source.PackagingType;
			NonStandardContainer = source.NonStandardContainer;
			ReferenceCustomer = source.ReferenceCustomer;
			ReferenceInvoice = source.ReferenceInvoice;
			ReferencePO = source.ReferencePO;
			ReferenceShipmentIntegrity = source.ReferenceShipmentIntegrity;
			PayorTransportType = source.PayorTransportType;
			PayorTransportName = source.PayorTransportName;
			PayorTransportAccount = source.PayorTransportAccount;
			PayorDutiesType = source.PayorDutiesType;
			PayorDutiesAccount = source.PayorDutiesAccount;
			PayorDutiesName = source.PayorDutiesName;
			PayorDutiesCountryCode = source.PayorDutiesCountryCode;
			SaturdayDelivery = source.SaturdayDelivery;
			HomeDeliveryType = source.HomeDeliveryType;
			HomeDeliveryInstructions = source.HomeDeliveryInstructions;
			HomeDeliveryDate = source.HomeDeliveryDate;
			HomeDeliveryPhone = source.HomeDeliveryPhone;
			FreightInsidePickup = source.FreightInsidePickup;
			FreightInsideDelivery = source.FreightInsideDelivery;
			FreightBookingNumber = source.FreightBookingNumber;
			FreightLoadAndCount = source.FreightLoadAndCount;
			EmailNotifyBroker = source.EmailNotifyBroker;
			EmailNotifySender = source.EmailNotifySender;
			EmailNotifyRecipient = source.EmailNotifyRecipient;
			EmailNotifyOther = source.EmailNotifyOther;
			EmailNotifyOtherAddress = source.EmailNotifyOtherAddress;
			EmailNotifyMessage = source.EmailNotifyMessage;
			CodEnabled = source.CodEnabled;
			CodAmount = source.CodAmount;
			CodPaymentType = source.CodPaymentType;
			CodAddFreight = source.CodAddFreight;
			CodOriginID = source.CodOriginID;
			CodFirstName = source.CodFirstName;
			CodLastName = source.CodLastName;
			CodCompany = source.CodCompany;
			CodStreet1 = source.CodStreet1;
			CodStreet2 = source.CodStreet2;
			CodStreet3 = source.CodStreet3;
			CodCity = source.CodCity;
			CodStateProvCode = source.CodStateProvCode;
			CodPostalCode = source.CodPostalCode;
			CodCountryCode = source.CodCountryCode;
			CodPhone = source.CodPhone;
			CodTrackingNumber = source.CodTrackingNumber;
			CodTrackingFormID = source.CodTrackingFormID;
			CodTIN = source.CodTIN;
			CodChargeBasis = source.CodChargeBasis;
			CodAccountNumber = source.CodAccountNumber;
			BrokerEnabled = source.BrokerEnabled;
			BrokerAccount = source.BrokerAccount;
			BrokerFirstName = source.BrokerFirstName;
			BrokerLastName = source.BrokerLastName;
			BrokerCompany = source.BrokerCompany;
			BrokerStreet1 = source.BrokerStreet1;
			BrokerStreet2 = source.BrokerStreet2;
			BrokerStreet3 = source.BrokerStreet3;
			BrokerCity = source.BrokerCity;
			BrokerStateProvCode = source.BrokerStateProvCode;
			BrokerPostalCode = source.BrokerPostalCode;
			BrokerCountryCode = source.BrokerCountryCode;
			BrokerPhone = source.BrokerPhone;
			BrokerPhoneExtension = source.BrokerPhoneExtension;
			BrokerEmail = source.BrokerEmail;
			CustomsAdmissibilityPackaging = source.CustomsAdmissibilityPackaging;
			CustomsRecipientTIN = source.CustomsRecipientTIN;
			CustomsDocumentsOnly = source.CustomsDocumentsOnly;
			CustomsDocumentsDescription = source.CustomsDocumentsDescription;
			CustomsExportFilingOption = source.CustomsExportFilingOption;
			CustomsAESEEI = source.CustomsAESEEI;
			CustomsRecipientIdentificationType = source.CustomsRecipientIdentificationType;
			CustomsRecipientIdentificationValue = source.CustomsRecipientIdentificationValue;
			CustomsOptionsType = source.CustomsOptionsType;
			CustomsOptionsDesription = source.CustomsOptionsDesription;
			CommercialInvoice = source.CommercialInvoice;
			CommercialInvoiceFileElectronically = source.CommercialInvoiceFileElectronically;
			CommercialInvoiceTermsOfSale = source.CommercialInvoiceTermsOfSale;
			CommercialInvoicePurpose = source.CommercialInvoicePurpose;
			CommercialInvoiceComments = source.CommercialInvoiceComments;
			CommercialInvoiceFreight = source.CommercialInvoiceFreight;
			CommercialInvoiceInsurance = source.CommercialInvoiceInsurance;
			CommercialInvoiceOther = source.CommercialInvoiceOther;
			CommercialInvoiceReference = source.CommercialInvoiceReference;
			ImporterOfRecord = source.ImporterOfRecord;
			ImporterAccount = source.ImporterAccount;
			ImporterTIN = source.ImporterTIN;
			ImporterFirstName = source.ImporterFirstName;
			ImporterLastName = source.ImporterLastName;
			ImporterCompany = source.ImporterCompany;
			ImporterStreet1 = source.ImporterStreet1;
			ImporterStreet2 = source.ImporterStreet2;
			ImporterStreet3 = source.ImporterStreet3;
			ImporterCity = source.ImporterCity;
			ImporterStateProvCode = source.ImporterStateProvCode;
			ImporterPostalCode = source.ImporterPostalCode;
			ImporterCountryCode = source.ImporterCountryCode;
			ImporterPhone = source.ImporterPhone;
			SmartPostIndicia = source.SmartPostIndicia;
			SmartPostEndorsement = source.SmartPostEndorsement;
			SmartPostConfirmation = source.SmartPostConfirmation;
			SmartPostCustomerManifest = source.SmartPostCustomerManifest;
			SmartPostHubID = source.SmartPostHubID;
			SmartPostUspsApplicationId = source.SmartPostUspsApplicationId;
			DropoffType = source.DropoffType;
			OriginResidentialDetermination = source.OriginResidentialDetermination;
			FedExHoldAtLocationEnabled = source.FedExHoldAtLocationEnabled;
			HoldLocationId = source.HoldLocationId;
			HoldLocationType = source.HoldLocationType;
			HoldContactId = source.HoldContactId;
			HoldPersonName = source.HoldPersonName;
			HoldTitle = source.HoldTitle;
			HoldCompanyName = source.HoldCompanyName;
			HoldPhoneNumber = source.HoldPhoneNumber;
			HoldPhoneExtension = source.HoldPhoneExtension;
			HoldPagerNumber = source.HoldPagerNumber;
			HoldFaxNumber = source.HoldFaxNumber;
			HoldEmailAddress = source.HoldEmailAddress;
			HoldStreet1 = source.HoldStreet1;
			HoldStreet2 = source.HoldStreet2;
			HoldStreet3 = source.HoldStreet3;
			HoldCity = source.HoldCity;
			HoldStateOrProvinceCode = source.HoldStateOrProvinceCode;
			HoldPostalCode = source.HoldPostalCode;
			HoldUrbanizationCode = source.HoldUrbanizationCode;
			HoldCountryCode = source.HoldCountryCode;
			HoldResidential = source.HoldResidential;
			CustomsNaftaEnabled = source.CustomsNaftaEnabled;
			CustomsNaftaPreferenceType = source.CustomsNaftaPreferenceType;
			CustomsNaftaDeterminationCode = source.CustomsNaftaDeterminationCode;
			CustomsNaftaProducerId = source.CustomsNaftaProducerId;
			CustomsNaftaNetCostMethod = source.CustomsNaftaNetCostMethod;
			ReturnType = source.ReturnType;
			RmaNumber = source.RmaNumber;
			RmaReason = source.RmaReason;
			ReturnSaturdayPickup = source.ReturnSaturdayPickup;
			TrafficInArmsLicenseNumber = source.TrafficInArmsLicenseNumber;
			IntlExportDetailType = source.IntlExportDetailType;
			IntlExportDetailForeignTradeZoneCode = source.IntlExportDetailForeignTradeZoneCode;
			IntlExportDetailEntryNumber = source.IntlExportDetailEntryNumber;
			IntlExportDetailLicenseOrPermitNumber = source.IntlExportDetailLicenseOrPermitNumber;
			IntlExportDetailLicenseOrPermitExpirationDate = source.IntlExportDetailLicenseOrPermitExpirationDate;
			WeightUnitType = source.WeightUnitType;
			LinearUnitType = source.LinearUnitType;
			RequestedLabelFormat = source.RequestedLabelFormat;
			FimsAirWaybill = source.FimsAirWaybill;
			ReturnsClearance = source.ReturnsClearance;
			MaskedData = source.MaskedData;
			ReferenceFIMS = source.ReferenceFIMS;
			ThirdPartyConsignee = source.ThirdPartyConsignee;
			Currency = source.Currency;
			InternationalTrafficInArmsService = source.InternationalTrafficInArmsService;
			FreightRole = source.FreightRole;
			FreightCollectTerms = source.FreightCollectTerms;
			FreightTotalHandlinUnits = source.FreightTotalHandlinUnits;
			FreightClass = source.FreightClass;
			FreightSpecialServices = source.FreightSpecialServices;
			FreightGuaranteeType = source.FreightGuaranteeType;
			FreightGuaranteeDate = source.FreightGuaranteeDate;
			CustomsRecipientTINType = source.CustomsRecipientTINType;
			PayorCountryCode = source.PayorCountryCode;
			PayorPostalCode = source.PayorPostalCode;
			DalvaVelLabelId = source.DalvaVelLabelId;
			DeliveredDutyPaid = source.DeliveredDutyPaid;
			CustomsTinIssuingAuthority = source.CustomsTinIssuingAuthority;
			DeclarationStatement = source.DeclarationStatement;
		}

		public string ShipmentID { get; }
		public string FedExAccountID { get; }
		public string MasterFormID { get; }
		public string Service { get; }
		public string Signature { get; }
		public string PackagingType { get; }
		public string NonStandardContainer { get; }
		public string ReferenceCustomer { get; }
		public string ReferenceInvoice { get; }
		public string ReferencePO { get; }
		public string ReferenceShipmentIntegrity { get; }
		public string PayorTransportType { get; }
		public string PayorTransportName { get; }
		public string PayorTransportAccount { get; }
		public string PayorDutiesType { get; }
		public string PayorDutiesAccount { get; }
		public string PayorDutiesName { get; }
		public string PayorDutiesCountryCode { get; }
		public string SaturdayDelivery { get; }
		public string HomeDeliveryType { get; }
		public string HomeDeliveryInstructions { get; }
		public string HomeDeliveryDate { get; }
		public string HomeDeliveryPhone { get; }
		public string FreightInsidePickup { get; }
		public string FreightInsideDelivery { get; }
		public string FreightBookingNumber { get; }
		public string FreightLoadAndCount { get; }
		public string EmailNotifyBroker { get; }
		public string EmailNotifySender { get; }
		public string EmailNotifyRecipient { get; }
		public string EmailNotifyOther { get; }
		public string EmailNotifyOtherAddress { get; }
		public string EmailNotifyMessage { get; }
		public string CodEnabled { get; }
		public string CodAmount { get; }
		public string CodPaymentType { get; }
		public string CodAddFreight { get; }
		public string CodOriginID { get; }
		public string CodFirstName { get; }
		public string CodLastName { get; }
		public string CodCompany { get; }
		public string CodStreet1 { get; }
		public string CodStreet2 { get; }
		public string CodStreet3 { get; }
		public string CodCity { get; }
		public string CodStateProvCode { get; }
		public string CodPostalCode { get; }
		public string CodCountryCode { get; }
		public string CodPhone { get; }
		public string CodTrackingNumber { get; }
		public string CodTrackingFormID { get; }
		public string CodTIN { get; }
		public string CodChargeBasis { get; }
		public string CodAccountNumber { get; }
		public string BrokerEnabled { get; }
		public string BrokerAccount { get; }
		public string BrokerFirstName { get; }
		public string BrokerLastName { get; }
		public string BrokerCompany { get; }
		public string BrokerStreet1 { get; }
		public string BrokerStreet2 { get; }
		public string BrokerStreet3 { get; }
		public string BrokerCity { get; }
		public string BrokerStateProvCode { get; }
		public string BrokerPostalCode { get; }
		public string BrokerCountryCode { get; }
		public string BrokerPhone { get; }
		public string BrokerPhoneExtension { get; }
		public string BrokerEmail { get; }
		public string CustomsAdmissibilityPackaging { get; }
		public string CustomsRecipientTIN { get; }
		public string CustomsDocumentsOnly { get; }
		public string CustomsDocumentsDescription { get; }
		public string CustomsExportFilingOption { get; }
		public string CustomsAESEEI { get; }
		public string CustomsRecipientIdentificationType { get; }
		public string CustomsRecipientIdentificationValue { get; }
		public string CustomsOptionsType { get; }
		public string CustomsOptionsDesription { get; }
		public string CommercialInvoice { get; }
		public string CommercialInvoiceFileElectronically { get; }
		public string CommercialInvoiceTermsOfSale { get; }
		public string CommercialInvoicePurpose { get; }
		public string CommercialInvoiceComments { get; }
		public string CommercialInvoiceFreight { get; }
		public string CommercialInvoiceInsurance { get; }
		public string CommercialInvoiceOther { get; }
		public string CommercialInvoiceReference { get; }
		public string ImporterOfRecord { get; }
		public string ImporterAccount { get; }
		public string ImporterTIN { get; }
		public string ImporterFirstName { get; }
		public string ImporterLastName { get; }
		public string ImporterCompany { get; }
		public string ImporterStreet1 { get; }
		public string ImporterStreet2 { get; }
		public string ImporterStreet3 { get; }
		public string ImporterCity { get; }
		public string ImporterStateProvCode { get; }
		public string ImporterPostalCode { get; }
		public string ImporterCountryCode { get; }
		public string ImporterPhone { get; }
		public string SmartPostIndicia { get; }
		public string SmartPostEndorsement { get; }
		public string SmartPostConfirmation { get; }
		public string SmartPostCustomerManifest { get; }
		public string SmartPostHubID { get; }
		public string SmartPostUspsApplicationId { get; }
		public string DropoffType { get; }
		public string OriginResidentialDetermination { get; }
		public string FedExHoldAtLocationEnabled { get; }
		public string HoldLocationId { get; }
		public string HoldLocationType { get; }
		public string HoldContactId { get; }
		public string HoldPersonName { get; }
		public string HoldTitle { get; }
		public string HoldCompanyName { get; }
		public string HoldPhoneNumber { get; }
		public string HoldPhoneExtension { get; }
		public string HoldPagerNumber { get; }
		public string HoldFaxNumber { get; }
		public string HoldEmailAddress { get; }
		public string HoldStreet1 { get; }
		public string HoldStreet2 { get; }
		public string HoldStreet3 { get; }
		public string HoldCity { get; }
		public string HoldStateOrProvinceCode { get; }
		public string HoldPostalCode { get; }
		public string HoldUrbanizationCode { get; }
		public string HoldCountryCode { get; }
		public string HoldResidential { get; }
		public string CustomsNaftaEnabled { get; }
		public string CustomsNaftaPreferenceType { get; }
		public string CustomsNaftaDeterminationCode { get; }
		public string CustomsNaftaProducerId { get; }
		public string CustomsNaftaNetCostMethod { get; }
		public string ReturnType { get; }
		public string RmaNumber { get; }
		public string RmaReason { get; }
		public string ReturnSaturdayPickup { get; }
		public string TrafficInArmsLicenseNumber { get; }
		public string IntlExportDetailType { get; }
		public string IntlExportDetailForeignTradeZoneCode { get; }
		public string IntlExportDetailEntryNumber { get; }
		public string IntlExportDetailLicenseOrPermitNumber { get; }
		public string IntlExportDetailLicenseOrPermitExpirationDate { get; }
		public string WeightUnitType { get; }
		public string LinearUnitType { get; }
		public string RequestedLabelFormat { get; }
		public string FimsAirWaybill { get; }
		public string ReturnsClearance { get; }
		public string MaskedData { get; }
		public string ReferenceFIMS { get; }
		public string ThirdPartyConsignee { get; }
		public string Currency { get; }
		public string InternationalTrafficInArmsService { get; }
		public string FreightRole { get; }
		public string FreightCollectTerms { get; }
		public string FreightTotalHandlinUnits { get; }
		public string FreightClass { get; }
		public string FreightSpecialServices { get; }
		public string FreightGuaranteeType { get; }
		public string FreightGuaranteeDate { get; }
		public string CustomsRecipientTINType { get; }
		public string PayorCountryCode { get; }
		public string PayorPostalCode { get; }
		public string DalvaVelLabelId { get; }
		public string DeliveredDutyPaid { get; }
		public string CustomsTinIssuingAuthority { get; }
		public string DeclarationStatement { get; }

		public IFedExShipmentEntity AsReadOnly() => this;
		public IFedExShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
