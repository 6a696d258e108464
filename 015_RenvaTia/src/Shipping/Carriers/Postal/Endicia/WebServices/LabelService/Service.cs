namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System.Diagnostics;
    using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PicNumberRequest))]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
	public abstract class LabelNumberRequest : DataValidator {
		
		private string labelNumberSourceField;
		
		private string accountIDField;
		
		private string passPhraseField;
		
		private string clientMailerIDField;
		
		private string pTSActionCodeField;
		
		private string labelDateField;
		
		private string mailClassField;
		
		private decimal postageField;
		
		private decimal feesField;
		
		private decimal weightField;
		
		private int zoneField;
		
		private string pricingField;
		
		private string priceTierField;
		
		private string containerField;
		
		private bool machinableField;
		
		private string sortTypeField;
		
		private decimal declaredValueField;
		
		private bool cODField;
		
		private decimal cODFeeField;
		
		private decimal cODAmountField;
		
		private string fromNameField;
		
		private string fromCompanyField;
		
		private string fromAddress1Field;
		
		private string fromAddress2Field;
		
		private string fromCityField;
		
		private string fromStateField;
		
		private string fromZip5Field;
		
		private string fromZip4Field;
		
		private string fromPhoneField;
		
		private string fromEmailField;
		
		private string entryFacilityField;
		
		private string toNameField;
		
		private string toCompanyField;
		
		private string toAddress1Field;
		
		private string toAddress2Field;
		
		private string toCityField;
		
		private string toStateField;
		
		private string toPostalCodeField;
		
		private string toCountryCodeField;
		
		private string toPhoneField;
		
		private string toFaxField;
		
		private string toEmailField;
		
		private bool toPOBoxField;
		
		private string destinationFacilityField;
		
		private string referenceIDField;
		
		private string surchargeTypeField;
		
		private decimal surchargeAmountField;
		
		private string surchargeDescriptionField;
		
		private CustomsInfo customsInfoField;
		
		private bool computeRDCField;
		
		private bool returnServiceField;
		
		private bool reShipmentField;
		
		private bool adultSignatureField;
		
		private bool adultSignatureRestrictedField;
		
		private bool expressMailMerchandiseInsuranceField;
		
		private bool parcelAirliftField;
		
		private bool specialHandlingField;
		
		private bool holdForPickupField;
		
		private bool openAndDistributeField;
		
		private bool certifiedMailField;
		
		private bool deliveryConfirmationField;
		
		private bool signatureConfirmationField;
		
		private bool registeredMailField;
		
		private bool passiveEnrouteScanField;
		
		private bool restrictedDeliveryField;
		
		private bool expressMailField;
		
		private bool expeditedReturnField;
		
		private bool merchandiseReturnField;
		
		private bool merchandiseReturnWithDeliveryConfirmationField;
		
		private bool dayCertainDeliveryField;
		
		private bool hasNonStandardLengthDimension1Field;
		
		private bool hasNonStandardLengthDimension2Field;
		
		private bool hasNonStandardVolumeField;
		
		private bool newFormatField;
		
		private string sMSEmailField;
		
		private string sMSPhoneField;
		
		private decimal certifiedMailFeeField;
		
		private decimal deliveryConfirmationFeeField;
		
		private decimal merchandiseReturnFeeField;
		
		private decimal dayCertainDeliveryFeeField;
		
		private decimal merchandiseReturnWithDeliveryConfirmationFeeField;
		
		private decimal openAndDistributeFeeField;
		
		private decimal passiveEnrouteScanFeeField;
		
		private decimal registeredMailFeeField;
		
		private decimal signatureConfirmationFeeField;
		
		private decimal signatureServiceFeeField;
		
		private decimal expressMailFeeField;
		
		private decimal expeditedReturnFeeField;
		
		private decimal adultSignatureFeeField;
		
		private decimal adultSignatureRestrictedFeeField;
		
		private decimal groupedExtraServicesFeeField;
		
		private decimal nonStandardLengthDimension1FeeField;
		
		private decimal nonStandardLengthDimension2FeeField;
		
		private decimal nonStandardVolumeFeeField;
		
		private bool isConsolidatorField;
		
		private bool isEvsField;
		
		private int consolidatorPrefIdField;
		
		private decimal chargedFeeField;
		
		private string internationalPicnumberPrefixField;
		
		private bool scanBasedPaymentField;
		
		private bool outboundScanBasedPaymentField;
		
		private bool signatureServiceField;
		
		private decimal lengthField;
		
		private decimal widthField;
		
		private decimal heightField;
		
		private float valueField;
		
		private bool flagGenerateField;
		
		private string toCarrierRouteField;
		
		private string specialContentsField;
		
		private decimal liveAnimalSurchargeField;
		
		private decimal fragileHandlingSurchargeField;
		
		private string permitNumberField;
		
		private bool sbpUseCommercialConstructField;
		
		private string picMailerIDField;
		
		private string fromDeliveryPointField;
		
		private string toDeliveryPointField;
		
		private bool isBalloonRateField;
		
		private uint softwareIDField;
		
		private bool isTerritoriesField;
		
		private bool isBarcodeZIP4EnabledField;
		
		private bool hasNonStandardPackageCharacteristicsField;
		
		private decimal nonStandardPackageCharacteristicsFeeField;
		
		private string pOZipCodeField;
		
		private bool returnsField;
		
		private int consolidatorAccountIdField;
		
		private bool isDimWeightedField;
		
		private byte? marketPlacePartnerIDField;
		
		private bool testField;
		
		public string LabelNumberSource {
			get {
				return this.labelNumberSourceField;
			}
			set {
				this.labelNumberSourceField = value;
			}
		}
		
		public string AccountID {
			get {
				return this.accountIDField;
			}
			set {
				this.accountIDField = value;
			}
		}
		
		public string PassPhrase {
			get {
				return this.passPhraseField;
			}
			set {
				this.passPhraseField = value;
			}
		}
		
		public string ClientMailerID {
			get {
				return this.clientMailerIDField;
			}
			set {
				this.clientMailerIDField = value;
			}
		}
		
		public string PTSActionCode {
			get {
				return this.pTSActionCodeField;
			}
			set {
				this.pTSActionCodeField = value;
			}
		}
		
		public string LabelDate {
			get {
				return this.labelDateField;
			}
			set {
				this.labelDateField = value;
			}
		}
		
		public string MailClass {
			get {
				return this.mailClassField;
			}
			set {
				this.mailClassField = value;
			}
		}
		
		public decimal Postage {
			get {
				return this.postageField;
			}
			set {
				this.postageField = value;
			}
		}
		
		public decimal Fees {
			get {
				return this.feesField;
			}
			set {
				this.feesField = value;
			}
		}
		
		public decimal Weight {
			get {
				return this.weightField;
			}
			set {
				this.weightField = value;
			}
		}
		
		public int Zone {
			get {
				return this.zoneField;
			}
			set {
				this.zoneField = value;
			}
		}
		
		public string Pricing {
			get {
				return this.pricingField;
			}
			set {
				this.pricingField = value;
			}
		}
		
		public string PriceTier {
			get {
				return this.priceTierField;
			}
			set {
				this.priceTierField = value;
			}
		}
		
		public string Container {
			get {
				return this.containerField;
			}
			set {
				this.containerField = value;
			}
		}
		
		public bool Machinable {
			get {
				return this.machinableField;
			}
			set {
				this.machinableField = value;
			}
		}
		
		public string SortType {
			get {
				return this.sortTypeField;
			}
			set {
				this.sortTypeField = value;
			}
		}
		
		public decimal DeclaredValue {
			get {
				return this.declaredValueField;
			}
			set {
				this.declaredValueField = value;
			}
		}
		
		public bool COD {
			get {
				return this.cODField;
			}
			set {
				this.cODField = value;
			}
		}
		
		public decimal CODFee {
			get {
				return this.cODFeeField;
			}
			set {
				this.cODFeeField = value;
			}
		}
		
		public decimal CODAmount {
			get {
				return this.cODAmountField;
			}
			set {
				this.cODAmountField = value;
			}
		}
		
		public string FromName {
			get {
				return this.fromNameField;
			}
			set {
				this.fromNameField = value;
			}
		}
		
		public string FromCompany {
			get {
				return this.fromCompanyField;
			}
			set {
				this.fromCompanyField = value;
			}
		}
		
		public string FromAddress1 {
			get {
				return this.fromAddress1Field;
			}
			set {
				this.fromAddress1Field = value;
			}
		}
		
		public string FromAddress2 {
			get {
				return this.fromAddress2Field;
			}
			set {
				this.fromAddress2Field = value;
			}
		}
		
		public string FromCity {
			get {
				return this.fromCityField;
			}
			set {
				this.fromCityField = value;
			}
		}
		
		public string FromState {
			get {
				return this.fromStateField;
			}
			set {
				this.fromStateField = value;
			}
		}
		
		public string FromZip5 {
			get {
				return this.fromZip5Field;
			}
			set {
				this.fromZip5Field = value;
			}
		}
		
		public string FromZip4 {
			get {
				return this.fromZip4Field;
			}
			set {
				this.fromZip4Field = value;
			}
		}
		
		public string FromPhone {
			get {
				return this.fromPhoneField;
			}
			set {
				this.fromPhoneField = value;
			}
		}
		
		public string FromEmail {
			get {
				return this.fromEmailField;
			}
			set {
				this.fromEmailField = value;
			}
		}
		
		public string EntryFacility {
			get {
				return this.entryFacilityField;
			}
			set {
				this.entryFacilityField = value;
			}
		}
		
		public string ToName {
			get {
				return this.toNameField;
			}
			set {
				this.toNameField = value;
			}
		}
		
		public string ToCompany {
			get {
				return this.toCompanyField;
			}
			set {
				this.toCompanyField = value;
			}
		}
		
		public string ToAddress1 {
			get {
				return this.toAddress1Field;
			}
			set {
				this.toAddress1Field = value;
			}
		}
		
		public string ToAddress2 {
			get {
				return this.toAddress2Field;
			}
			set {
				this.toAddress2Field = value;
			}
		}
		
		public string ToCity {
			get {
				return this.toCityField;
			}
			set {
				this.toCityField = value;
			}
		}
		
		public string ToState {
			get {
				return this.toStateField;
			}
			set {
				this.toStateField = value;
			}
		}
		
		public string ToPostalCode {
			get {
				return this.toPostalCodeField;
			}
			set {
				this.toPostalCodeField = value;
			}
		}
		
		public string ToCountryCode {
			get {
				return this.toCountryCodeField;
			}
			set {
				this.toCountryCodeField = value;
			}
		}
		
		public string ToPhone {
			get {
				return this.toPhoneField;
			}
			set {
				this.toPhoneField = value;
			}
		}
		
		public string ToFax {
			get {
				return this.toFaxField;
			}
			set {
				this.toFaxField = value;
			}
		}
		
		public string ToEmail {
			get {
				return this.toEmailField;
			}
			set {
				this.toEmailField = value;
			}
		}
		
		public bool ToPOBox {
			get {
				return this.toPOBoxField;
			}
			set {
				this.toPOBoxField = value;
			}
		}
		
		public string DestinationFacility {
			get {
				return this.destinationFacilityField;
			}
			set {
				this.destinationFacilityField = value;
			}
		}
		
		public string ReferenceID {
			get {
				return this.referenceIDField;
			}
			set {
				this.referenceIDField = value;
			}
		}
		
		public string SurchargeType {
			get {
				return this.surchargeTypeField;
			}
			set {
				this.surchargeTypeField = value;
			}
		}
		
		public decimal SurchargeAmount {
			get {
				return this.surchargeAmountField;
			}
			set {
				this.surchargeAmountField = value;
			}
		}
		
		public string SurchargeDescription {
			get {
				return this.surchargeDescriptionField;
			}
			set {
				this.surchargeDescriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="LabelNumberService.Core")]
		public CustomsInfo CustomsInfo {
			get {
				return this.customsInfoField;
			}
			set {
				this.customsInfoField = value;
			}
		}
		
		public bool ComputeRDC {
			get {
				return this.computeRDCField;
			}
			set {
				this.computeRDCField = value;
			}
		}
		
		public bool ReturnService {
			get {
				return this.returnServiceField;
			}
			set {
				this.returnServiceField = value;
			}
		}
		
		public bool ReShipment {
			get {
				return this.reShipmentField;
			}
			set {
				this.reShipmentField = value;
			}
		}
		
		public bool AdultSignature {
			get {
				return this.adultSignatureField;
			}
			set {
				this.adultSignatureField = value;
			}
		}
		
		public bool AdultSignatureRestricted {
			get {
				return this.adultSignatureRestrictedField;
			}
			set {
				this.adultSignatureRestrictedField = value;
			}
		}
		
		public bool ExpressMailMerchandiseInsurance {
			get {
				return this.expressMailMerchandiseInsuranceField;
			}
			set {
				this.expressMailMerchandiseInsuranceField = value;
			}
		}
		
		public bool ParcelAirlift {
			get {
				return this.parcelAirliftField;
			}
			set {
				this.parcelAirliftField = value;
			}
		}
		
		public bool SpecialHandling {
			get {
				return this.specialHandlingField;
			}
			set {
				this.specialHandlingField = value;
			}
		}
		
		public bool HoldForPickup {
			get {
				return this.holdForPickupField;
			}
			set {
				this.holdForPickupField = value;
			}
		}
		
		public bool OpenAndDistribute {
			get {
				return this.openAndDistributeField;
			}
			set {
				this.openAndDistributeField = value;
			}
		}
		
		public bool CertifiedMail {
			get {
				return this.certifiedMailField;
			}
			set {
				this.certifiedMailField = value;
			}
		}
		
		public bool DeliveryConfirmation {
			get {
				return this.deliveryConfirmationField;
			}
			set {
				this.deliveryConfirmationField = value;
			}
		}
		
		public bool SignatureConfirmation {
			get {
				return this.signatureConfirmationField;
			}
			set {
				this.signatureConfirmationField = value;
			}
		}
		
		public bool RegisteredMail {
			get {
				return this.registeredMailField;
			}
			set {
				this.registeredMailField = value;
			}
		}
		
		public bool PassiveEnrouteScan {
			get {
				return this.passiveEnrouteScanField;
			}
			set {
				this.passiveEnrouteScanField = value;
			}
		}
		
		public bool RestrictedDelivery {
			get {
				return this.restrictedDeliveryField;
			}
			set {
				this.restrictedDeliveryField = value;
			}
		}
		
		public bool ExpressMail {
			get {
				return this.expressMailField;
			}
			set {
				this.expressMailField = value;
			}
		}
		
		public bool ExpeditedReturn {
			get {
				return this.expeditedReturnField;
			}
			set {
				this.expeditedReturnField = value;
			}
		}
		
		public bool MerchandiseReturn {
			get {
				return this.merchandiseReturnField;
			}
			set {
				this.merchandiseReturnField = value;
			}
		}
		
		public bool MerchandiseReturnWithDeliveryConfirmation {
			get {
				return this.merchandiseReturnWithDeliveryConfirmationField;
			}
			set {
				this.merchandiseReturnWithDeliveryConfirmationField = value;
			}
		}
		
		public bool DayCertainDelivery {
			get {
				return this.dayCertainDeliveryField;
			}
			set {
				this.dayCertainDeliveryField = value;
			}
		}
		
		public bool HasNonStandardLengthDimension1 {
			get {
				return this.hasNonStandardLengthDimension1Field;
			}
			set {
				this.hasNonStandardLengthDimension1Field = value;
			}
		}
		
		public bool HasNonStandardLengthDimension2 {
			get {
				return this.hasNonStandardLengthDimension2Field;
			}
			set {
				this.hasNonStandardLengthDimension2Field = value;
			}
		}
		
		public bool HasNonStandardVolume {
			get {
				return this.hasNonStandardVolumeField;
			}
			set {
				this.hasNonStandardVolumeField = value;
			}
		}
		
		public bool NewFormat {
			get {
				return this.newFormatField;
			}
			set {
				this.newFormatField = value;
			}
		}
		
		public string SMSEmail {
			get {
				return this.sMSEmailField;
			}
			set {
				this.sMSEmailField = value;
			}
		}
		
		public string SMSPhone {
			get {
				return this.sMSPhoneField;
			}
			set {
				this.sMSPhoneField = value;
			}
		}
		
		public decimal CertifiedMailFee {
			get {
				return this.certifiedMailFeeField;
			}
			set {
				this.certifiedMailFeeField = value;
			}
		}
		
		public decimal DeliveryConfirmationFee {
			get {
				return this.deliveryConfirmationFeeField;
			}
			set {
				this.deliveryConfirmationFeeField = value;
			}
		}
		
		public decimal MerchandiseReturnFee {
			get {
				return this.merchandiseReturnFeeField;
			}
			set {
				this.merchandiseReturnFeeField = value;
			}
		}
		
		public decimal DayCertainDeliveryFee {
			get {
				return this.dayCertainDeliveryFeeField;
			}
			set {
				this.dayCertainDeliveryFeeField = value;
			}
		}
		
		public decimal MerchandiseReturnWithDeliveryConfirmationFee {
			get {
				return this.merchandiseReturnWithDeliveryConfirmationFeeField;
			}
			set {
				this.merchandiseReturnWithDeliveryConfirmationFeeField = value;
			}
		}
		
		public decimal OpenAndDistributeFee {
			get {
				return this.openAndDistributeFeeField;
			}
			set {
				this.openAndDistributeFeeField = value;
			}
		}
		
		public decimal PassiveEnrouteScanFee {
			get {
				return this.passiveEnrouteScanFeeField;
			}
			set {
				this.passiveEnrouteScanFeeField = value;
			}
		}
		
		public decimal RegisteredMailFee {
			get {
				return this.registeredMailFeeField;
			}
			set {
				this.registeredMailFeeField = value;
			}
		}
		
		public decimal SignatureConfirmationFee {
			get {
				return this.signatureConfirmationFeeField;
			}
			set {
				this.signatureConfirmationFeeField = value;
			}
		}
		
		public decimal SignatureServiceFee {
			get {
				return this.signatureServiceFeeField;
			}
			set {
				this.signatureServiceFeeField = value;
			}
		}
		
		public decimal ExpressMailFee {
			get {
				return this.expressMailFeeField;
			}
			set {
				this.expressMailFeeField = value;
			}
		}
		
		public decimal ExpeditedReturnFee {
			get {
				return this.expeditedReturnFeeField;
			}
			set {
				this.expeditedReturnFeeField = value;
			}
		}
		
		public decimal AdultSignatureFee {
			get {
				return this.adultSignatureFeeField;
			}
			set {
				this.adultSignatureFeeField = value;
			}
		}
		
		public decimal AdultSignatureRestrictedFee {
			get {
				return this.adultSignatureRestrictedFeeField;
			}
			set {
				this.adultSignatureRestrictedFeeField = value;
			}
		}
		
		public decimal GroupedExtraServicesFee {
			get {
				return this.groupedExtraServicesFeeField;
			}
			set {
				this.groupedExtraServicesFeeField = value;
			}
		}
		
		public decimal NonStandardLengthDimension1Fee {
			get {
				return this.nonStandardLengthDimension1FeeField;
			}
			set {
				this.nonStandardLengthDimension1FeeField = value;
			}
		}
		
		public decimal NonStandardLengthDimension2Fee {
			get {
				return this.nonStandardLengthDimension2FeeField;
			}
			set {
				this.nonStandardLengthDimension2FeeField = value;
			}
		}
		
		public decimal NonStandardVolumeFee {
			get {
				return this.nonStandardVolumeFeeField;
			}
			set {
				this.nonStandardVolumeFeeField = value;
			}
		}
		
		public bool IsConsolidator {
			get {
				return this.isConsolidatorField;
			}
			set {
				this.isConsolidatorField = value;
			}
		}
		
		public bool IsEvs {
			get {
				return this.isEvsField;
			}
			set {
				this.isEvsField = value;
			}
		}
		
		public int ConsolidatorPrefId {
			get {
				return this.consolidatorPrefIdField;
			}
			set {
				this.consolidatorPrefIdField = value;
			}
		}
		
		public decimal ChargedFee {
			get {
				return this.chargedFeeField;
			}
			set {
				this.chargedFeeField = value;
			}
		}
		
		public string InternationalPicnumberPrefix {
			get {
				return this.internationalPicnumberPrefixField;
			}
			set {
				this.internationalPicnumberPrefixField = value;
			}
		}
		
		public bool ScanBasedPayment {
			get {
				return this.scanBasedPaymentField;
			}
			set {
				this.scanBasedPaymentField = value;
			}
		}
		
		public bool OutboundScanBasedPayment {
			get {
				return this.outboundScanBasedPaymentField;
			}
			set {
				this.outboundScanBasedPaymentField = value;
			}
		}
		
		public bool SignatureService {
			get {
				return this.signatureServiceField;
			}
			set {
				this.signatureServiceField = value;
			}
		}
		
		public decimal Length {
			get {
				return this.lengthField;
			}
			set {
				this.lengthField = value;
			}
		}
		
		public decimal Width {
			get {
				return this.widthField;
			}
			set {
				this.widthField = value;
			}
		}
		
		public decimal Height {
			get {
				return this.heightField;
			}
			set {
				this.heightField = value;
			}
		}
		
		public float Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
		public bool FlagGenerate {
			get {
				return this.flagGenerateField;
			}
			set {
				this.flagGenerateField = value;
			}
		}
		
		public string ToCarrierRoute {
			get {
				return this.toCarrierRouteField;
			}
			set {
				this.toCarrierRouteField = value;
			}
		}
		
		public string SpecialContents {
			get {
				return this.specialContentsField;
			}
			set {
				this.specialContentsField = value;
			}
		}
		
		public decimal LiveAnimalSurcharge {
			get {
				return this.liveAnimalSurchargeField;
			}
			set {
				this.liveAnimalSurchargeField = value;
			}
		}
		
		public decimal FragileHandlingSurcharge {
			get {
				return this.fragileHandlingSurchargeField;
			}
			set {
				this.fragileHandlingSurchargeField = value;
			}
		}
		
		public string PermitNumber {
			get {
				return this.permitNumberField;
			}
			set {
				this.permitNumberField = value;
			}
		}
		
		public bool SbpUseCommercialConstruct {
			get {
				return this.sbpUseCommercialConstructField;
			}
			set {
				this.sbpUseCommercialConstructField = value;
			}
		}
		
		public string PicMailerID {
			get {
				return this.picMailerIDField;
			}
			set {
				this.picMailerIDField = value;
			}
		}
		
		public string FromDeliveryPoint {
			get {
				return this.fromDeliveryPointField;
			}
			set {
				this.fromDeliveryPointField = value;
			}
		}
		
		public string ToDeliveryPoint {
			get {
				return this.toDeliveryPointField;
			}
			set {
				this.toDeliveryPointField = value;
			}
		}
		
		public bool IsBalloonRate {
			get {
				return this.isBalloonRateField;
			}
			set {
				this.isBalloonRateField = value;
			}
		}
		
		public uint SoftwareID {
			get {
				return this.softwareIDField;
			}
			set {
				this.softwareIDField = value;
			}
		}
		
		public bool IsTerritories {
			get {
				return this.isTerritoriesField;
			}
			set {
				this.isTerritoriesField = value;
			}
		}
		
		public bool IsBarcodeZIP4Enabled {
			get {
				return this.isBarcodeZIP4EnabledField;
			}
			set {
				this.isBarcodeZIP4EnabledField = value;
			}
		}
		
		public bool HasNonStandardPackageCharacteristics {
			get {
				return this.hasNonStandardPackageCharacteristicsField;
			}
			set {
				this.hasNonStandardPackageCharacteristicsField = value;
			}
		}
		
		public decimal NonStandardPackageCharacteristicsFee {
			get {
				return this.nonStandardPackageCharacteristicsFeeField;
			}
			set {
				this.nonStandardPackageCharacteristicsFeeField = value;
			}
		}
		
		public string POZipCode {
			get {
				return this.pOZipCodeField;
			}
			set {
				this.pOZipCodeField = value;
			}
		}
		
		public bool Returns {
			get {
				return this.returnsField;
			}
			set {
				this.returnsField = value;
			}
		}
		
		public int ConsolidatorAccountId {
			get {
				return this.consolidatorAccountIdField;
			}
			set {
				this.consolidatorAccountIdField = value;
			}
		}
		
		public bool IsDimWeighted {
			get {
				return this.isDimWeightedField;
			}
			set {
				this.isDimWeightedField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public byte? MarketPlacePartnerID {
			get {
				return this.marketPlacePartnerIDField;
			}
			set {
				this.marketPlacePartnerIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Test {
			get {
				return this.testField;
			}
			set {
				this.testField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="LabelNumberService.Core")]
	public class CustomsInfo : DataValidator1 {
		
		private string contentsTypeField;
		
		private string contentsExplanationField;
		
		private string restrictionTypeField;
		
		private string restrictionCommmentsField;
		
		private string sendersCustomsReferenceField;
		
		private string importersCustomsReferenceField;
		
		private string licenseNumberField;
		
		private string certificateNumberField;
		
		private string invoiceNumberField;
		
		private string nonDeliveryOptionField;
		
		private string redirectAddressField;
		
		private string insuredNumberField;
		
		private decimal sDRValueField;
		
		private string itnEeiNumberField;
		
		private CustomsItem1[] customsItemsField;
		
		public string ContentsType {
			get {
				return this.contentsTypeField;
			}
			set {
				this.contentsTypeField = value;
			}
		}
		
		public string ContentsExplanation {
			get {
				return this.contentsExplanationField;
			}
			set {
				this.contentsExplanationField = value;
			}
		}
		
		public string RestrictionType {
			get {
				return this.restrictionTypeField;
			}
			set {
				this.restrictionTypeField = value;
			}
		}
		
		public string RestrictionCommments {
			get {
				return this.restrictionCommmentsField;
			}
			set {
				this.restrictionCommmentsField = value;
			}
		}
		
		public string SendersCustomsReference {
			get {
				return this.sendersCustomsReferenceField;
			}
			set {
				this.sendersCustomsReferenceField = value;
			}
		}
		
		public string ImportersCustomsReference {
			get {
				return this.importersCustomsReferenceField;
			}
			set {
				this.importersCustomsReferenceField = value;
			}
		}
		
		public string LicenseNumber {
			get {
				return this.licenseNumberField;
			}
			set {
				this.licenseNumberField = value;
			}
		}
		
		public string CertificateNumber {
			get {
				return this.certificateNumberField;
			}
			set {
				this.certificateNumberField = value;
			}
		}
		
		public string InvoiceNumber {
			get {
				return this.invoiceNumberField;
			}
			set {
				this.invoiceNumberField = value;
			}
		}
		
		public string NonDeliveryOption {
			get {
				return this.nonDeliveryOptionField;
			}
			set {
				this.nonDeliveryOptionField = value;
			}
		}
		
		public string RedirectAddress {
			get {
				return this.redirectAddressField;
			}
			set {
				this.redirectAddressField = value;
			}
		}
		
		public string InsuredNumber {
			get {
				return this.insuredNumberField;
			}
			set {
				this.insuredNumberField = value;
			}
		}
		
		public decimal SDRValue {
			get {
				return this.sDRValueField;
			}
			set {
				this.sDRValueField = value;
			}
		}
		
		public string ItnEeiNumber {
			get {
				return this.itnEeiNumberField;
			}
			set {
				this.itnEeiNumberField = value;
			}
		}
		
		public CustomsItem1[] CustomsItems {
			get {
				return this.customsItemsField;
			}
			set {
				this.customsItemsField = value;
			}
		}
	}
}
