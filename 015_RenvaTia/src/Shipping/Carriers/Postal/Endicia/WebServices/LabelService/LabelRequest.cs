namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public class LabelRequest : CommonLabelRequestAndPostageRateRequest {
        
        private string passPhraseField;
        
        private string automationRateField;
        
        private string machinableField;
        
        private string serviceLevelField;
        
        private string sortTypeField;
        
        private string includePostageField;
        
        private string replyPostageField;
        
        private string showReturnAddressField;
        
        private string stealthField;
        
        private string validateAddressField;
        
        private string signatureWaiverField;
        
        private string noWeekendDeliveryField;
        
        private SpecialServices servicesField;
        
        private int costCenterField;
        
        private float valueField;
        
        private double cODAmountField;
        
        private double registeredMailValueField;
        
        private string descriptionField;
        
        private string integratedFormTypeField;
        
        private string customsFormTypeField;
        
        private string customsFormImageFormatField;
        
        private string customsFormImageResolutionField;
        
        private string originCountryField;
        
        private string contentsTypeField;
        
        private string contentsExplanationField;
        
        private string nonDeliveryOptionField;
        
        private string referenceIDField;
        
        private string referenceID2Field;
        
        private string referenceID3Field;
        
        private string referenceID4Field;
        
        private string partnerCustomerIDField;
        
        private string partnerTransactionIDField;
        
        private string bpodClientDunsNumberField;
        
        private string rubberStamp1Field;
        
        private string rubberStamp2Field;
        
        private string rubberStamp3Field;
        
        private string entryFacilityField;
        
        private string pOZipCodeField;
        
        private string shipDateField;
        
        private string shipTimeField;
        
        private CustomsInfo1 customsInfoField;
        
        private string customsCertifyField;
        
        private string customsSignerField;
        
        private string hfpEmailAddressField;
        
        private string hfpSMSField;
        
        private string hfpFacilityIDField;
        
        private string mRSPermitNoField;
        
        private string mRSPermitCityStateZIPField;
        
        private string mRSPermitFirmField;
        
        private string mRSPermitStreetField;
        
        private string mRSRMANumberField;
        
        private string openAndDistributeFacilityTypeField;
        
        private string openAndDistributeFacilityNameField;
        
        private string openAndDistributeTrayField;
        
        private string openAndDistributeMailClassEnclosedField;
        
        private string openAndDistributeMailClassOtherField;
        
        private string gXGFedexTrackingNumberField;
        
        private string gXGUSPSTrackingNumberField;
        
        private string printConsolidatorLabelField;
        
        private ResponseOptions responseOptionsField;
        
        private string tokenField;
        
        private string customsSendersCopyField;
        
        private string noDateField;
        
        private string merchantIDField;
        
        private string printScanBasedPaymentLabelField;
        
        private string specialContentsField;
        
        private eVSOptions eVSOptionsField;
        
        private Cod3816 cOD3816Field;
        
        private string emailMiscNotesField;
        
        private string estimatedDeliveryDateField;
        
        private string ancillaryServiceEndorsementField;
        
        private bool nonStandardPackageCharacteristicsField;
        
        private string requesterIDField;
        
        private string accountIDField;
        
        private string insuredValueField;
        
        private string profileTypeField;
        
        private string addressCleansedHashField;
        
        private string fullAddressField;
        
        private string fromNameField;
        
        private string fromCompanyField;
        
        private string returnAddress1Field;
        
        private string returnAddress2Field;
        
        private string returnAddress3Field;
        
        private string returnAddress4Field;
        
        private string fromCityField;
        
        private string fromStateField;
        
        private string fromPostalCodeField;
        
        private string fromZIP4Field;
        
        private string fromCountryField;
        
        private string fromPhoneField;
        
        private string fromEMailField;
        
        private string toNameField;
        
        private string toCompanyField;
        
        private string toAddress1Field;
        
        private string toAddress2Field;
        
        private string toAddress3Field;
        
        private string toAddress4Field;
        
        private string toCityField;
        
        private string toStateField;
        
        private string toPostalCodeField;
        
        private string toZIP4Field;
        
        private string toDeliveryPointField;
        
        private string toCountryField;
        
        private string toCountryCodeField;
        
        private string toPhoneField;
        
        private string toEMailField;
        
        private string customsCountry1Field;
        
        private string customsDescription1Field;
        
        private uint customsQuantity1Field;
        
        private bool customsQuantity1FieldSpecified;
        
        private float customsValue1Field;
        
        private bool customsValue1FieldSpecified;
        
        private uint customsWeight1Field;
        
        private bool customsWeight1FieldSpecified;
        
        private string customsCountry2Field;
        
        private string customsDescription2Field;
        
        private uint customsQuantity2Field;
        
        private bool customsQuantity2FieldSpecified;
        
        private float customsValue2Field;
        
        private bool customsValue2FieldSpecified;
        
        private uint customsWeight2Field;
        
        private bool customsWeight2FieldSpecified;
        
        private string customsCountry3Field;
        
        private string customsDescription3Field;
        
        private uint customsQuantity3Field;
        
        private bool customsQuantity3FieldSpecified;
        
        private float customsValue3Field;
        
        private bool customsValue3FieldSpecified;
        
        private uint customsWeight3Field;
        
        private bool customsWeight3FieldSpecified;
        
        private string customsCountry4Field;
        
        private string customsDescription4Field;
        
        private uint customsQuantity4Field;
        
        private bool customsQuantity4FieldSpecified;
        
        private float customsValue4Field;
        
        private bool customsValue4FieldSpecified;
        
        private uint customsWeight4Field;
        
        private bool customsWeight4FieldSpecified;
        
        private string customsCountry5Field;
        
        private string customsDescription5Field;
        
        private uint customsQuantity5Field;
        
        private bool customsQuantity5FieldSpecified;
        
        private float customsValue5Field;
        
        private bool customsValue5FieldSpecified;
        
        private uint customsWeight5Field;
        
        private bool customsWeight5FieldSpecified;
        
        private string eelPfcField;
        
        private string hfpFacilityNameField;
        
        private string hfpFacilityAddress1Field;
        
        private string hfpFacilityCityField;
        
        private string hfpFacilityStateField;
        
        private string hfpFacilityPostalCodeField;
        
        private string hfpFacilityZIP4Field;
        
        private string costCenterAlphaNumericField;
        
        private string toCarrierRouteField;
        
        private HazMat hazardousMaterialField;
        
        private string fromCountryCodeField;
        
        private string outboundTransactionIDField;
        
        private OrderDetails orderDetailsField;
        
        private string brandingIDField;
        
        private string notificationSettingIDField;
        
        private string returnToNameField;
        
        private string returnToCompanyField;
        
        private string returnToAddress1Field;
        
        private string returnToAddress2Field;
        
        private string returnToAddress3Field;
        
        private string returnToAddress4Field;
        
        private string returnToCityField;
        
        private string returnToStateField;
        
        private string returnToPostalCodeField;
        
        private string returnToZIP4Field;
        
        private string returnToCountryCodeField;
        
        private string returnToPhoneField;
        
        private string returnToEMailField;
        
        private string orderIDField;
        
        private LabelRecipientInfo emailLabelToField;
        
        private string testField;
        
        private string labelTypeField;
        
        private string labelSubtypeField;
        
        private string labelSizeField;
        
        private string imageFormatField;
        
        private string imageResolutionField;
        
        private string imageRotationField;
        
        private string labelTemplateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Provider { get; set; }
        
        /// <remarks/>
        public LabelRequest() {
            this.cODAmountField = 0D;
            this.registeredMailValueField = 0D;
            this.nonStandardPackageCharacteristicsField = false;
        }
        
        /// <remarks/>
        public string PassPhrase {
            get {
                return this.passPhraseField;
            }
            set {
                this.passPhraseField = value;
            }
        }
        
        /// <remarks/>
        public string AutomationRate {
            get {
                return this.automationRateField;
            }
            set {
                this.automationRateField = value;
            }
        }
        
        /// <remarks/>
        public string Machinable {
            get {
                return this.machinableField;
            }
            set {
                this.machinableField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceLevel {
            get {
                return this.serviceLevelField;
            }
            set {
                this.serviceLevelField = value;
            }
        }
        
        /// <remarks/>
        public string SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        /// <remarks/>
        public string IncludePostage {
            get {
                return this.includePostageField;
            }
            set {
                this.includePostageField = value;
            }
        }
        
        /// <remarks/>
        public string ReplyPostage {
            get {
                return this.replyPostageField;
            }
            set {
                this.replyPostageField = value;
            }
        }
        
        /// <remarks/>
        public string ShowReturnAddress {
            get {
                return this.showReturnAddressField;
            }
            set {
                this.showReturnAddressField = value;
            }
        }
        
        /// <remarks/>
        public string Stealth {
            get {
                return this.stealthField;
            }
            set {
                this.stealthField = value;
            }
        }
        
        /// <remarks/>
        public string ValidateAddress {
            get {
                return this.validateAddressField;
            }
            set {
                this.validateAddressField = value;
            }
        }
        
        /// <remarks/>
        public string SignatureWaiver {
            get {
                return this.signatureWaiverField;
            }
            set {
                this.signatureWaiverField = value;
            }
        }
        
        /// <remarks/>
        public string NoWeekendDelivery {
            get {
                return this.noWeekendDeliveryField;
            }
            set {
                this.noWeekendDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public SpecialServices Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
        
        /// <remarks/>
        public int CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
            }
        }
        
        /// <remarks/>
        public float Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double CODAmount {
            get {
                return this.cODAmountField;
            }
            set {
                this.cODAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double RegisteredMailValue {
            get {
                return this.registeredMailValueField;
            }
            set {
                this.registeredMailValueField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string IntegratedFormType {
            get {
                return this.integratedFormTypeField;
            }
            set {
                this.integratedFormTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsFormType {
            get {
                return this.customsFormTypeField;
            }
            set {
                this.customsFormTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsFormImageFormat {
            get {
                return this.customsFormImageFormatField;
            }
            set {
                this.customsFormImageFormatField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsFormImageResolution {
            get {
                return this.customsFormImageResolutionField;
            }
            set {
                this.customsFormImageResolutionField = value;
            }
        }
        
        /// <remarks/>
        public string OriginCountry {
            get {
                return this.originCountryField;
            }
            set {
                this.originCountryField = value;
            }
        }
        
        /// <remarks/>
        public string ContentsType {
            get {
                return this.contentsTypeField;
            }
            set {
                this.contentsTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ContentsExplanation {
            get {
                return this.contentsExplanationField;
            }
            set {
                this.contentsExplanationField = value;
            }
        }
        
        /// <remarks/>
        public string NonDeliveryOption {
            get {
                return this.nonDeliveryOptionField;
            }
            set {
                this.nonDeliveryOptionField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID2 {
            get {
                return this.referenceID2Field;
            }
            set {
                this.referenceID2Field = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID3 {
            get {
                return this.referenceID3Field;
            }
            set {
                this.referenceID3Field = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID4 {
            get {
                return this.referenceID4Field;
            }
            set {
                this.referenceID4Field = value;
            }
        }
        
        /// <remarks/>
        public string PartnerCustomerID {
            get {
                return this.partnerCustomerIDField;
            }
            set {
                this.partnerCustomerIDField = value;
            }
        }
        
        /// <remarks/>
        public string PartnerTransactionID {
            get {
                return this.partnerTransactionIDField;
            }
            set {
                this.partnerTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string BpodClientDunsNumber {
            get {
                return this.bpodClientDunsNumberField;
            }
            set {
                this.bpodClientDunsNumberField = value;
            }
        }
        
        /// <remarks/>
        public string RubberStamp1 {
            get {
                return this.rubberStamp1Field;
            }
            set {
                this.rubberStamp1Field = value;
            }
        }
        
        /// <remarks/>
        public string RubberStamp2 {
            get {
                return this.rubberStamp2Field;
            }
            set {
                this.rubberStamp2Field = value;
            }
        }
        
        /// <remarks/>
        public string RubberStamp3 {
            get {
                return this.rubberStamp3Field;
            }
            set {
                this.rubberStamp3Field = value;
            }
        }
        
        /// <remarks/>
        public string EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
            }
        }
        
        /// <remarks/>
        public string POZipCode {
            get {
                return this.pOZipCodeField;
            }
            set {
                this.pOZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        /// <remarks/>
        public string ShipTime {
            get {
                return this.shipTimeField;
            }
            set {
                this.shipTimeField = value;
            }
        }
        
        /// <remarks/>
        public CustomsInfo1 CustomsInfo {
            get {
                return this.customsInfoField;
            }
            set {
                this.customsInfoField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCertify {
            get {
                return this.customsCertifyField;
            }
            set {
                this.customsCertifyField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsSigner {
            get {
                return this.customsSignerField;
            }
            set {
                this.customsSignerField = value;
            }
        }
        
        /// <remarks/>
        public string HfpEmailAddress {
            get {
                return this.hfpEmailAddressField;
            }
            set {
                this.hfpEmailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string HfpSMS {
            get {
                return this.hfpSMSField;
            }
            set {
                this.hfpSMSField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityID {
            get {
                return this.hfpFacilityIDField;
            }
            set {
                this.hfpFacilityIDField = value;
            }
        }
        
        /// <remarks/>
        public string MRSPermitNo {
            get {
                return this.mRSPermitNoField;
            }
            set {
                this.mRSPermitNoField = value;
            }
        }
        
        /// <remarks/>
        public string MRSPermitCityStateZIP {
            get {
                return this.mRSPermitCityStateZIPField;
            }
            set {
                this.mRSPermitCityStateZIPField = value;
            }
        }
        
        /// <remarks/>
        public string MRSPermitFirm {
            get {
                return this.mRSPermitFirmField;
            }
            set {
                this.mRSPermitFirmField = value;
            }
        }
        
        /// <remarks/>
        public string MRSPermitStreet {
            get {
                return this.mRSPermitStreetField;
            }
            set {
                this.mRSPermitStreetField = value;
            }
        }
        
        /// <remarks/>
        public string MRSRMANumber {
            get {
                return this.mRSRMANumberField;
            }
            set {
                this.mRSRMANumberField = value;
            }
        }
        
        /// <remarks/>
        public string OpenAndDistributeFacilityType {
            get {
                return this.openAndDistributeFacilityTypeField;
            }
            set {
                this.openAndDistributeFacilityTypeField = value;
            }
        }
        
        /// <remarks/>
        public string OpenAndDistributeFacilityName {
            get {
                return this.openAndDistributeFacilityNameField;
            }
            set {
                this.openAndDistributeFacilityNameField = value;
            }
        }
        
        /// <remarks/>
        public string OpenAndDistributeTray {
            get {
                return this.openAndDistributeTrayField;
            }
            set {
                this.openAndDistributeTrayField = value;
            }
        }
        
        /// <remarks/>
        public string OpenAndDistributeMailClassEnclosed {
            get {
                return this.openAndDistributeMailClassEnclosedField;
            }
            set {
                this.openAndDistributeMailClassEnclosedField = value;
            }
        }
        
        /// <remarks/>
        public string OpenAndDistributeMailClassOther {
            get {
                return this.openAndDistributeMailClassOtherField;
            }
            set {
                this.openAndDistributeMailClassOtherField = value;
            }
        }
        
        /// <remarks/>
        public string GXGFedexTrackingNumber {
            get {
                return this.gXGFedexTrackingNumberField;
            }
            set {
                this.gXGFedexTrackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string GXGUSPSTrackingNumber {
            get {
                return this.gXGUSPSTrackingNumberField;
            }
            set {
                this.gXGUSPSTrackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PrintConsolidatorLabel {
            get {
                return this.printConsolidatorLabelField;
            }
            set {
                this.printConsolidatorLabelField = value;
            }
        }
        
        /// <remarks/>
        public ResponseOptions ResponseOptions {
            get {
                return this.responseOptionsField;
            }
            set {
                this.responseOptionsField = value;
            }
        }
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsSendersCopy {
            get {
                return this.customsSendersCopyField;
            }
            set {
                this.customsSendersCopyField = value;
            }
        }
        
        /// <remarks/>
        public string NoDate {
            get {
                return this.noDateField;
            }
            set {
                this.noDateField = value;
            }
        }
        
        /// <remarks/>
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        /// <remarks/>
        public string PrintScanBasedPaymentLabel {
            get {
                return this.printScanBasedPaymentLabelField;
            }
            set {
                this.printScanBasedPaymentLabelField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialContents {
            get {
                return this.specialContentsField;
            }
            set {
                this.specialContentsField = value;
            }
        }
        
        /// <remarks/>
        public eVSOptions eVSOptions {
            get {
                return this.eVSOptionsField;
            }
            set {
                this.eVSOptionsField = value;
            }
        }
        
        /// <remarks/>
        public Cod3816 COD3816 {
            get {
                return this.cOD3816Field;
            }
            set {
                this.cOD3816Field = value;
            }
        }
        
        /// <remarks/>
        public string EmailMiscNotes {
            get {
                return this.emailMiscNotesField;
            }
            set {
                this.emailMiscNotesField = value;
            }
        }
        
        /// <remarks/>
        public string EstimatedDeliveryDate {
            get {
                return this.estimatedDeliveryDateField;
            }
            set {
                this.estimatedDeliveryDateField = value;
            }
        }
        
        /// <remarks/>
        public string AncillaryServiceEndorsement {
            get {
                return this.ancillaryServiceEndorsementField;
            }
            set {
                this.ancillaryServiceEndorsementField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool NonStandardPackageCharacteristics {
            get {
                return this.nonStandardPackageCharacteristicsField;
            }
            set {
                this.nonStandardPackageCharacteristicsField = value;
            }
        }
        
        /// <remarks/>
        public string RequesterID {
            get {
                return this.requesterIDField;
            }
            set {
                this.requesterIDField = value;
            }
        }
        
        /// <remarks/>
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public string InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
            }
        }
        
        /// <remarks/>
        public string ProfileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AddressCleansedHash {
            get {
                return this.addressCleansedHashField;
            }
            set {
                this.addressCleansedHashField = value;
            }
        }
        
        /// <remarks/>
        public string FullAddress {
            get {
                return this.fullAddressField;
            }
            set {
                this.fullAddressField = value;
            }
        }
        
        /// <remarks/>
        public string FromName {
            get {
                return this.fromNameField;
            }
            set {
                this.fromNameField = value;
            }
        }
        
        /// <remarks/>
        public string FromCompany {
            get {
                return this.fromCompanyField;
            }
            set {
                this.fromCompanyField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnAddress1 {
            get {
                return this.returnAddress1Field;
            }
            set {
                this.returnAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnAddress2 {
            get {
                return this.returnAddress2Field;
            }
            set {
                this.returnAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnAddress3 {
            get {
                return this.returnAddress3Field;
            }
            set {
                this.returnAddress3Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnAddress4 {
            get {
                return this.returnAddress4Field;
            }
            set {
                this.returnAddress4Field = value;
            }
        }
        
        /// <remarks/>
        public string FromCity {
            get {
                return this.fromCityField;
            }
            set {
                this.fromCityField = value;
            }
        }
        
        /// <remarks/>
        public string FromState {
            get {
                return this.fromStateField;
            }
            set {
                this.fromStateField = value;
            }
        }
        
        /// <remarks/>
        public string FromPostalCode {
            get {
                return this.fromPostalCodeField;
            }
            set {
                this.fromPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FromZIP4 {
            get {
                return this.fromZIP4Field;
            }
            set {
                this.fromZIP4Field = value;
            }
        }
        
        /// <remarks/>
        public string FromCountry {
            get {
                return this.fromCountryField;
            }
            set {
                this.fromCountryField = value;
            }
        }
        
        /// <remarks/>
        public string FromPhone {
            get {
                return this.fromPhoneField;
            }
            set {
                this.fromPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string FromEMail {
            get {
                return this.fromEMailField;
            }
            set {
                this.fromEMailField = value;
            }
        }
        
        /// <remarks/>
        public string ToName {
            get {
                return this.toNameField;
            }
            set {
                this.toNameField = value;
            }
        }
        
        /// <remarks/>
        public string ToCompany {
            get {
                return this.toCompanyField;
            }
            set {
                this.toCompanyField = value;
            }
        }
        
        /// <remarks/>
        public string ToAddress1 {
            get {
                return this.toAddress1Field;
            }
            set {
                this.toAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string ToAddress2 {
            get {
                return this.toAddress2Field;
            }
            set {
                this.toAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string ToAddress3 {
            get {
                return this.toAddress3Field;
            }
            set {
                this.toAddress3Field = value;
            }
        }
        
        /// <remarks/>
        public string ToAddress4 {
            get {
                return this.toAddress4Field;
            }
            set {
                this.toAddress4Field = value;
            }
        }
        
        /// <remarks/>
        public string ToCity {
            get {
                return this.toCityField;
            }
            set {
                this.toCityField = value;
            }
        }
        
        /// <remarks/>
        public string ToState {
            get {
                return this.toStateField;
            }
            set {
                this.toStateField = value;
            }
        }
        
        /// <remarks/>
        public string ToPostalCode {
            get {
                return this.toPostalCodeField;
            }
            set {
                this.toPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ToZIP4 {
            get {
                return this.toZIP4Field;
            }
            set {
                this.toZIP4Field = value;
            }
        }
        
        /// <remarks/>
        public string ToDeliveryPoint {
            get {
                return this.toDeliveryPointField;
            }
            set {
                this.toDeliveryPointField = value;
            }
        }
        
        /// <remarks/>
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
            }
        }
        
        /// <remarks/>
        public string ToCountryCode {
            get {
                return this.toCountryCodeField;
            }
            set {
                this.toCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ToPhone {
            get {
                return this.toPhoneField;
            }
            set {
                this.toPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string ToEMail {
            get {
                return this.toEMailField;
            }
            set {
                this.toEMailField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCountry1 {
            get {
                return this.customsCountry1Field;
            }
            set {
                this.customsCountry1Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomsDescription1 {
            get {
                return this.customsDescription1Field;
            }
            set {
                this.customsDescription1Field = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsQuantity1 {
            get {
                return this.customsQuantity1Field;
            }
            set {
                this.customsQuantity1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsQuantity1Specified {
            get {
                return this.customsQuantity1FieldSpecified;
            }
            set {
                this.customsQuantity1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float CustomsValue1 {
            get {
                return this.customsValue1Field;
            }
            set {
                this.customsValue1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsValue1Specified {
            get {
                return this.customsValue1FieldSpecified;
            }
            set {
                this.customsValue1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsWeight1 {
            get {
                return this.customsWeight1Field;
            }
            set {
                this.customsWeight1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsWeight1Specified {
            get {
                return this.customsWeight1FieldSpecified;
            }
            set {
                this.customsWeight1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCountry2 {
            get {
                return this.customsCountry2Field;
            }
            set {
                this.customsCountry2Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomsDescription2 {
            get {
                return this.customsDescription2Field;
            }
            set {
                this.customsDescription2Field = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsQuantity2 {
            get {
                return this.customsQuantity2Field;
            }
            set {
                this.customsQuantity2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsQuantity2Specified {
            get {
                return this.customsQuantity2FieldSpecified;
            }
            set {
                this.customsQuantity2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float CustomsValue2 {
            get {
                return this.customsValue2Field;
            }
            set {
                this.customsValue2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsValue2Specified {
            get {
                return this.customsValue2FieldSpecified;
            }
            set {
                this.customsValue2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsWeight2 {
            get {
                return this.customsWeight2Field;
            }
            set {
                this.customsWeight2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsWeight2Specified {
            get {
                return this.customsWeight2FieldSpecified;
            }
            set {
                this.customsWeight2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCountry3 {
            get {
                return this.customsCountry3Field;
            }
            set {
                this.customsCountry3Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomsDescription3 {
            get {
                return this.customsDescription3Field;
            }
            set {
                this.customsDescription3Field = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsQuantity3 {
            get {
                return this.customsQuantity3Field;
            }
            set {
                this.customsQuantity3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsQuantity3Specified {
            get {
                return this.customsQuantity3FieldSpecified;
            }
            set {
                this.customsQuantity3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float CustomsValue3 {
            get {
                return this.customsValue3Field;
            }
            set {
                this.customsValue3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsValue3Specified {
            get {
                return this.customsValue3FieldSpecified;
            }
            set {
                this.customsValue3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsWeight3 {
            get {
                return this.customsWeight3Field;
            }
            set {
                this.customsWeight3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsWeight3Specified {
            get {
                return this.customsWeight3FieldSpecified;
            }
            set {
                this.customsWeight3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCountry4 {
            get {
                return this.customsCountry4Field;
            }
            set {
                this.customsCountry4Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomsDescription4 {
            get {
                return this.customsDescription4Field;
            }
            set {
                this.customsDescription4Field = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsQuantity4 {
            get {
                return this.customsQuantity4Field;
            }
            set {
                this.customsQuantity4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsQuantity4Specified {
            get {
                return this.customsQuantity4FieldSpecified;
            }
            set {
                this.customsQuantity4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float CustomsValue4 {
            get {
                return this.customsValue4Field;
            }
            set {
                this.customsValue4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsValue4Specified {
            get {
                return this.customsValue4FieldSpecified;
            }
            set {
                this.customsValue4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsWeight4 {
            get {
                return this.customsWeight4Field;
            }
            set {
                this.customsWeight4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsWeight4Specified {
            get {
                return this.customsWeight4FieldSpecified;
            }
            set {
                this.customsWeight4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomsCountry5 {
            get {
                return this.customsCountry5Field;
            }
            set {
                this.customsCountry5Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomsDescription5 {
            get {
                return this.customsDescription5Field;
            }
            set {
                this.customsDescription5Field = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsQuantity5 {
            get {
                return this.customsQuantity5Field;
            }
            set {
                this.customsQuantity5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsQuantity5Specified {
            get {
                return this.customsQuantity5FieldSpecified;
            }
            set {
                this.customsQuantity5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float CustomsValue5 {
            get {
                return this.customsValue5Field;
            }
            set {
                this.customsValue5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsValue5Specified {
            get {
                return this.customsValue5FieldSpecified;
            }
            set {
                this.customsValue5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public uint CustomsWeight5 {
            get {
                return this.customsWeight5Field;
            }
            set {
                this.customsWeight5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomsWeight5Specified {
            get {
                return this.customsWeight5FieldSpecified;
            }
            set {
                this.customsWeight5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EelPfc {
            get {
                return this.eelPfcField;
            }
            set {
                this.eelPfcField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityName {
            get {
                return this.hfpFacilityNameField;
            }
            set {
                this.hfpFacilityNameField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityAddress1 {
            get {
                return this.hfpFacilityAddress1Field;
            }
            set {
                this.hfpFacilityAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityCity {
            get {
                return this.hfpFacilityCityField;
            }
            set {
                this.hfpFacilityCityField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityState {
            get {
                return this.hfpFacilityStateField;
            }
            set {
                this.hfpFacilityStateField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityPostalCode {
            get {
                return this.hfpFacilityPostalCodeField;
            }
            set {
                this.hfpFacilityPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string HfpFacilityZIP4 {
            get {
                return this.hfpFacilityZIP4Field;
            }
            set {
                this.hfpFacilityZIP4Field = value;
            }
        }
        
        /// <remarks/>
        public string CostCenterAlphaNumeric {
            get {
                return this.costCenterAlphaNumericField;
            }
            set {
                this.costCenterAlphaNumericField = value;
            }
        }
        
        /// <remarks/>
        public string ToCarrierRoute {
            get {
                return this.toCarrierRouteField;
            }
            set {
                this.toCarrierRouteField = value;
            }
        }
        
        /// <remarks/>
        public HazMat HazardousMaterial {
            get {
                return this.hazardousMaterialField;
            }
            set {
                this.hazardousMaterialField = value;
            }
        }
        
        /// <remarks/>
        public string FromCountryCode {
            get {
                return this.fromCountryCodeField;
            }
            set {
                this.fromCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OutboundTransactionID {
            get {
                return this.outboundTransactionIDField;
            }
            set {
                this.outboundTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderDetails OrderDetails {
            get {
                return this.orderDetailsField;
            }
            set {
                this.orderDetailsField = value;
            }
        }
        
        /// <remarks/>
        public string BrandingID {
            get {
                return this.brandingIDField;
            }
            set {
                this.brandingIDField = value;
            }
        }
        
        /// <remarks/>
        public string NotificationSettingID {
            get {
                return this.notificationSettingIDField;
            }
            set {
                this.notificationSettingIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToName {
            get {
                return this.returnToNameField;
            }
            set {
                this.returnToNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToCompany {
            get {
                return this.returnToCompanyField;
            }
            set {
                this.returnToCompanyField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToAddress1 {
            get {
                return this.returnToAddress1Field;
            }
            set {
                this.returnToAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToAddress2 {
            get {
                return this.returnToAddress2Field;
            }
            set {
                this.returnToAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToAddress3 {
            get {
                return this.returnToAddress3Field;
            }
            set {
                this.returnToAddress3Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToAddress4 {
            get {
                return this.returnToAddress4Field;
            }
            set {
                this.returnToAddress4Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToCity {
            get {
                return this.returnToCityField;
            }
            set {
                this.returnToCityField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToState {
            get {
                return this.returnToStateField;
            }
            set {
                this.returnToStateField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToPostalCode {
            get {
                return this.returnToPostalCodeField;
            }
            set {
                this.returnToPostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToZIP4 {
            get {
                return this.returnToZIP4Field;
            }
            set {
                this.returnToZIP4Field = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToCountryCode {
            get {
                return this.returnToCountryCodeField;
            }
            set {
                this.returnToCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToPhone {
            get {
                return this.returnToPhoneField;
            }
            set {
                this.returnToPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnToEMail {
            get {
                return this.returnToEMailField;
            }
            set {
                this.returnToEMailField = value;
            }
        }
        
        /// <remarks/>
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public LabelRecipientInfo EmailLabelTo {
            get {
                return this.emailLabelToField;
            }
            set {
                this.emailLabelToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelType {
            get {
                return this.labelTypeField;
            }
            set {
                this.labelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelSubtype {
            get {
                return this.labelSubtypeField;
            }
            set {
                this.labelSubtypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelSize {
            get {
                return this.labelSizeField;
            }
            set {
                this.labelSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageFormat {
            get {
                return this.imageFormatField;
            }
            set {
                this.imageFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageResolution {
            get {
                return this.imageResolutionField;
            }
            set {
                this.imageResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageRotation {
            get {
                return this.imageRotationField;
            }
            set {
                this.imageRotationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelTemplate {
            get {
                return this.labelTemplateField;
            }
            set {
                this.labelTemplateField = value;
            }
        }
    }
}
