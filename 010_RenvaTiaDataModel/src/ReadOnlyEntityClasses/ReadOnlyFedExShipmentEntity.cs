/*
 * Builds an unchangeable snapshot of a FedEx shipment from any IFedExShipmentEntity, including its
 * packages and a broker address object. The constructor first registers itself in the shared
 * objectMap under its source. It then clones the broker address and converts each package through
 * AsReadOnly with that same map, and only after that copies every scalar into get-only properties.
 * The broker address is cloned again on every read, so callers never receive the stored field.
 * Both AsReadOnly overloads return this object unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExShipmentEntity : IFedExShipmentEntity
	{
		/// <summary>
		/// Nothing is validated. Every value is stored as the source returns it, and enable flags
		/// such as CodEnabled, BrokerEnabled or FedExHoldAtLocationEnabled do not decide which
		/// related fields get copied. Apart from the first three statements, each assignment writes
		/// an independent property, so their order is free.
		/// </summary>
		internal protected ReadOnlyFedExShipmentEntity(IFedExShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// The entry is registered before any nested conversion starts. If a package conversion
			// below looks up this shipment's source in objectMap, it finds this instance rather
			// than starting a second copy of the shipment. Writing through the indexer replaces
			// any earlier entry for the same source.
			objectMap[source] = this;
			// The field holds what Clone returns, not the reference the source exposes. The getter
			// further down clones again on each read, so this field itself is never handed out.
			brokerPerson = source.BrokerPerson.Clone();
			// Each package goes through its own AsReadOnly with the same objectMap, so one map
			// spans the whole shipment graph. ToList runs the conversions now, in the source's
			// order, instead of deferring them to the first enumeration. A null Packages becomes
			// an empty list: a source with 3 packages yields 3 converted items, and a null source
			// list yields 0 items, never null.
			Packages = source.Packages?.Select(x => x.AsReadOnly(objectMap)).ToList() ?? new List<IFedExPackageEntity>();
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
			// The whole COD block is copied whatever CodEnabled holds. A source with CodEnabled
			// false and CodAmount 25.00m yields a snapshot that still has false and 25.00m, so
			// code reading these values must test CodEnabled itself.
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
			// Broker strings are copied whatever BrokerEnabled holds. They sit alongside the
			// separately cloned BrokerPerson, and this constructor does not compare or reconcile
			// the flat Broker values with that address object.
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
			// Customs values pass straight through. A flag such as CustomsDocumentsOnly and its
			// companion text are copied separately, so a description survives even when the flag
			// is false.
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
			// The three decimal charges keep their exact source values, for example a
			// CommercialInvoiceFreight of 12.50m stays 12.50m. No rounding or currency conversion
			// happens here, and they are copied even when CommercialInvoice is false.
			CommercialInvoice = source.CommercialInvoice;
			CommercialInvoiceFileElectronically = source.CommercialInvoiceFileElectronically;
			CommercialInvoiceTermsOfSale = source.CommercialInvoiceTermsOfSale;
			CommercialInvoicePurpose = source.CommercialInvoicePurpose;
			CommercialInvoiceComments = source.CommercialInvoiceComments;
			CommercialInvoiceFreight = source.CommercialInvoiceFreight;
			CommercialInvoiceInsurance = source.CommercialInvoiceInsurance;
			CommercialInvoiceOther = source.CommercialInvoiceOther;
			CommercialInvoiceReference = source.CommercialInvoiceReference;
			// Importer details are copied whatever ImporterOfRecord holds, so a false flag can
			// still sit next to a full importer address.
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
			// SmartPost codes are plain ints copied unchanged. No check is made against any set of
			// known values.
			SmartPostIndicia = source.SmartPostIndicia;
			SmartPostEndorsement = source.SmartPostEndorsement;
			SmartPostConfirmation = source.SmartPostConfirmation;
			SmartPostCustomerManifest = source.SmartPostCustomerManifest;
			SmartPostHubID = source.SmartPostHubID;
			SmartPostUspsApplicationId = source.SmartPostUspsApplicationId;
			DropoffType = source.DropoffType;
			OriginResidentialDetermination = source.OriginResidentialDetermination;
			// Hold-at-location fields are copied whatever FedExHoldAtLocationEnabled holds.
			// HoldLocationType and HoldResidential are nullable, so a null in the source stays
			// null here rather than becoming 0 or false.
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
			// NAFTA values are copied whatever CustomsNaftaEnabled holds, so a caller must test
			// that flag before relying on them.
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
			// IntlExportDetailLicenseOrPermitExpirationDate is a nullable DateTime and stays null
			// when the source has no date. HomeDeliveryDate and FreightGuaranteeDate are plain
			// DateTime and carry whatever the source holds, including default(DateTime).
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
			// Enum assignment does not check that a value is defined. Any numeric value held in
			// the source's FreightRole, FreightCollectTerms, FreightClass or FreightGuaranteeType
			// is kept unchanged.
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

		/// <summary>
		/// Get-only auto-properties, so every value is fixed once the constructor finishes. Unlike
		/// the FedEx profile snapshot, values such as FedExAccountID, Service and Signature are
		/// non-nullable here, so a shipment snapshot always has concrete numbers for them.
		/// </summary>
		public long ShipmentID { get; }
		public long FedExAccountID { get; }
		public string MasterFormID { get; }
		public int Service { get; }
		public int Signature { get; }
		public int PackagingType { get; }
		public bool NonStandardContainer { get; }
		public string ReferenceCustomer { get; }
		public string ReferenceInvoice { get; }
		public string ReferencePO { get; }
		public string ReferenceShipmentIntegrity { get; }
		public int PayorTransportType { get; }
		public string PayorTransportName { get; }
		public string PayorTransportAccount { get; }
		public int PayorDutiesType { get; }
		public string PayorDutiesAccount { get; }
		public string PayorDutiesName { get; }
		public string PayorDutiesCountryCode { get; }
		public bool SaturdayDelivery { get; }
		public int HomeDeliveryType { get; }
		public string HomeDeliveryInstructions { get; }
		/// <summary>
		/// DateTime assignment keeps the source's value and its Kind as they are. No time-zone
		/// conversion happens in this class.
		/// </summary>
		public DateTime HomeDeliveryDate { get; }
		public string HomeDeliveryPhone { get; }
		public bool FreightInsidePickup { get; }
		public bool FreightInsideDelivery { get; }
		public string FreightBookingNumber { get; }
		public int FreightLoadAndCount { get; }
		public int EmailNotifyBroker { get; }
		public int EmailNotifySender { get; }
		public int EmailNotifyRecipient { get; }
		public int EmailNotifyOther { get; }
		public string EmailNotifyOtherAddress { get; }
		public string EmailNotifyMessage { get; }
		public bool CodEnabled { get; }
		/// <summary>
		/// Monetary amounts use decimal, so values such as 0.10m are held exactly rather than as
		/// binary floating-point approximations.
		/// </summary>
		public decimal CodAmount { get; }
		public int CodPaymentType { get; }
		public bool CodAddFreight { get; }
		public long CodOriginID { get; }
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
		public int CodChargeBasis { get; }
		public string CodAccountNumber { get; }
		public bool BrokerEnabled { get; }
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
		public int CustomsAdmissibilityPackaging { get; }
		public string CustomsRecipientTIN { get; }
		public bool CustomsDocumentsOnly { get; }
		public string CustomsDocumentsDescription { get; }
		public int CustomsExportFilingOption { get; }
		public string CustomsAESEEI { get; }
		public int CustomsRecipientIdentificationType { get; }
		public string CustomsRecipientIdentificationValue { get; }
		public int CustomsOptionsType { get; }
		public string CustomsOptionsDesription { get; }
		public bool CommercialInvoice { get; }
		public bool CommercialInvoiceFileElectronically { get; }
		public int CommercialInvoiceTermsOfSale { get; }
		public int CommercialInvoicePurpose { get; }
		public string CommercialInvoiceComments { get; }
		public decimal CommercialInvoiceFreight { get; }
		public decimal CommercialInvoiceInsurance { get; }
		public decimal CommercialInvoiceOther { get; }
		public string CommercialInvoiceReference { get; }
		public bool ImporterOfRecord { get; }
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
		public int SmartPostIndicia { get; }
		public int SmartPostEndorsement { get; }
		public bool SmartPostConfirmation { get; }
		public string SmartPostCustomerManifest { get; }
		public string SmartPostHubID { get; }
		public string SmartPostUspsApplicationId { get; }
		public int DropoffType { get; }
		public int OriginResidentialDetermination { get; }
		public bool FedExHoldAtLocationEnabled { get; }
		public string HoldLocationId { get; }
		public System.Nullable<int> HoldLocationType { get; }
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
		public System.Nullable<bool> HoldResidential { get; }
		public bool CustomsNaftaEnabled { get; }
		public int CustomsNaftaPreferenceType { get; }
		public int CustomsNaftaDeterminationCode { get; }
		public string CustomsNaftaProducerId { get; }
		public int CustomsNaftaNetCostMethod { get; }
		public int ReturnType { get; }
		public string RmaNumber { get; }
		public string RmaReason { get; }
		public bool ReturnSaturdayPickup { get; }
		public string TrafficInArmsLicenseNumber { get; }
		public int IntlExportDetailType { get; }
		public string IntlExportDetailForeignTradeZoneCode { get; }
		public string IntlExportDetailEntryNumber { get; }
		public string IntlExportDetailLicenseOrPermitNumber { get; }
		public System.Nullable<DateTime> IntlExportDetailLicenseOrPermitExpirationDate { get; }
		public int WeightUnitType { get; }
		public int LinearUnitType { get; }
		public int RequestedLabelFormat { get; }
		public string FimsAirWaybill { get; }
		public bool ReturnsClearance { get; }
		/// <summary>
		/// MaskedData, Currency, InternationalTrafficInArmsService and DeliveredDutyPaid are
		/// nullable, so a null in the source stays null instead of becoming 0 or false.
		/// </summary>
		public System.Nullable<int> MaskedData { get; }
		public string ReferenceFIMS { get; }
		public bool ThirdPartyConsignee { get; }
		public System.Nullable<int> Currency { get; }
		public System.Nullable<bool> InternationalTrafficInArmsService { get; }
		/// <summary>
		/// These use enum types from RenvaTia.Shipping.FedEx rather than raw ints. The constructor
		/// copies them without checking that they are defined.
		/// </summary>
		public RenvaTia.Shipping.FedEx.FedExFreightShipmentRoleType FreightRole { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightCollectTermsType FreightCollectTerms { get; }
		public int FreightTotalHandlinUnits { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightClassType FreightClass { get; }
		public int FreightSpecialServices { get; }
		public RenvaTia.Shipping.FedEx.FedExFreightGuaranteeType FreightGuaranteeType { get; }
		public DateTime FreightGuaranteeDate { get; }
		public System.Nullable<int> CustomsRecipientTINType { get; }
		public string PayorCountryCode { get; }
		public string PayorPostalCode { get; }
		public string DalvaVelLabelId { get; }
		public System.Nullable<bool> DeliveredDutyPaid { get; }
		public string CustomsTinIssuingAuthority { get; }
		public bool DeclarationStatement { get; }

		/// <summary>
		/// Never null after construction, because the constructor substitutes an empty list for a
		/// null source collection. It enumerates in the source's package order and returns the same
		/// already-converted items on every enumeration.
		/// </summary>
		public IEnumerable<IFedExPackageEntity> Packages { get; }

		/// <summary>
		/// Holds the clone made in the constructor. It is readonly, so it is assigned only there
		/// and the reference cannot be replaced later.
		/// </summary>
		private readonly Selteza.Shared.Business.AddressEntity brokerPerson;
		/// <summary>
		/// Each read calls Clone on the stored address, so two reads return two separate results
		/// from Clone and the stored field is never exposed.
		/// </summary>
		public Selteza.Shared.Business.AddressEntity BrokerPerson => brokerPerson.Clone();

		/// <summary>
		/// The snapshot is already read-only, so both overloads return this. The map overload adds
		/// nothing to objectMap.
		/// </summary>
		public IFedExShipmentEntity AsReadOnly() => this;
		public IFedExShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
