namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class CartInfoTrans {
        
        private bool isEditModeField;
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 cartInfoIDField;
        
        private string cartNameField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.CartType cartTypeField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerIDField;
        
        private bool publiclyViewableField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 storeIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 sessionIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney discountTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney subTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney shippingTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney handlingTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney taxTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney grandTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney taxRateField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney additionalFeesTotalField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney shippingTotalAfterDiscountField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney regionMarkupAmountField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney nonShippingDiscountField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney giftCertificateDiscountField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 discountMethodIDField;
        
        private string discountStringField;
        
        private string couponCodeField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 belongsToOrderIDField;
        
        private string shippingEstimateCityField;
        
        private string shippingEstimateStateCodeField;
        
        private string shippingEstimatePostalCodeField;
        
        private string shippingEstimateCountryCodeField;
        
        private bool shippingBilledToAccountField;
        
        private string additionalFeesStringField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerPaymentMethodIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 paymentMethodIDField;
        
        private bool paymentCartOnlyField;
        
        private string errorTextField;
        
        private string shippingErrorTextField;
        
        private string shippingNoticeField;
        
        private string messageField;
        
        private string shippingClassificationListStringField;
        
        private string shippingMethodListStringField;
        
        private bool mustCallForShippingField;
        
        private bool shippingNotAvailableToAreaField;
        
        private bool canOverrideShippableRegionsField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 storeCardTypeIDField;
        
        private string shippingMethodChosenField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 overrideQtyField;
        
        private string upsellStringField;
        
        private string continueShoppingUrlField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 fromQuoteIDField;
        
        private bool requirePaymentInfoForFreeOrderField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.CartTrans[] cartColTransField;
        
        private bool forceVisitToPreCheckoutPageField;
        
        public bool IsEditMode {
            get {
                return this.isEditModeField;
            }
            set {
                this.isEditModeField = value;
            }
        }
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 CartInfoID {
            get {
                return this.cartInfoIDField;
            }
            set {
                this.cartInfoIDField = value;
            }
        }
        
        public string CartName {
            get {
                return this.cartNameField;
            }
            set {
                this.cartNameField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.CartType CartType {
            get {
                return this.cartTypeField;
            }
            set {
                this.cartTypeField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public bool PubliclyViewable {
            get {
                return this.publiclyViewableField;
            }
            set {
                this.publiclyViewableField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney DiscountTotal {
            get {
                return this.discountTotalField;
            }
            set {
                this.discountTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney ShippingTotal {
            get {
                return this.shippingTotalField;
            }
            set {
                this.shippingTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney HandlingTotal {
            get {
                return this.handlingTotalField;
            }
            set {
                this.handlingTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney TaxTotal {
            get {
                return this.taxTotalField;
            }
            set {
                this.taxTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney GrandTotal {
            get {
                return this.grandTotalField;
            }
            set {
                this.grandTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney AdditionalFeesTotal {
            get {
                return this.additionalFeesTotalField;
            }
            set {
                this.additionalFeesTotalField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney ShippingTotalAfterDiscount {
            get {
                return this.shippingTotalAfterDiscountField;
            }
            set {
                this.shippingTotalAfterDiscountField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney RegionMarkupAmount {
            get {
                return this.regionMarkupAmountField;
            }
            set {
                this.regionMarkupAmountField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney NonShippingDiscount {
            get {
                return this.nonShippingDiscountField;
            }
            set {
                this.nonShippingDiscountField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney GiftCertificateDiscount {
            get {
                return this.giftCertificateDiscountField;
            }
            set {
                this.giftCertificateDiscountField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 DiscountMethodID {
            get {
                return this.discountMethodIDField;
            }
            set {
                this.discountMethodIDField = value;
            }
        }
        
        public string DiscountString {
            get {
                return this.discountStringField;
            }
            set {
                this.discountStringField = value;
            }
        }
        
        public string CouponCode {
            get {
                return this.couponCodeField;
            }
            set {
                this.couponCodeField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 BelongsToOrderID {
            get {
                return this.belongsToOrderIDField;
            }
            set {
                this.belongsToOrderIDField = value;
            }
        }
        
        public string ShippingEstimateCity {
            get {
                return this.shippingEstimateCityField;
            }
            set {
                this.shippingEstimateCityField = value;
            }
        }
        
        public string ShippingEstimateStateCode {
            get {
                return this.shippingEstimateStateCodeField;
            }
            set {
                this.shippingEstimateStateCodeField = value;
            }
        }

        public string ShippingEstimatePostalCode {
            get {
                return this.shippingEstimatePostalCodeField;
            }
            set {
                this.shippingEstimatePostalCodeField = value;
            }
        }

        public string ShippingEstimateCountryCode {
            get {
                return this.shippingEstimateCountryCodeField;
            }
            set {
                this.shippingEstimateCountryCodeField = value;
            }
        }
        
        public bool ShippingBilledToAccount {
            get {
                return this.shippingBilledToAccountField;
            }
            set {
                this.shippingBilledToAccountField = value;
            }
        }
        
        public string AdditionalFeesString {
            get {
                return this.additionalFeesStringField;
            }
            set {
                this.additionalFeesStringField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 CustomerPaymentMethodID {
            get {
                return this.customerPaymentMethodIDField;
            }
            set {
                this.customerPaymentMethodIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 PaymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        public bool PaymentCartOnly {
            get {
                return this.paymentCartOnlyField;
            }
            set {
                this.paymentCartOnlyField = value;
            }
        }
        
        public string ErrorText {
            get {
                return this.errorTextField;
            }
            set {
                this.errorTextField = value;
            }
        }
        
        public string ShippingErrorText {
            get {
                return this.shippingErrorTextField;
            }
            set {
                this.shippingErrorTextField = value;
            }
        }
        
        public string ShippingNotice {
            get {
                return this.shippingNoticeField;
            }
            set {
                this.shippingNoticeField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string ShippingClassificationListString {
            get {
                return this.shippingClassificationListStringField;
            }
            set {
                this.shippingClassificationListStringField = value;
            }
        }
        
        public string ShippingMethodListString {
            get {
                return this.shippingMethodListStringField;
            }
            set {
                this.shippingMethodListStringField = value;
            }
        }
        
        public bool MustCallForShipping {
            get {
                return this.mustCallForShippingField;
            }
            set {
                this.mustCallForShippingField = value;
            }
        }
        
        public bool ShippingNotAvailableToArea {
            get {
                return this.shippingNotAvailableToAreaField;
            }
            set {
                this.shippingNotAvailableToAreaField = value;
            }
        }
        
        public bool CanOverrideShippableRegions {
            get {
                return this.canOverrideShippableRegionsField;
            }
            set {
                this.canOverrideShippableRegionsField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 StoreCardTypeID {
            get {
                return this.storeCardTypeIDField;
            }
            set {
                this.storeCardTypeIDField = value;
            }
        }
        
        public string ShippingMethodChosen {
            get {
                return this.shippingMethodChosenField;
            }
            set {
                this.shippingMethodChosenField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 OverrideQty {
            get {
                return this.overrideQtyField;
            }
            set {
                this.overrideQtyField = value;
            }
        }
        
        public string UpsellString {
            get {
                return this.upsellStringField;
            }
            set {
                this.upsellStringField = value;
            }
        }
        
        public string ContinueShoppingUrl {
            get {
                return this.continueShoppingUrlField;
            }
            set {
                this.continueShoppingUrlField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 FromQuoteID {
            get {
                return this.fromQuoteIDField;
            }
            set {
                this.fromQuoteIDField = value;
            }
        }
        
        public bool RequirePaymentInfoForFreeOrder {
            get {
                return this.requirePaymentInfoForFreeOrderField;
            }
            set {
                this.requirePaymentInfoForFreeOrderField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.CartTrans[] CartColTrans {
            get {
                return this.cartColTransField;
            }
            set {
                this.cartColTransField = value;
            }
        }
        
        public bool ForceVisitToPreCheckoutPage {
            get {
                return this.forceVisitToPreCheckoutPageField;
            }
            set {
                this.forceVisitToPreCheckoutPageField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class SessionTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private string uIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 userIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime firstHitField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime lastHitField;
        
        private string ipAddressField;
        
        private string hostNameField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 adCodeIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 numHitsField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 numVisitsField;
        
        private string lastPageField;
        
        private string refererField;
        
        private string adCodeField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 abandonedField;
        
        private string userAgentField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 errorCountField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 hasCartField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPlacedField;
        
        private string orderIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 affiliateIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 fromAffiliateIDField;
        
        private string shippingMethodField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 shippingAddressIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 billingAddressIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 paymentMethodIDField;
        
        private string sourceField;
        
        private string searchPhraseField;
        
        private bool pPCField;
        
        private string pPCKeywordField;
        
        private string destUrlField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 idField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 storeIDField;
        
        private string referringDomainField;
        
        private bool isNewCustomerField;
        
        private bool suspectField;
        
        private string suspectReasonField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney goal1Field;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney goal2Field;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney goal3Field;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney goal4Field;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney goal5Field;
        
        private string customFormFieldsCollectionField;
        
        private string customFormsCollectionField;
        
        private string couponCodeField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerTypeIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime lastHitDateField;
        
        private bool providedStorePasswordField;
        
        private string googleCheckoutAuthCodeField;
        
        private string sourceGroupField;
        
        private string extendedDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDecimal averageRequestTimeField;
        
        private string feedField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 activeCartInfoIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 activeWishListCartIDField;
        
        private string secureSessionKeyField;
        
        private string affiliateSourceField;
        
        private bool doNotProcessPaymentsField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 sessionThemeIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 activePaymentCartIDField;
        
        private string amazonPurchaseContractIDField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime firstHit {
            get {
                return this.firstHitField;
            }
            set {
                this.firstHitField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime lastHit {
            get {
                return this.lastHitField;
            }
            set {
                this.lastHitField = value;
            }
        }
        
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 adCodeID {
            get {
                return this.adCodeIDField;
            }
            set {
                this.adCodeIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 numHits {
            get {
                return this.numHitsField;
            }
            set {
                this.numHitsField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 numVisits {
            get {
                return this.numVisitsField;
            }
            set {
                this.numVisitsField = value;
            }
        }
        
        public string lastPage {
            get {
                return this.lastPageField;
            }
            set {
                this.lastPageField = value;
            }
        }
        
        public string referer {
            get {
                return this.refererField;
            }
            set {
                this.refererField = value;
            }
        }
        
        public string adCode {
            get {
                return this.adCodeField;
            }
            set {
                this.adCodeField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 abandoned {
            get {
                return this.abandonedField;
            }
            set {
                this.abandonedField = value;
            }
        }
        
        public string userAgent {
            get {
                return this.userAgentField;
            }
            set {
                this.userAgentField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 errorCount {
            get {
                return this.errorCountField;
            }
            set {
                this.errorCountField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 hasCart {
            get {
                return this.hasCartField;
            }
            set {
                this.hasCartField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPlaced {
            get {
                return this.orderPlacedField;
            }
            set {
                this.orderPlacedField = value;
            }
        }
        
        public string orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 affiliateID {
            get {
                return this.affiliateIDField;
            }
            set {
                this.affiliateIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 fromAffiliateID {
            get {
                return this.fromAffiliateIDField;
            }
            set {
                this.fromAffiliateIDField = value;
            }
        }
        
        public string shippingMethod {
            get {
                return this.shippingMethodField;
            }
            set {
                this.shippingMethodField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 shippingAddressID {
            get {
                return this.shippingAddressIDField;
            }
            set {
                this.shippingAddressIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 billingAddressID {
            get {
                return this.billingAddressIDField;
            }
            set {
                this.billingAddressIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 paymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string SearchPhrase {
            get {
                return this.searchPhraseField;
            }
            set {
                this.searchPhraseField = value;
            }
        }
        
        public bool PPC {
            get {
                return this.pPCField;
            }
            set {
                this.pPCField = value;
            }
        }
        
        public string PPCKeyword {
            get {
                return this.pPCKeywordField;
            }
            set {
                this.pPCKeywordField = value;
            }
        }
        
        public string DestUrl {
            get {
                return this.destUrlField;
            }
            set {
                this.destUrlField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        public string referringDomain {
            get {
                return this.referringDomainField;
            }
            set {
                this.referringDomainField = value;
            }
        }
        
        public bool IsNewCustomer {
            get {
                return this.isNewCustomerField;
            }
            set {
                this.isNewCustomerField = value;
            }
        }
        
        public bool Suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        public string SuspectReason {
            get {
                return this.suspectReasonField;
            }
            set {
                this.suspectReasonField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Goal1 {
            get {
                return this.goal1Field;
            }
            set {
                this.goal1Field = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Goal2 {
            get {
                return this.goal2Field;
            }
            set {
                this.goal2Field = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Goal3 {
            get {
                return this.goal3Field;
            }
            set {
                this.goal3Field = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Goal4 {
            get {
                return this.goal4Field;
            }
            set {
                this.goal4Field = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Goal5 {
            get {
                return this.goal5Field;
            }
            set {
                this.goal5Field = value;
            }
        }
        
        public string CustomFormFieldsCollection {
            get {
                return this.customFormFieldsCollectionField;
            }
            set {
                this.customFormFieldsCollectionField = value;
            }
        }
        
        public string CustomFormsCollection {
            get {
                return this.customFormsCollectionField;
            }
            set {
                this.customFormsCollectionField = value;
            }
        }
        
        public string CouponCode {
            get {
                return this.couponCodeField;
            }
            set {
                this.couponCodeField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 CustomerTypeID {
            get {
                return this.customerTypeIDField;
            }
            set {
                this.customerTypeIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime lastHitDate {
            get {
                return this.lastHitDateField;
            }
            set {
                this.lastHitDateField = value;
            }
        }
        
        public bool ProvidedStorePassword {
            get {
                return this.providedStorePasswordField;
            }
            set {
                this.providedStorePasswordField = value;
            }
        }
        
        public string GoogleCheckoutAuthCode {
            get {
                return this.googleCheckoutAuthCodeField;
            }
            set {
                this.googleCheckoutAuthCodeField = value;
            }
        }
        
        public string SourceGroup {
            get {
                return this.sourceGroupField;
            }
            set {
                this.sourceGroupField = value;
            }
        }
        
        public string ExtendedData {
            get {
                return this.extendedDataField;
            }
            set {
                this.extendedDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDecimal AverageRequestTime {
            get {
                return this.averageRequestTimeField;
            }
            set {
                this.averageRequestTimeField = value;
            }
        }
        
        public string Feed {
            get {
                return this.feedField;
            }
            set {
                this.feedField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ActiveCartInfoID {
            get {
                return this.activeCartInfoIDField;
            }
            set {
                this.activeCartInfoIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ActiveWishListCartID {
            get {
                return this.activeWishListCartIDField;
            }
            set {
                this.activeWishListCartIDField = value;
            }
        }
        
        public string SecureSessionKey {
            get {
                return this.secureSessionKeyField;
            }
            set {
                this.secureSessionKeyField = value;
            }
        }
        
        public string AffiliateSource {
            get {
                return this.affiliateSourceField;
            }
            set {
                this.affiliateSourceField = value;
            }
        }
        
        public bool DoNotProcessPayments {
            get {
                return this.doNotProcessPaymentsField;
            }
            set {
                this.doNotProcessPaymentsField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 SessionThemeID {
            get {
                return this.sessionThemeIDField;
            }
            set {
                this.sessionThemeIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ActivePaymentCartID {
            get {
                return this.activePaymentCartIDField;
            }
            set {
                this.activePaymentCartIDField = value;
            }
        }
        
        public string AmazonPurchaseContractID {
            get {
                return this.amazonPurchaseContractIDField;
            }
            set {
                this.amazonPurchaseContractIDField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ThemeTemplateLayoutTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 themeTemplateLayoutIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 themeTemplateIDField;
        
        private string layoutKeyField;
        
        private string layoutField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ThemeTemplateLayoutID {
            get {
                return this.themeTemplateLayoutIDField;
            }
            set {
                this.themeTemplateLayoutIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ThemeTemplateID {
            get {
                return this.themeTemplateIDField;
            }
            set {
                this.themeTemplateIDField = value;
            }
        }
        
        public string LayoutKey {
            get {
                return this.layoutKeyField;
            }
            set {
                this.layoutKeyField = value;
            }
        }
        
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ThemeTemplateTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 themeTemplateIDField;
        
        private string layoutFilePathField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime layoutFileLastModifiedField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string templateNameField;
        
        private string doctypeField;
        
        private string htmlTagAttributesField;
        
        private string bodyTagAttributesField;
        
        private string headTagsField;
        
        private string parseErrorsField;
        
        private string layoutErrorsField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 themeIDField;
        
        private bool isDefaultField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeTemplateType templateTypeField;

        private bool forceFileWriteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeTemplateLayoutTrans[] themeTemplateLayoutColTransField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeLayoutControlTrans[] themeLayoutControlColTransField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ThemeTemplateID {
            get {
                return this.themeTemplateIDField;
            }
            set {
                this.themeTemplateIDField = value;
            }
        }
        
        public string LayoutFilePath {
            get {
                return this.layoutFilePathField;
            }
            set {
                this.layoutFilePathField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime LayoutFileLastModified {
            get {
                return this.layoutFileLastModifiedField;
            }
            set {
                this.layoutFileLastModifiedField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        public string Doctype {
            get {
                return this.doctypeField;
            }
            set {
                this.doctypeField = value;
            }
        }
        
        public string HtmlTagAttributes {
            get {
                return this.htmlTagAttributesField;
            }
            set {
                this.htmlTagAttributesField = value;
            }
        }
        
        public string BodyTagAttributes {
            get {
                return this.bodyTagAttributesField;
            }
            set {
                this.bodyTagAttributesField = value;
            }
        }
        
        public string HeadTags {
            get {
                return this.headTagsField;
            }
            set {
                this.headTagsField = value;
            }
        }
        
        public string ParseErrors {
            get {
                return this.parseErrorsField;
            }
            set {
                this.parseErrorsField = value;
            }
        }
        
        public string LayoutErrors {
            get {
                return this.layoutErrorsField;
            }
            set {
                this.layoutErrorsField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 ThemeID {
            get {
                return this.themeIDField;
            }
            set {
                this.themeIDField = value;
            }
        }
        
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeTemplateType TemplateType {
            get {
                return this.templateTypeField;
            }
            set {
                this.templateTypeField = value;
            }
        }
        
        public bool ForceFileWrite {
            get {
                return this.forceFileWriteField;
            }
            set {
                this.forceFileWriteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeTemplateLayoutTrans[] ThemeTemplateLayoutColTrans {
            get {
                return this.themeTemplateLayoutColTransField;
            }
            set {
                this.themeTemplateLayoutColTransField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.ThemeLayoutControlTrans[] ThemeLayoutControlColTrans {
            get {
                return this.themeLayoutControlColTransField;
            }
            set {
                this.themeLayoutControlColTransField = value;
            }
        }
    }
}
