namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using Microsoft.Web.Services3;
    using System.Xml;
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StoreTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private string storeNameField;
        
        private string domainNameField;
        
        private string emailField;
        
        private bool emailAdminFlagField;
        
        private string adminEmailField;
        
        private string storePathField;
        
        private string customPathField;
        
        private string imagePathField;
        
        private bool sSLField;
        
        private string sSLVerifyURLField;
        
        private string headerPathField;
        
        private string footerPathField;
        
        private DataInt32 sessionTimeoutField;
        
        private DataInt32 adminTimeoutField;
        
        private string smtpServerField;
        
        private string siteKeywordsField;
        
        private string siteDescriptionField;
        
        private bool shipOutsideRegionsField;
        
        private DataInt32 orderStatusIDApprovedField;
        
        private DataInt32 orderStatusIDDeclinedField;
        
        private DataInt32 orderStatusIDAwaitingField;
        
        private string mouseOverColorField;
        
        private string noShipOutsideRegionsMsgField;
        
        private DataInt32 thumbHeightField;
        
        private DataInt32 thumbWidthField;
        
        private bool trackInventoryFlagField;
        
        private string storeZipCodeField;
        
        private bool showCustCompanyField;
        
        private bool showCustFaxField;
        
        private bool showCustAltPhoneField;
        
        private string adminLogoURLField;
        
        private string invoiceLogoURLField;
        
        private string storeAddressLine1Field;
        
        private string storeAddressLine2Field;
        
        private string storeCityField;
        
        private DataInt32 storeStateIDField;
        
        private DataInt32 storeCountryIDField;
        
        private string storePostalCodeField;
        
        private string storePhoneField;
        
        private string storeFaxField;
        
        private bool nonTaxCartField;
        
        private bool acceptCreditCardsField;
        
        private DataInt32 sSLTypeField;
        
        private string sSLDomainField;
        
        private DataInt32 themeIDField;
        
        private bool allCatalogField;
        
        private string homeTitleField;
        
        private string homeKeywordsField;
        
        private string homeDescriptionField;
        
        private bool googleAPITrackField;
        
        private bool yahooAPITrackField;
        
        private DataInt32 provisioningSiteIDField;
        
        private bool acceptCouponsField;
        
        private bool shoppingPortalFroogleFeedField;
        
        private bool shoppingPortalYahooShoppingFeedField;
        
        private bool shoppingPortalShopZillaFeedField;
        
        private DataMoney minimumOrderAmountField;
        
        private DataInt32 rootCategoryField;
        
        private bool showGoogleSiteMapKeyField;
        
        private string googleSiteMapKeyField;
        
        private bool microStoreRequiredField;
        
        private string microStoreRequiredMessageField;
        
        private DataMoney maximumPackageWeightField;
        
        private bool requestOptInEmailField;
        
        private bool requirePasswordField;
        
        private string storePasswordField;
        
        private bool isMicroStoreField;
        
        private bool microStoreCatalogOverrideField;
        
        private bool trackInventoryField;
        
        private RemoveFromInventoryWhen removeFromInventoryWhenField;
        
        private DataInt32 outOfStockProductStatusIDField;
        
        private DataInt32 inStockProductStatusIDField;
        
        private DataInt32 customerTypeIDDefaultField;
        
        private bool requireLoginField;
        
        private string jellyFishMerchantIDField;
        
        private bool applyQuantityDiscountsAcrossVariantsField;
        
        private bool requireLoginForPricingField;
        
        private DataInt32 defaultCountryIDField;
        
        private DataInt32 storeLocalizationIDField;
        
        private DataInt32 backOrderProductStatusIDField;
        
        private DataInt32 newRegistrationEmailIDField;
        
        private DataInt32 orderConfirmationEmailIDField;
        
        private bool enableReWriteUrlField;
        
        private DataInt32 discontinuedProductStatusIDField;
        
        private bool outsideRegionCallForShippingField;
        
        private string callForShippingMsgField;
        
        private DataInt32 mailingListSignupEmailIDField;
        
        private bool restrictLoginToSiteField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string dropShipMsgField;
        
        private bool sendAbandonedCartEmailsField;
        
        private DataInt32 abandonedCartEmailIDField;
        
        private DataInt32 abandonedCartEmailFrequencyField;
        
        private DataInt32 abandonedCartEmailNumToSendField;
        
        private bool customerUsernamesField;
        
        private bool customerRedirectToStoreField;
        
        private bool enableAddressBookField;
        
        private bool forceCreditCardTruncationField;
        
        private bool rewriteUsingHtmlExtensionField;
        
        private string sSLFindStringField;
        
        private string sSLReplaceStringField;
        
        private string placeOrderScriptField;
        
        private string pageTitleFormatCategoryField;
        
        private string pageTitleFormatManufacturerField;
        
        private string pageTitleFormatProductField;
        
        private string pageTitleFormatAttributeField;
        
        private string pageTitleFormatContentPageField;
        
        private string metaDescFormatCategoryField;
        
        private string metaDescFormatManufacturerField;
        
        private string metaDescFormatProductField;
        
        private string metaDescFormatAttributeField;
        
        private string metaDescFormatContentPageField;
        
        private string metaKeywordsFormatCategoryField;
        
        private string metaKeywordsFormatManufacturerField;
        
        private string metaKeywordsFormatProductField;
        
        private string metaKeywordsFormatAttributeField;
        
        private string metaKeywordsFormatContentPageField;
        
        private string urlFormatCategoryField;
        
        private string urlFormatManufacturerField;
        
        private string urlFormatProductField;
        
        private string urlFormatAttributeField;
        
        private string urlFormatContentPageField;
        
        private bool disableStoreRegistrationField;
        
        private bool allowDictionarySearchField;
        
        private bool allowDirectedSearchField;
        
        private string uPSPickupTypeField;
        
        private string uPSCustomerClassificationField;
        
        private DataInt32 loginForPricingActionField;
        
        private DataInt32 googleOrderStatusIDReviewingField;
        
        private DataInt32 googleOrderStatusIDChargableField;
        
        private DataInt32 googleOrderStatusIDChargedField;
        
        private DataInt32 googleOrderStatusIDDeliveredField;
        
        private DataInt32 googleOrderStatusIDDeclinedField;
        
        private DataInt32 googleOrderStatusIDCancelledField;
        
        private string googleAuthorizationStringField;
        
        private bool pricingUseStartingQtyOneField;
        
        private bool showCustCompanyOnAddressesField;
        
        private bool enableCustomerSavedPaymentMethodsField;
        
        private bool enableLoadAbandonedCartField;
        
        private string nonUSStateField;
        
        private bool requireCVVField;
        
        private DataInt32 currencyDecimalPlacesField;
        
        private bool showBaseItemNumberOnlyField;
        
        private bool includeTaxInPricingField;
        
        private DataInt32 defaultTaxRegionIDField;
        
        private string currencySymbolField;
        
        private DataInt32 creditCardSortField;
        
        private DataInt32 resetCustomerPasswordEmailIDField;
        
        private DataInt32 defaultProductRatingDimensionGroupIDField;
        
        private bool productReviewsEnabledField;
        
        private bool requireLoginForReviewField;
        
        private bool requireReviewModerationField;
        
        private bool isUPSInsuranceEnabledField;
        
        private DataMoney uPSInsuranceMinimumChargeAmountField;
        
        private DataMoney uPSInsuranceMinimumChargeThresholdField;
        
        private DataMoney uPSInsuranceAdditionalChargeAmountField;
        
        private DataMoney uPSInsuranceAdditionalChargeThresholdField;
        
        private string storePasswordCustomerOverrideField;
        
        private string amazonS3AccessKeyField;
        
        private string amazonS3SecretKeyField;
        
        private string amazonS3EProductBucketField;
        
        private bool requireLoginForEProductDeliveryField;
        
        private bool requireRegistrationToCheckoutField;
        
        private DataInt32 newReviewEmailIDField;
        
        private DataInt32 reviewApprovedEmailIDField;
        
        private bool requireShippingSelectionOnCallForPricingOrdersField;
        
        private bool uPSUseNegotiatedRatesField;
        
        private string uPSAccountNumberField;
        
        private bool requestShippingAddressOnOnePageCheckoutField;
        
        private bool enableGiftCertificatesField;
        
        private string giftCertificateCodePatternField;
        
        private GiftCertificateStatus giftCertificateDefaultStatusField;
        
        private bool giftCertificateChangeToActiveStatusOnPaymentField;
        
        private DataInt32 giftCertificateDefaultExpirationTimespanDaysField;
        
        private bool giftCertificateSendGiftCertificateEmailWhenSetToActiveStatusField;
        
        private DataInt32 giftCertificatePurchaserEmailTemplateIDField;
        
        private DataInt32 giftCertificateRecipientEmailTemplateIDField;
        
        private DataInt32 giftCertificateDefaultTypeIDField;
        
        private DataInt32 giftCertificateEmailIDField;
        
        private DataInt32 eProductEmailIDField;
        
        private SendEProductEmailWhen sendEProductEmailWhenField;
        
        private DataInt32 giftCertificateRecipientGeneratedEmailTemplateIDField;
        
        private bool optInMailingListCheckedField;
        
        private string storeNameShortField;
        
        private string microStorePrimaryColorField;
        
        private string microStoreSecondaryColorField;
        
        private string microStoreLogoImageField;
        
        private string microStoreCustom1Field;
        
        private string microStoreCustom2Field;
        
        private string microStoreCustom3Field;
        
        private string microStoreCustom4Field;
        
        private string microStoreCustom5Field;
        
        private string microStoreCustom6Field;
        
        private string microStoreCustom7Field;
        
        private string microStoreCustom8Field;
        
        private string microStoreUrlRewritePathField;
        
        private bool microStoreSetCookieField;
        
        private DataInt32 microStoreDaysForCookieExperationField;
        
        private DataInt32 parentStoreIDField;
        
        private bool deletedField;
        
        private bool exactTargetEnabledField;
        
        private string exactTargetLoginField;
        
        private string exactTargetPasswordField;
        
        private string exactTargetListIDField;
        
        private string exactTargetProfileAttributeMappingsField;
        
        private bool allowGuestCheckoutField;
        
        private DataInt32 dEKIDField;
        
        private DataInt32 mobileThemeIDField;
        
        private DataInt32 facebookThemeIDField;
        
        private bool multipleShipToAddressesField;
        
        private bool forceGuestCheckoutField;
        
        private bool applyQuantityDiscountsAcrossPriceCalculatorField;
        
        private DataInt32 googleCheckoutSettingsIDField;
        
        private string companyNameField;
        
        private string billingFirstNameField;
        
        private string billingLastNameField;
        
        private string techFirstNameField;
        
        private string techLastNameField;
        
        private string techEmailField;
        
        private bool techSameAsBillingField;
        
        private string storeURLField;
        
        private string cartIDField;
        
        private DataInt32 sharedCartMasterIDField;
        
        private bool sharedCartEnabledField;
        
        private DataInt32 adminCustomerUsernameFieldIDField;
        
        private bool adminCustomerLoginWithoutPasswordField;
        
        private bool allowAdminCartEditField;
        
        private StoreSettingTrans[] storeSettingColTransField;
        
        private RemoteCartWhitelistSiteTrans[] remoteCartWhitelistSiteColTransField;
        
        private CustomFieldStoresTrans customFieldStoresTransField;
        
        private UserStoreTrans userStoreTransField;
        
        private bool validateCustomFieldsField;
        
        private Dictionary customFieldsField;
        
        /// <remarks/>
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        /// <remarks/>
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string storeName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        /// <remarks/>
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public bool emailAdminFlag {
            get {
                return this.emailAdminFlagField;
            }
            set {
                this.emailAdminFlagField = value;
            }
        }
        
        /// <remarks/>
        public string adminEmail {
            get {
                return this.adminEmailField;
            }
            set {
                this.adminEmailField = value;
            }
        }
        
        /// <remarks/>
        public string storePath {
            get {
                return this.storePathField;
            }
            set {
                this.storePathField = value;
            }
        }
        
        /// <remarks/>
        public string customPath {
            get {
                return this.customPathField;
            }
            set {
                this.customPathField = value;
            }
        }
        
        /// <remarks/>
        public string imagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }
        
        /// <remarks/>
        public bool SSL {
            get {
                return this.sSLField;
            }
            set {
                this.sSLField = value;
            }
        }
        
        /// <remarks/>
        public string SSLVerifyURL {
            get {
                return this.sSLVerifyURLField;
            }
            set {
                this.sSLVerifyURLField = value;
            }
        }
        
        /// <remarks/>
        public string headerPath {
            get {
                return this.headerPathField;
            }
            set {
                this.headerPathField = value;
            }
        }
        
        /// <remarks/>
        public string footerPath {
            get {
                return this.footerPathField;
            }
            set {
                this.footerPathField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 sessionTimeout {
            get {
                return this.sessionTimeoutField;
            }
            set {
                this.sessionTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 adminTimeout {
            get {
                return this.adminTimeoutField;
            }
            set {
                this.adminTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public string smtpServer {
            get {
                return this.smtpServerField;
            }
            set {
                this.smtpServerField = value;
            }
        }
        
        /// <remarks/>
        public string siteKeywords {
            get {
                return this.siteKeywordsField;
            }
            set {
                this.siteKeywordsField = value;
            }
        }
        
        /// <remarks/>
        public string siteDescription {
            get {
                return this.siteDescriptionField;
            }
            set {
                this.siteDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool shipOutsideRegions {
            get {
                return this.shipOutsideRegionsField;
            }
            set {
                this.shipOutsideRegionsField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 orderStatusIDApproved {
            get {
                return this.orderStatusIDApprovedField;
            }
            set {
                this.orderStatusIDApprovedField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 orderStatusIDDeclined {
            get {
                return this.orderStatusIDDeclinedField;
            }
            set {
                this.orderStatusIDDeclinedField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 orderStatusIDAwaiting {
            get {
                return this.orderStatusIDAwaitingField;
            }
            set {
                this.orderStatusIDAwaitingField = value;
            }
        }
        
        /// <remarks/>
        public string mouseOverColor {
            get {
                return this.mouseOverColorField;
            }
            set {
                this.mouseOverColorField = value;
            }
        }
        
        /// <remarks/>
        public string noShipOutsideRegionsMsg {
            get {
                return this.noShipOutsideRegionsMsgField;
            }
            set {
                this.noShipOutsideRegionsMsgField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 thumbHeight {
            get {
                return this.thumbHeightField;
            }
            set {
                this.thumbHeightField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 thumbWidth {
            get {
                return this.thumbWidthField;
            }
            set {
                this.thumbWidthField = value;
            }
        }
        
        /// <remarks/>
        public bool trackInventoryFlag {
            get {
                return this.trackInventoryFlagField;
            }
            set {
                this.trackInventoryFlagField = value;
            }
        }
        
        /// <remarks/>
        public string storeZipCode {
            get {
                return this.storeZipCodeField;
            }
            set {
                this.storeZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool showCustCompany {
            get {
                return this.showCustCompanyField;
            }
            set {
                this.showCustCompanyField = value;
            }
        }
        
        /// <remarks/>
        public bool showCustFax {
            get {
                return this.showCustFaxField;
            }
            set {
                this.showCustFaxField = value;
            }
        }
        
        /// <remarks/>
        public bool showCustAltPhone {
            get {
                return this.showCustAltPhoneField;
            }
            set {
                this.showCustAltPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string adminLogoURL {
            get {
                return this.adminLogoURLField;
            }
            set {
                this.adminLogoURLField = value;
            }
        }
        
        /// <remarks/>
        public string invoiceLogoURL {
            get {
                return this.invoiceLogoURLField;
            }
            set {
                this.invoiceLogoURLField = value;
            }
        }
        
        /// <remarks/>
        public string storeAddressLine1 {
            get {
                return this.storeAddressLine1Field;
            }
            set {
                this.storeAddressLine1Field = value;
            }
        }
        
        /// <remarks/>
        public string storeAddressLine2 {
            get {
                return this.storeAddressLine2Field;
            }
            set {
                this.storeAddressLine2Field = value;
            }
        }
        
        /// <remarks/>
        public string storeCity {
            get {
                return this.storeCityField;
            }
            set {
                this.storeCityField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 storeStateID {
            get {
                return this.storeStateIDField;
            }
            set {
                this.storeStateIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 storeCountryID {
            get {
                return this.storeCountryIDField;
            }
            set {
                this.storeCountryIDField = value;
            }
        }
        
        /// <remarks/>
        public string storePostalCode {
            get {
                return this.storePostalCodeField;
            }
            set {
                this.storePostalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string storePhone {
            get {
                return this.storePhoneField;
            }
            set {
                this.storePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string storeFax {
            get {
                return this.storeFaxField;
            }
            set {
                this.storeFaxField = value;
            }
        }
        
        /// <remarks/>
        public bool nonTaxCart {
            get {
                return this.nonTaxCartField;
            }
            set {
                this.nonTaxCartField = value;
            }
        }
        
        /// <remarks/>
        public bool acceptCreditCards {
            get {
                return this.acceptCreditCardsField;
            }
            set {
                this.acceptCreditCardsField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 SSLType {
            get {
                return this.sSLTypeField;
            }
            set {
                this.sSLTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SSLDomain {
            get {
                return this.sSLDomainField;
            }
            set {
                this.sSLDomainField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ThemeID {
            get {
                return this.themeIDField;
            }
            set {
                this.themeIDField = value;
            }
        }
        
        /// <remarks/>
        public bool AllCatalog {
            get {
                return this.allCatalogField;
            }
            set {
                this.allCatalogField = value;
            }
        }
        
        /// <remarks/>
        public string HomeTitle {
            get {
                return this.homeTitleField;
            }
            set {
                this.homeTitleField = value;
            }
        }
        
        /// <remarks/>
        public string HomeKeywords {
            get {
                return this.homeKeywordsField;
            }
            set {
                this.homeKeywordsField = value;
            }
        }
        
        /// <remarks/>
        public string HomeDescription {
            get {
                return this.homeDescriptionField;
            }
            set {
                this.homeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool GoogleAPITrack {
            get {
                return this.googleAPITrackField;
            }
            set {
                this.googleAPITrackField = value;
            }
        }
        
        /// <remarks/>
        public bool YahooAPITrack {
            get {
                return this.yahooAPITrackField;
            }
            set {
                this.yahooAPITrackField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ProvisioningSiteID {
            get {
                return this.provisioningSiteIDField;
            }
            set {
                this.provisioningSiteIDField = value;
            }
        }
        
        /// <remarks/>
        public bool AcceptCoupons {
            get {
                return this.acceptCouponsField;
            }
            set {
                this.acceptCouponsField = value;
            }
        }
        
        /// <remarks/>
        public bool ShoppingPortalFroogleFeed {
            get {
                return this.shoppingPortalFroogleFeedField;
            }
            set {
                this.shoppingPortalFroogleFeedField = value;
            }
        }
        
        /// <remarks/>
        public bool ShoppingPortalYahooShoppingFeed {
            get {
                return this.shoppingPortalYahooShoppingFeedField;
            }
            set {
                this.shoppingPortalYahooShoppingFeedField = value;
            }
        }
        
        /// <remarks/>
        public bool ShoppingPortalShopZillaFeed {
            get {
                return this.shoppingPortalShopZillaFeedField;
            }
            set {
                this.shoppingPortalShopZillaFeedField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney MinimumOrderAmount {
            get {
                return this.minimumOrderAmountField;
            }
            set {
                this.minimumOrderAmountField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 RootCategory {
            get {
                return this.rootCategoryField;
            }
            set {
                this.rootCategoryField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowGoogleSiteMapKey {
            get {
                return this.showGoogleSiteMapKeyField;
            }
            set {
                this.showGoogleSiteMapKeyField = value;
            }
        }
        
        /// <remarks/>
        public string GoogleSiteMapKey {
            get {
                return this.googleSiteMapKeyField;
            }
            set {
                this.googleSiteMapKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool MicroStoreRequired {
            get {
                return this.microStoreRequiredField;
            }
            set {
                this.microStoreRequiredField = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreRequiredMessage {
            get {
                return this.microStoreRequiredMessageField;
            }
            set {
                this.microStoreRequiredMessageField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney MaximumPackageWeight {
            get {
                return this.maximumPackageWeightField;
            }
            set {
                this.maximumPackageWeightField = value;
            }
        }
        
        /// <remarks/>
        public bool RequestOptInEmail {
            get {
                return this.requestOptInEmailField;
            }
            set {
                this.requestOptInEmailField = value;
            }
        }
        
        /// <remarks/>
        public bool RequirePassword {
            get {
                return this.requirePasswordField;
            }
            set {
                this.requirePasswordField = value;
            }
        }
        
        /// <remarks/>
        public string StorePassword {
            get {
                return this.storePasswordField;
            }
            set {
                this.storePasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool IsMicroStore {
            get {
                return this.isMicroStoreField;
            }
            set {
                this.isMicroStoreField = value;
            }
        }
        
        /// <remarks/>
        public bool MicroStoreCatalogOverride {
            get {
                return this.microStoreCatalogOverrideField;
            }
            set {
                this.microStoreCatalogOverrideField = value;
            }
        }
        
        /// <remarks/>
        public bool TrackInventory {
            get {
                return this.trackInventoryField;
            }
            set {
                this.trackInventoryField = value;
            }
        }
        
        /// <remarks/>
        public RemoveFromInventoryWhen RemoveFromInventoryWhen {
            get {
                return this.removeFromInventoryWhenField;
            }
            set {
                this.removeFromInventoryWhenField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 OutOfStockProductStatusID {
            get {
                return this.outOfStockProductStatusIDField;
            }
            set {
                this.outOfStockProductStatusIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 InStockProductStatusID {
            get {
                return this.inStockProductStatusIDField;
            }
            set {
                this.inStockProductStatusIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 CustomerTypeIDDefault {
            get {
                return this.customerTypeIDDefaultField;
            }
            set {
                this.customerTypeIDDefaultField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireLogin {
            get {
                return this.requireLoginField;
            }
            set {
                this.requireLoginField = value;
            }
        }
        
        /// <remarks/>
        public string JellyFishMerchantID {
            get {
                return this.jellyFishMerchantIDField;
            }
            set {
                this.jellyFishMerchantIDField = value;
            }
        }
        
        /// <remarks/>
        public bool ApplyQuantityDiscountsAcrossVariants {
            get {
                return this.applyQuantityDiscountsAcrossVariantsField;
            }
            set {
                this.applyQuantityDiscountsAcrossVariantsField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireLoginForPricing {
            get {
                return this.requireLoginForPricingField;
            }
            set {
                this.requireLoginForPricingField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DefaultCountryID {
            get {
                return this.defaultCountryIDField;
            }
            set {
                this.defaultCountryIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 StoreLocalizationID {
            get {
                return this.storeLocalizationIDField;
            }
            set {
                this.storeLocalizationIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 BackOrderProductStatusID {
            get {
                return this.backOrderProductStatusIDField;
            }
            set {
                this.backOrderProductStatusIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 NewRegistrationEmailID {
            get {
                return this.newRegistrationEmailIDField;
            }
            set {
                this.newRegistrationEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 OrderConfirmationEmailID {
            get {
                return this.orderConfirmationEmailIDField;
            }
            set {
                this.orderConfirmationEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableReWriteUrl {
            get {
                return this.enableReWriteUrlField;
            }
            set {
                this.enableReWriteUrlField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DiscontinuedProductStatusID {
            get {
                return this.discontinuedProductStatusIDField;
            }
            set {
                this.discontinuedProductStatusIDField = value;
            }
        }
        
        /// <remarks/>
        public bool OutsideRegionCallForShipping {
            get {
                return this.outsideRegionCallForShippingField;
            }
            set {
                this.outsideRegionCallForShippingField = value;
            }
        }
        
        /// <remarks/>
        public string CallForShippingMsg {
            get {
                return this.callForShippingMsgField;
            }
            set {
                this.callForShippingMsgField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 MailingListSignupEmailID {
            get {
                return this.mailingListSignupEmailIDField;
            }
            set {
                this.mailingListSignupEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public bool RestrictLoginToSite {
            get {
                return this.restrictLoginToSiteField;
            }
            set {
                this.restrictLoginToSiteField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        /// <remarks/>
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        /// <remarks/>
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public string DropShipMsg {
            get {
                return this.dropShipMsgField;
            }
            set {
                this.dropShipMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool SendAbandonedCartEmails {
            get {
                return this.sendAbandonedCartEmailsField;
            }
            set {
                this.sendAbandonedCartEmailsField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 AbandonedCartEmailID {
            get {
                return this.abandonedCartEmailIDField;
            }
            set {
                this.abandonedCartEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 AbandonedCartEmailFrequency {
            get {
                return this.abandonedCartEmailFrequencyField;
            }
            set {
                this.abandonedCartEmailFrequencyField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 AbandonedCartEmailNumToSend {
            get {
                return this.abandonedCartEmailNumToSendField;
            }
            set {
                this.abandonedCartEmailNumToSendField = value;
            }
        }
        
        /// <remarks/>
        public bool CustomerUsernames {
            get {
                return this.customerUsernamesField;
            }
            set {
                this.customerUsernamesField = value;
            }
        }
        
        /// <remarks/>
        public bool CustomerRedirectToStore {
            get {
                return this.customerRedirectToStoreField;
            }
            set {
                this.customerRedirectToStoreField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableAddressBook {
            get {
                return this.enableAddressBookField;
            }
            set {
                this.enableAddressBookField = value;
            }
        }
        
        /// <remarks/>
        public bool ForceCreditCardTruncation {
            get {
                return this.forceCreditCardTruncationField;
            }
            set {
                this.forceCreditCardTruncationField = value;
            }
        }
        
        /// <remarks/>
        public bool RewriteUsingHtmlExtension {
            get {
                return this.rewriteUsingHtmlExtensionField;
            }
            set {
                this.rewriteUsingHtmlExtensionField = value;
            }
        }
        
        /// <remarks/>
        public string SSLFindString {
            get {
                return this.sSLFindStringField;
            }
            set {
                this.sSLFindStringField = value;
            }
        }
        
        /// <remarks/>
        public string SSLReplaceString {
            get {
                return this.sSLReplaceStringField;
            }
            set {
                this.sSLReplaceStringField = value;
            }
        }
        
        /// <remarks/>
        public string PlaceOrderScript {
            get {
                return this.placeOrderScriptField;
            }
            set {
                this.placeOrderScriptField = value;
            }
        }
        
        /// <remarks/>
        public string PageTitleFormatCategory {
            get {
                return this.pageTitleFormatCategoryField;
            }
            set {
                this.pageTitleFormatCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string PageTitleFormatManufacturer {
            get {
                return this.pageTitleFormatManufacturerField;
            }
            set {
                this.pageTitleFormatManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string PageTitleFormatProduct {
            get {
                return this.pageTitleFormatProductField;
            }
            set {
                this.pageTitleFormatProductField = value;
            }
        }
        
        /// <remarks/>
        public string PageTitleFormatAttribute {
            get {
                return this.pageTitleFormatAttributeField;
            }
            set {
                this.pageTitleFormatAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string PageTitleFormatContentPage {
            get {
                return this.pageTitleFormatContentPageField;
            }
            set {
                this.pageTitleFormatContentPageField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDescFormatCategory {
            get {
                return this.metaDescFormatCategoryField;
            }
            set {
                this.metaDescFormatCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDescFormatManufacturer {
            get {
                return this.metaDescFormatManufacturerField;
            }
            set {
                this.metaDescFormatManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDescFormatProduct {
            get {
                return this.metaDescFormatProductField;
            }
            set {
                this.metaDescFormatProductField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDescFormatAttribute {
            get {
                return this.metaDescFormatAttributeField;
            }
            set {
                this.metaDescFormatAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDescFormatContentPage {
            get {
                return this.metaDescFormatContentPageField;
            }
            set {
                this.metaDescFormatContentPageField = value;
            }
        }
        
        /// <remarks/>
        public string MetaKeywordsFormatCategory {
            get {
                return this.metaKeywordsFormatCategoryField;
            }
            set {
                this.metaKeywordsFormatCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string MetaKeywordsFormatManufacturer {
            get {
                return this.metaKeywordsFormatManufacturerField;
            }
            set {
                this.metaKeywordsFormatManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string MetaKeywordsFormatProduct {
            get {
                return this.metaKeywordsFormatProductField;
            }
            set {
                this.metaKeywordsFormatProductField = value;
            }
        }
        
        /// <remarks/>
        public string MetaKeywordsFormatAttribute {
            get {
                return this.metaKeywordsFormatAttributeField;
            }
            set {
                this.metaKeywordsFormatAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string MetaKeywordsFormatContentPage {
            get {
                return this.metaKeywordsFormatContentPageField;
            }
            set {
                this.metaKeywordsFormatContentPageField = value;
            }
        }
        
        /// <remarks/>
        public string UrlFormatCategory {
            get {
                return this.urlFormatCategoryField;
            }
            set {
                this.urlFormatCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string UrlFormatManufacturer {
            get {
                return this.urlFormatManufacturerField;
            }
            set {
                this.urlFormatManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string UrlFormatProduct {
            get {
                return this.urlFormatProductField;
            }
            set {
                this.urlFormatProductField = value;
            }
        }
        
        /// <remarks/>
        public string UrlFormatAttribute {
            get {
                return this.urlFormatAttributeField;
            }
            set {
                this.urlFormatAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string UrlFormatContentPage {
            get {
                return this.urlFormatContentPageField;
            }
            set {
                this.urlFormatContentPageField = value;
            }
        }
        
        /// <remarks/>
        public bool DisableStoreRegistration {
            get {
                return this.disableStoreRegistrationField;
            }
            set {
                this.disableStoreRegistrationField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowDictionarySearch {
            get {
                return this.allowDictionarySearchField;
            }
            set {
                this.allowDictionarySearchField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowDirectedSearch {
            get {
                return this.allowDirectedSearchField;
            }
            set {
                this.allowDirectedSearchField = value;
            }
        }
        
        /// <remarks/>
        public string UPSPickupType {
            get {
                return this.uPSPickupTypeField;
            }
            set {
                this.uPSPickupTypeField = value;
            }
        }
        
        /// <remarks/>
        public string UPSCustomerClassification {
            get {
                return this.uPSCustomerClassificationField;
            }
            set {
                this.uPSCustomerClassificationField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 LoginForPricingAction {
            get {
                return this.loginForPricingActionField;
            }
            set {
                this.loginForPricingActionField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDReviewing {
            get {
                return this.googleOrderStatusIDReviewingField;
            }
            set {
                this.googleOrderStatusIDReviewingField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDChargable {
            get {
                return this.googleOrderStatusIDChargableField;
            }
            set {
                this.googleOrderStatusIDChargableField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDCharged {
            get {
                return this.googleOrderStatusIDChargedField;
            }
            set {
                this.googleOrderStatusIDChargedField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDDelivered {
            get {
                return this.googleOrderStatusIDDeliveredField;
            }
            set {
                this.googleOrderStatusIDDeliveredField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDDeclined {
            get {
                return this.googleOrderStatusIDDeclinedField;
            }
            set {
                this.googleOrderStatusIDDeclinedField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleOrderStatusIDCancelled {
            get {
                return this.googleOrderStatusIDCancelledField;
            }
            set {
                this.googleOrderStatusIDCancelledField = value;
            }
        }
        
        /// <remarks/>
        public string GoogleAuthorizationString {
            get {
                return this.googleAuthorizationStringField;
            }
            set {
                this.googleAuthorizationStringField = value;
            }
        }
        
        /// <remarks/>
        public bool PricingUseStartingQtyOne {
            get {
                return this.pricingUseStartingQtyOneField;
            }
            set {
                this.pricingUseStartingQtyOneField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowCustCompanyOnAddresses {
            get {
                return this.showCustCompanyOnAddressesField;
            }
            set {
                this.showCustCompanyOnAddressesField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableCustomerSavedPaymentMethods {
            get {
                return this.enableCustomerSavedPaymentMethodsField;
            }
            set {
                this.enableCustomerSavedPaymentMethodsField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableLoadAbandonedCart {
            get {
                return this.enableLoadAbandonedCartField;
            }
            set {
                this.enableLoadAbandonedCartField = value;
            }
        }
        
        /// <remarks/>
        public string NonUSState {
            get {
                return this.nonUSStateField;
            }
            set {
                this.nonUSStateField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireCVV {
            get {
                return this.requireCVVField;
            }
            set {
                this.requireCVVField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 CurrencyDecimalPlaces {
            get {
                return this.currencyDecimalPlacesField;
            }
            set {
                this.currencyDecimalPlacesField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowBaseItemNumberOnly {
            get {
                return this.showBaseItemNumberOnlyField;
            }
            set {
                this.showBaseItemNumberOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeTaxInPricing {
            get {
                return this.includeTaxInPricingField;
            }
            set {
                this.includeTaxInPricingField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DefaultTaxRegionID {
            get {
                return this.defaultTaxRegionIDField;
            }
            set {
                this.defaultTaxRegionIDField = value;
            }
        }
        
        /// <remarks/>
        public string CurrencySymbol {
            get {
                return this.currencySymbolField;
            }
            set {
                this.currencySymbolField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 CreditCardSort {
            get {
                return this.creditCardSortField;
            }
            set {
                this.creditCardSortField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ResetCustomerPasswordEmailID {
            get {
                return this.resetCustomerPasswordEmailIDField;
            }
            set {
                this.resetCustomerPasswordEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DefaultProductRatingDimensionGroupID {
            get {
                return this.defaultProductRatingDimensionGroupIDField;
            }
            set {
                this.defaultProductRatingDimensionGroupIDField = value;
            }
        }
        
        /// <remarks/>
        public bool ProductReviewsEnabled {
            get {
                return this.productReviewsEnabledField;
            }
            set {
                this.productReviewsEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireLoginForReview {
            get {
                return this.requireLoginForReviewField;
            }
            set {
                this.requireLoginForReviewField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireReviewModeration {
            get {
                return this.requireReviewModerationField;
            }
            set {
                this.requireReviewModerationField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUPSInsuranceEnabled {
            get {
                return this.isUPSInsuranceEnabledField;
            }
            set {
                this.isUPSInsuranceEnabledField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney UPSInsuranceMinimumChargeAmount {
            get {
                return this.uPSInsuranceMinimumChargeAmountField;
            }
            set {
                this.uPSInsuranceMinimumChargeAmountField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney UPSInsuranceMinimumChargeThreshold {
            get {
                return this.uPSInsuranceMinimumChargeThresholdField;
            }
            set {
                this.uPSInsuranceMinimumChargeThresholdField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney UPSInsuranceAdditionalChargeAmount {
            get {
                return this.uPSInsuranceAdditionalChargeAmountField;
            }
            set {
                this.uPSInsuranceAdditionalChargeAmountField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney UPSInsuranceAdditionalChargeThreshold {
            get {
                return this.uPSInsuranceAdditionalChargeThresholdField;
            }
            set {
                this.uPSInsuranceAdditionalChargeThresholdField = value;
            }
        }
        
        /// <remarks/>
        public string StorePasswordCustomerOverride {
            get {
                return this.storePasswordCustomerOverrideField;
            }
            set {
                this.storePasswordCustomerOverrideField = value;
            }
        }
        
        /// <remarks/>
        public string AmazonS3AccessKey {
            get {
                return this.amazonS3AccessKeyField;
            }
            set {
                this.amazonS3AccessKeyField = value;
            }
        }
        
        /// <remarks/>
        public string AmazonS3SecretKey {
            get {
                return this.amazonS3SecretKeyField;
            }
            set {
                this.amazonS3SecretKeyField = value;
            }
        }
        
        /// <remarks/>
        public string AmazonS3EProductBucket {
            get {
                return this.amazonS3EProductBucketField;
            }
            set {
                this.amazonS3EProductBucketField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireLoginForEProductDelivery {
            get {
                return this.requireLoginForEProductDeliveryField;
            }
            set {
                this.requireLoginForEProductDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireRegistrationToCheckout {
            get {
                return this.requireRegistrationToCheckoutField;
            }
            set {
                this.requireRegistrationToCheckoutField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 NewReviewEmailID {
            get {
                return this.newReviewEmailIDField;
            }
            set {
                this.newReviewEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ReviewApprovedEmailID {
            get {
                return this.reviewApprovedEmailIDField;
            }
            set {
                this.reviewApprovedEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public bool RequireShippingSelectionOnCallForPricingOrders {
            get {
                return this.requireShippingSelectionOnCallForPricingOrdersField;
            }
            set {
                this.requireShippingSelectionOnCallForPricingOrdersField = value;
            }
        }
        
        /// <remarks/>
        public bool UPSUseNegotiatedRates {
            get {
                return this.uPSUseNegotiatedRatesField;
            }
            set {
                this.uPSUseNegotiatedRatesField = value;
            }
        }
        
        /// <remarks/>
        public string UPSAccountNumber {
            get {
                return this.uPSAccountNumberField;
            }
            set {
                this.uPSAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool RequestShippingAddressOnOnePageCheckout {
            get {
                return this.requestShippingAddressOnOnePageCheckoutField;
            }
            set {
                this.requestShippingAddressOnOnePageCheckoutField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableGiftCertificates {
            get {
                return this.enableGiftCertificatesField;
            }
            set {
                this.enableGiftCertificatesField = value;
            }
        }
        
        /// <remarks/>
        public string GiftCertificateCodePattern {
            get {
                return this.giftCertificateCodePatternField;
            }
            set {
                this.giftCertificateCodePatternField = value;
            }
        }
        
        /// <remarks/>
        public GiftCertificateStatus GiftCertificateDefaultStatus {
            get {
                return this.giftCertificateDefaultStatusField;
            }
            set {
                this.giftCertificateDefaultStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool GiftCertificateChangeToActiveStatusOnPayment {
            get {
                return this.giftCertificateChangeToActiveStatusOnPaymentField;
            }
            set {
                this.giftCertificateChangeToActiveStatusOnPaymentField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificateDefaultExpirationTimespanDays {
            get {
                return this.giftCertificateDefaultExpirationTimespanDaysField;
            }
            set {
                this.giftCertificateDefaultExpirationTimespanDaysField = value;
            }
        }
        
        /// <remarks/>
        public bool GiftCertificateSendGiftCertificateEmailWhenSetToActiveStatus {
            get {
                return this.giftCertificateSendGiftCertificateEmailWhenSetToActiveStatusField;
            }
            set {
                this.giftCertificateSendGiftCertificateEmailWhenSetToActiveStatusField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificatePurchaserEmailTemplateID {
            get {
                return this.giftCertificatePurchaserEmailTemplateIDField;
            }
            set {
                this.giftCertificatePurchaserEmailTemplateIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificateRecipientEmailTemplateID {
            get {
                return this.giftCertificateRecipientEmailTemplateIDField;
            }
            set {
                this.giftCertificateRecipientEmailTemplateIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificateDefaultTypeID {
            get {
                return this.giftCertificateDefaultTypeIDField;
            }
            set {
                this.giftCertificateDefaultTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificateEmailID {
            get {
                return this.giftCertificateEmailIDField;
            }
            set {
                this.giftCertificateEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 EProductEmailID {
            get {
                return this.eProductEmailIDField;
            }
            set {
                this.eProductEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public SendEProductEmailWhen SendEProductEmailWhen {
            get {
                return this.sendEProductEmailWhenField;
            }
            set {
                this.sendEProductEmailWhenField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GiftCertificateRecipientGeneratedEmailTemplateID {
            get {
                return this.giftCertificateRecipientGeneratedEmailTemplateIDField;
            }
            set {
                this.giftCertificateRecipientGeneratedEmailTemplateIDField = value;
            }
        }
        
        /// <remarks/>
        public bool OptInMailingListChecked {
            get {
                return this.optInMailingListCheckedField;
            }
            set {
                this.optInMailingListCheckedField = value;
            }
        }
        
        /// <remarks/>
        public string StoreNameShort {
            get {
                return this.storeNameShortField;
            }
            set {
                this.storeNameShortField = value;
            }
        }
        
        /// <remarks/>
        public string MicroStorePrimaryColor {
            get {
                return this.microStorePrimaryColorField;
            }
            set {
                this.microStorePrimaryColorField = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreSecondaryColor {
            get {
                return this.microStoreSecondaryColorField;
            }
            set {
                this.microStoreSecondaryColorField = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreLogoImage {
            get {
                return this.microStoreLogoImageField;
            }
            set {
                this.microStoreLogoImageField = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom1 {
            get {
                return this.microStoreCustom1Field;
            }
            set {
                this.microStoreCustom1Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom2 {
            get {
                return this.microStoreCustom2Field;
            }
            set {
                this.microStoreCustom2Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom3 {
            get {
                return this.microStoreCustom3Field;
            }
            set {
                this.microStoreCustom3Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom4 {
            get {
                return this.microStoreCustom4Field;
            }
            set {
                this.microStoreCustom4Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom5 {
            get {
                return this.microStoreCustom5Field;
            }
            set {
                this.microStoreCustom5Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom6 {
            get {
                return this.microStoreCustom6Field;
            }
            set {
                this.microStoreCustom6Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom7 {
            get {
                return this.microStoreCustom7Field;
            }
            set {
                this.microStoreCustom7Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreCustom8 {
            get {
                return this.microStoreCustom8Field;
            }
            set {
                this.microStoreCustom8Field = value;
            }
        }
        
        /// <remarks/>
        public string MicroStoreUrlRewritePath {
            get {
                return this.microStoreUrlRewritePathField;
            }
            set {
                this.microStoreUrlRewritePathField = value;
            }
        }
        
        /// <remarks/>
        public bool MicroStoreSetCookie {
            get {
                return this.microStoreSetCookieField;
            }
            set {
                this.microStoreSetCookieField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 MicroStoreDaysForCookieExperation {
            get {
                return this.microStoreDaysForCookieExperationField;
            }
            set {
                this.microStoreDaysForCookieExperationField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ParentStoreID {
            get {
                return this.parentStoreIDField;
            }
            set {
                this.parentStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        public bool ExactTargetEnabled {
            get {
                return this.exactTargetEnabledField;
            }
            set {
                this.exactTargetEnabledField = value;
            }
        }
        
        /// <remarks/>
        public string ExactTargetLogin {
            get {
                return this.exactTargetLoginField;
            }
            set {
                this.exactTargetLoginField = value;
            }
        }
        
        /// <remarks/>
        public string ExactTargetPassword {
            get {
                return this.exactTargetPasswordField;
            }
            set {
                this.exactTargetPasswordField = value;
            }
        }
        
        /// <remarks/>
        public string ExactTargetListID {
            get {
                return this.exactTargetListIDField;
            }
            set {
                this.exactTargetListIDField = value;
            }
        }
        
        /// <remarks/>
        public string ExactTargetProfileAttributeMappings {
            get {
                return this.exactTargetProfileAttributeMappingsField;
            }
            set {
                this.exactTargetProfileAttributeMappingsField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowGuestCheckout {
            get {
                return this.allowGuestCheckoutField;
            }
            set {
                this.allowGuestCheckoutField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 MobileThemeID {
            get {
                return this.mobileThemeIDField;
            }
            set {
                this.mobileThemeIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 FacebookThemeID {
            get {
                return this.facebookThemeIDField;
            }
            set {
                this.facebookThemeIDField = value;
            }
        }
        
        /// <remarks/>
        public bool MultipleShipToAddresses {
            get {
                return this.multipleShipToAddressesField;
            }
            set {
                this.multipleShipToAddressesField = value;
            }
        }
        
        /// <remarks/>
        public bool ForceGuestCheckout {
            get {
                return this.forceGuestCheckoutField;
            }
            set {
                this.forceGuestCheckoutField = value;
            }
        }
        
        /// <remarks/>
        public bool ApplyQuantityDiscountsAcrossPriceCalculator {
            get {
                return this.applyQuantityDiscountsAcrossPriceCalculatorField;
            }
            set {
                this.applyQuantityDiscountsAcrossPriceCalculatorField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 GoogleCheckoutSettingsID {
            get {
                return this.googleCheckoutSettingsIDField;
            }
            set {
                this.googleCheckoutSettingsIDField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string BillingFirstName {
            get {
                return this.billingFirstNameField;
            }
            set {
                this.billingFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string BillingLastName {
            get {
                return this.billingLastNameField;
            }
            set {
                this.billingLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string TechFirstName {
            get {
                return this.techFirstNameField;
            }
            set {
                this.techFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string TechLastName {
            get {
                return this.techLastNameField;
            }
            set {
                this.techLastNameField = value;
            }
        }
        
        /// <remarks/>
        public string TechEmail {
            get {
                return this.techEmailField;
            }
            set {
                this.techEmailField = value;
            }
        }
        
        /// <remarks/>
        public bool TechSameAsBilling {
            get {
                return this.techSameAsBillingField;
            }
            set {
                this.techSameAsBillingField = value;
            }
        }
        
        /// <remarks/>
        public string StoreURL {
            get {
                return this.storeURLField;
            }
            set {
                this.storeURLField = value;
            }
        }
        
        /// <remarks/>
        public string CartID {
            get {
                return this.cartIDField;
            }
            set {
                this.cartIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 SharedCartMasterID {
            get {
                return this.sharedCartMasterIDField;
            }
            set {
                this.sharedCartMasterIDField = value;
            }
        }
        
        /// <remarks/>
        public bool SharedCartEnabled {
            get {
                return this.sharedCartEnabledField;
            }
            set {
                this.sharedCartEnabledField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 AdminCustomerUsernameFieldID {
            get {
                return this.adminCustomerUsernameFieldIDField;
            }
            set {
                this.adminCustomerUsernameFieldIDField = value;
            }
        }
        
        /// <remarks/>
        public bool AdminCustomerLoginWithoutPassword {
            get {
                return this.adminCustomerLoginWithoutPasswordField;
            }
            set {
                this.adminCustomerLoginWithoutPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowAdminCartEdit {
            get {
                return this.allowAdminCartEditField;
            }
            set {
                this.allowAdminCartEditField = value;
            }
        }
        
        /// <remarks/>
        public StoreSettingTrans[] StoreSettingColTrans {
            get {
                return this.storeSettingColTransField;
            }
            set {
                this.storeSettingColTransField = value;
            }
        }
        
        /// <remarks/>
        public RemoteCartWhitelistSiteTrans[] RemoteCartWhitelistSiteColTrans {
            get {
                return this.remoteCartWhitelistSiteColTransField;
            }
            set {
                this.remoteCartWhitelistSiteColTransField = value;
            }
        }
        
        /// <remarks/>
        public CustomFieldStoresTrans CustomFieldStoresTrans {
            get {
                return this.customFieldStoresTransField;
            }
            set {
                this.customFieldStoresTransField = value;
            }
        }
        
        /// <remarks/>
        public UserStoreTrans UserStoreTrans {
            get {
                return this.userStoreTransField;
            }
            set {
                this.userStoreTransField = value;
            }
        }
        
        /// <remarks/>
        public bool ValidateCustomFields {
            get {
                return this.validateCustomFieldsField;
            }
            set {
                this.validateCustomFieldsField = value;
            }
        }
        
        /// <remarks/>
        public Dictionary CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
    }
}
