using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class WhiteLabelOptions {
        
        private bool optionsObjectReadonlyField;
        
        private bool enableWhiteLabelField;
        
        private string defaultAdminPageTitleField;
        
        private string copyrightNoticeField;
        
        private string poweredByTextField;
        
        private string adminHeaderLogoField;
        
        private string adminHeaderLogoAltTextField;
        
        private string loginPageBackgroundImageField;
        
        private string loginPageLoginButtonImageField;
        
        private string loginPageLoginButtonHoverImageField;
        
        private string liveDesignToolbarLogoField;
        
        private string liveDesignToolbarLogoV2Field;
        
        private string liveDesignToolbarAltTextField;
        
        private string accountOnHoldImageField;
        
        private string loginPageRssFeedUrl1Field;
        
        private string loginPageRssFeedText1Field;
        
        private string loginPageRssFeedPublicUrl1Field;
        
        private bool loginPageHideRssFeed1Field;
        
        private string loginPageRssFeedUrl2Field;
        
        private string loginPageRssFeedText2Field;
        
        private string loginPageRssFeedPublicUrl2Field;
        
        private bool loginPageHideRssFeed2Field;
        
        private string dashboardRssFeedUrlField;
        
        private string dashboardRssFeedTextField;
        
        private string dashboardRssFeedPublicUrlField;
        
        private bool dashboardHideRssFeedField;
        
        private string communityLinkTextField;
        
        private string communityLinkHrefField;
        
        private bool communityLinkIsMailToField;
        
        private string communityLinkMailToAddressField;
        
        private string communityLinkMailToSubjectField;
        
        private string communityLinkMailToBodyField;
        
        private bool hideAddonsAndAppsField;
        
        private bool hideCopyrightField;
        
        private bool hideFeedbackLinkField;
        
        private bool hideSearchKBField;
        
        private bool hideStoreSetupPackagesField;
        
        private bool hideWebDesignPackagesField;
        
        private bool hideGatewayAdvertisementField;
        
        private string simpleAdminHeaderLogoField;
        
        private string simpleAdminMenuXMLPathField;
        
        private string simpleAdminCartRenewalLinkField;
        
        private string productTeaserUpsellContentField;
        
        private string categoryTeaserUpsellContentField;
        
        private string accountOnHoldTitleField;
        
        private string accountOnHoldBodyTextField;
        
        private string termsAndConditionsTitleField;
        
        private string termsAndConditionsSourceField;
        
        private string termsAndConditionsCancelURLField;
        
        public bool OptionsObjectReadonly {
            get {
                return this.optionsObjectReadonlyField;
            }
            set {
                this.optionsObjectReadonlyField = value;
            }
        }
        
        public bool EnableWhiteLabel {
            get {
                return this.enableWhiteLabelField;
            }
            set {
                this.enableWhiteLabelField = value;
            }
        }
        
        public string DefaultAdminPageTitle {
            get {
                return this.defaultAdminPageTitleField;
            }
            set {
                this.defaultAdminPageTitleField = value;
            }
        }
        
        public string CopyrightNotice {
            get {
                return this.copyrightNoticeField;
            }
            set {
                this.copyrightNoticeField = value;
            }
        }
        
        public string PoweredByText {
            get {
                return this.poweredByTextField;
            }
            set {
                this.poweredByTextField = value;
            }
        }
        
        public string AdminHeaderLogo {
            get {
                return this.adminHeaderLogoField;
            }
            set {
                this.adminHeaderLogoField = value;
            }
        }
        
        public string AdminHeaderLogoAltText {
            get {
                return this.adminHeaderLogoAltTextField;
            }
            set {
                this.adminHeaderLogoAltTextField = value;
            }
        }
        
        public string LoginPageBackgroundImage {
            get {
                return this.loginPageBackgroundImageField;
            }
            set {
                this.loginPageBackgroundImageField = value;
            }
        }
        
        public string LoginPageLoginButtonImage {
            get {
                return this.loginPageLoginButtonImageField;
            }
            set {
                this.loginPageLoginButtonImageField = value;
            }
        }
        
        public string LoginPageLoginButtonHoverImage {
            get {
                return this.loginPageLoginButtonHoverImageField;
            }
            set {
                this.loginPageLoginButtonHoverImageField = value;
            }
        }
        
        public string LiveDesignToolbarLogo {
            get {
                return this.liveDesignToolbarLogoField;
            }
            set {
                this.liveDesignToolbarLogoField = value;
            }
        }
        
        public string LiveDesignToolbarLogoV2 {
            get {
                return this.liveDesignToolbarLogoV2Field;
            }
            set {
                this.liveDesignToolbarLogoV2Field = value;
            }
        }
        
        public string LiveDesignToolbarAltText {
            get {
                return this.liveDesignToolbarAltTextField;
            }
            set {
                this.liveDesignToolbarAltTextField = value;
            }
        }
        
        public string AccountOnHoldImage {
            get {
                return this.accountOnHoldImageField;
            }
            set {
                this.accountOnHoldImageField = value;
            }
        }
        
        public string LoginPageRssFeedUrl1 {
            get {
                return this.loginPageRssFeedUrl1Field;
            }
            set {
                this.loginPageRssFeedUrl1Field = value;
            }
        }
        
        public string LoginPageRssFeedText1 {
            get {
                return this.loginPageRssFeedText1Field;
            }
            set {
                this.loginPageRssFeedText1Field = value;
            }
        }
        
        public string LoginPageRssFeedPublicUrl1 {
            get {
                return this.loginPageRssFeedPublicUrl1Field;
            }
            set {
                this.loginPageRssFeedPublicUrl1Field = value;
            }
        }
        
        public bool LoginPageHideRssFeed1 {
            get {
                return this.loginPageHideRssFeed1Field;
            }
            set {
                this.loginPageHideRssFeed1Field = value;
            }
        }
        
        public string LoginPageRssFeedUrl2 {
            get {
                return this.loginPageRssFeedUrl2Field;
            }
            set {
                this.loginPageRssFeedUrl2Field = value;
            }
        }
        
        public string LoginPageRssFeedText2 {
            get {
                return this.loginPageRssFeedText2Field;
            }
            set {
                this.loginPageRssFeedText2Field = value;
            }
        }
        
        public string LoginPageRssFeedPublicUrl2 {
            get {
                return this.loginPageRssFeedPublicUrl2Field;
            }
            set {
                this.loginPageRssFeedPublicUrl2Field = value;
            }
        }
        
        public bool LoginPageHideRssFeed2 {
            get {
                return this.loginPageHideRssFeed2Field;
            }
            set {
                this.loginPageHideRssFeed2Field = value;
            }
        }
        
        public string DashboardRssFeedUrl {
            get {
                return this.dashboardRssFeedUrlField;
            }
            set {
                this.dashboardRssFeedUrlField = value;
            }
        }
        
        public string DashboardRssFeedText {
            get {
                return this.dashboardRssFeedTextField;
            }
            set {
                this.dashboardRssFeedTextField = value;
            }
        }
        
        public string DashboardRssFeedPublicUrl {
            get {
                return this.dashboardRssFeedPublicUrlField;
            }
            set {
                this.dashboardRssFeedPublicUrlField = value;
            }
        }
        
        public bool DashboardHideRssFeed {
            get {
                return this.dashboardHideRssFeedField;
            }
            set {
                this.dashboardHideRssFeedField = value;
            }
        }
        
        public string CommunityLinkText {
            get {
                return this.communityLinkTextField;
            }
            set {
                this.communityLinkTextField = value;
            }
        }
        
        public string CommunityLinkHref {
            get {
                return this.communityLinkHrefField;
            }
            set {
                this.communityLinkHrefField = value;
            }
        }
        
        public bool CommunityLinkIsMailTo {
            get {
                return this.communityLinkIsMailToField;
            }
            set {
                this.communityLinkIsMailToField = value;
            }
        }
        
        public string CommunityLinkMailToAddress {
            get {
                return this.communityLinkMailToAddressField;
            }
            set {
                this.communityLinkMailToAddressField = value;
            }
        }
        
        public string CommunityLinkMailToSubject {
            get {
                return this.communityLinkMailToSubjectField;
            }
            set {
                this.communityLinkMailToSubjectField = value;
            }
        }
        
        public string CommunityLinkMailToBody {
            get {
                return this.communityLinkMailToBodyField;
            }
            set {
                this.communityLinkMailToBodyField = value;
            }
        }
        
        public bool HideAddonsAndApps {
            get {
                return this.hideAddonsAndAppsField;
            }
            set {
                this.hideAddonsAndAppsField = value;
            }
        }
        
        public bool HideCopyright {
            get {
                return this.hideCopyrightField;
            }
            set {
                this.hideCopyrightField = value;
            }
        }
        
        public bool HideFeedbackLink {
            get {
                return this.hideFeedbackLinkField;
            }
            set {
                this.hideFeedbackLinkField = value;
            }
        }
        
        public bool HideSearchKB {
            get {
                return this.hideSearchKBField;
            }
            set {
                this.hideSearchKBField = value;
            }
        }
        
        public bool HideStoreSetupPackages {
            get {
                return this.hideStoreSetupPackagesField;
            }
            set {
                this.hideStoreSetupPackagesField = value;
            }
        }
        
        public bool HideWebDesignPackages {
            get {
                return this.hideWebDesignPackagesField;
            }
            set {
                this.hideWebDesignPackagesField = value;
            }
        }
        
        public bool HideGatewayAdvertisement {
            get {
                return this.hideGatewayAdvertisementField;
            }
            set {
                this.hideGatewayAdvertisementField = value;
            }
        }
        
        public string SimpleAdminHeaderLogo {
            get {
                return this.simpleAdminHeaderLogoField;
            }
            set {
                this.simpleAdminHeaderLogoField = value;
            }
        }
        
        public string SimpleAdminMenuXMLPath {
            get {
                return this.simpleAdminMenuXMLPathField;
            }
            set {
                this.simpleAdminMenuXMLPathField = value;
            }
        }
        
        public string SimpleAdminCartRenewalLink {
            get {
                return this.simpleAdminCartRenewalLinkField;
            }
            set {
                this.simpleAdminCartRenewalLinkField = value;
            }
        }
        
        public string ProductTeaserUpsellContent {
            get {
                return this.productTeaserUpsellContentField;
            }
            set {
                this.productTeaserUpsellContentField = value;
            }
        }
        
        public string CategoryTeaserUpsellContent {
            get {
                return this.categoryTeaserUpsellContentField;
            }
            set {
                this.categoryTeaserUpsellContentField = value;
            }
        }
        
        public string AccountOnHoldTitle {
            get {
                return this.accountOnHoldTitleField;
            }
            set {
                this.accountOnHoldTitleField = value;
            }
        }
        
        public string AccountOnHoldBodyText {
            get {
                return this.accountOnHoldBodyTextField;
            }
            set {
                this.accountOnHoldBodyTextField = value;
            }
        }
        
        public string TermsAndConditionsTitle {
            get {
                return this.termsAndConditionsTitleField;
            }
            set {
                this.termsAndConditionsTitleField = value;
            }
        }
        
        public string TermsAndConditionsSource {
            get {
                return this.termsAndConditionsSourceField;
            }
            set {
                this.termsAndConditionsSourceField = value;
            }
        }
        
        public string TermsAndConditionsCancelURL {
            get {
                return this.termsAndConditionsCancelURLField;
            }
            set {
                this.termsAndConditionsCancelURLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class MailingListMemberTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 mailingListMemberIDField;
        
        private DataInt32 mailingListIDField;
        
        private DataInt32 customerIDField;
        
        private bool isSubscribedField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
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
        
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 MailingListMemberID {
            get {
                return this.mailingListMemberIDField;
            }
            set {
                this.mailingListMemberIDField = value;
            }
        }
        
        public DataInt32 MailingListID {
            get {
                return this.mailingListIDField;
            }
            set {
                this.mailingListIDField = value;
            }
        }
        
        public DataInt32 CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public bool IsSubscribed {
            get {
                return this.isSubscribedField;
            }
            set {
                this.isSubscribedField = value;
            }
        }
        
        public DataDateTime EditDate {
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
        
        public DataDateTime EnterDate {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class MailingListRuleTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 mailingListRuleIDField;
        
        private DataInt32 mailingListIDField;
        
        private MailingListRuleType ruleTypeField;
        
        private string ruleTargetField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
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
        
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 MailingListRuleID {
            get {
                return this.mailingListRuleIDField;
            }
            set {
                this.mailingListRuleIDField = value;
            }
        }
        
        public DataInt32 MailingListID {
            get {
                return this.mailingListIDField;
            }
            set {
                this.mailingListIDField = value;
            }
        }
        
        public MailingListRuleType RuleType {
            get {
                return this.ruleTypeField;
            }
            set {
                this.ruleTypeField = value;
            }
        }
        
        public string RuleTarget {
            get {
                return this.ruleTargetField;
            }
            set {
                this.ruleTargetField = value;
            }
        }
        
        public DataDateTime EditDate {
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
        
        public DataDateTime EnterDate {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class MailingListTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 mailingListIDField;
        
        private MailingListType mailingListTypeField;
        
        private string adminListNameField;
        
        private string publicListNameField;
        
        private DataInt32 storeIDField;
        
        private bool isStoreDefaultField;
        
        private bool autoOptInField;
        
        private bool hideField;
        
        private string urlBasedSubscribeUrlField;
        
        private string exactTargetLoginField;
        
        private string exactTargetPasswordField;
        
        private string exactTargetListIDField;
        
        private string exactTargetTriggerIDField;
        
        private string exactTargetProfileAttributeMappingsField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 welcomeEmailIDField;
        
        private DataInt32 dEKIDField;
        
        private MailingListRuleTrans[] mailingListRuleColTransField;
        
        private MailingListMemberTrans[] mailingListMemberColTransField;
        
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
        
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 MailingListID {
            get {
                return this.mailingListIDField;
            }
            set {
                this.mailingListIDField = value;
            }
        }
        
        public MailingListType MailingListType {
            get {
                return this.mailingListTypeField;
            }
            set {
                this.mailingListTypeField = value;
            }
        }
        
        public string AdminListName {
            get {
                return this.adminListNameField;
            }
            set {
                this.adminListNameField = value;
            }
        }
        
        public string PublicListName {
            get {
                return this.publicListNameField;
            }
            set {
                this.publicListNameField = value;
            }
        }
        
        public DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        public bool IsStoreDefault {
            get {
                return this.isStoreDefaultField;
            }
            set {
                this.isStoreDefaultField = value;
            }
        }
        
        public bool AutoOptIn {
            get {
                return this.autoOptInField;
            }
            set {
                this.autoOptInField = value;
            }
        }
        
        public bool Hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
            }
        }
        
        public string UrlBasedSubscribeUrl {
            get {
                return this.urlBasedSubscribeUrlField;
            }
            set {
                this.urlBasedSubscribeUrlField = value;
            }
        }
        
        public string ExactTargetLogin {
            get {
                return this.exactTargetLoginField;
            }
            set {
                this.exactTargetLoginField = value;
            }
        }
        
        public string ExactTargetPassword {
            get {
                return this.exactTargetPasswordField;
            }
            set {
                this.exactTargetPasswordField = value;
            }
        }
        
        public string ExactTargetListID {
            get {
                return this.exactTargetListIDField;
            }
            set {
                this.exactTargetListIDField = value;
            }
        }
        
        public string ExactTargetTriggerID {
            get {
                return this.exactTargetTriggerIDField;
            }
            set {
                this.exactTargetTriggerIDField = value;
            }
        }
        
        public string ExactTargetProfileAttributeMappings {
            get {
                return this.exactTargetProfileAttributeMappingsField;
            }
            set {
                this.exactTargetProfileAttributeMappingsField = value;
            }
        }
        
        public DataDateTime EditDate {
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
        
        public DataDateTime EnterDate {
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
        
        public DataInt32 WelcomeEmailID {
            get {
                return this.welcomeEmailIDField;
            }
            set {
                this.welcomeEmailIDField = value;
            }
        }
        
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
        
        public MailingListRuleTrans[] MailingListRuleColTrans {
            get {
                return this.mailingListRuleColTransField;
            }
            set {
                this.mailingListRuleColTransField = value;
            }
        }
        
        public MailingListMemberTrans[] MailingListMemberColTrans {
            get {
                return this.mailingListMemberColTransField;
            }
            set {
                this.mailingListMemberColTransField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class PlaceOrderResponseTrans {
        
        private int orderIDField;
        
        private bool orderLoggingSuccessfulField;
        
        private bool orderApprovedField;
        
        private string redirectToUrlField;
        
        private bool redirectShouldEndResponseField;
        
        private string responseMessageField;
        
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public bool OrderLoggingSuccessful {
            get {
                return this.orderLoggingSuccessfulField;
            }
            set {
                this.orderLoggingSuccessfulField = value;
            }
        }
        
        public bool OrderApproved {
            get {
                return this.orderApprovedField;
            }
            set {
                this.orderApprovedField = value;
            }
        }
        
        public string RedirectToUrl {
            get {
                return this.redirectToUrlField;
            }
            set {
                this.redirectToUrlField = value;
            }
        }
        
        public bool RedirectShouldEndResponse {
            get {
                return this.redirectShouldEndResponseField;
            }
            set {
                this.redirectShouldEndResponseField = value;
            }
        }
        
        public string ResponseMessage {
            get {
                return this.responseMessageField;
            }
            set {
                this.responseMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class PlaceOrderTrans {
        
        private int customerIDField;
        
        private string customerFirstNameField;
        
        private string customerLastNameField;
        
        private string customerEmailField;
        
        private string customerCompanyNameField;
        
        private string customerPhone1Field;
        
        private string customerPhone2Field;
        
        private string customerFaxField;
        
        private string customerPasswordField;
        
        private int customerBillingAddressIDField;
        
        private string customerBillingAddressLine1Field;
        
        private string customerBillingAddressLine2Field;
        
        private string customerBillingAddressCityField;
        
        private string customerBillingAddressStateCodeField;
        
        private string customerBillingAddressPostalCodeField;
        
        private string customerBillingAddressCountryCodeField;
        
        private string customerBillingAddressNotesField;
        
        private bool customerShippingSameAsBillingField;
        
        private int customerShippingAddressIDField;
        
        private string customerShippingNameField;
        
        private string customerShippingAddressLine1Field;
        
        private string customerShippingAddressLine2Field;
        
        private string customerShippingAddressCityField;
        
        private string customerShippingAddressStateCodeField;
        
        private string customerShippingAddressPostalCodeField;
        
        private string customerShippingAddressCountryCodeField;
        
        private string customerShippingAddressNotesField;
        
        private string giftMessageField;
        
        private string commentsPrivateField;
        
        private string commentsPublicField;
        
        private string commentsInstructionsField;
        
        private int paymentMethodIDField;
        
        private string creditCardNumberField;
        
        private string creditCardNameOnCardField;
        
        private string creditCardExpirationMonthField;
        
        private string creditCardExpirationYearField;
        
        private string creditCardCVVField;
        
        private bool creditCardCVVRequiredField;
        
        private int customerPaymentMethodIDField;
        
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string CustomerFirstName {
            get {
                return this.customerFirstNameField;
            }
            set {
                this.customerFirstNameField = value;
            }
        }
        
        public string CustomerLastName {
            get {
                return this.customerLastNameField;
            }
            set {
                this.customerLastNameField = value;
            }
        }
        
        public string CustomerEmail {
            get {
                return this.customerEmailField;
            }
            set {
                this.customerEmailField = value;
            }
        }
        
        public string CustomerCompanyName {
            get {
                return this.customerCompanyNameField;
            }
            set {
                this.customerCompanyNameField = value;
            }
        }
        
        public string CustomerPhone1 {
            get {
                return this.customerPhone1Field;
            }
            set {
                this.customerPhone1Field = value;
            }
        }
        
        public string CustomerPhone2 {
            get {
                return this.customerPhone2Field;
            }
            set {
                this.customerPhone2Field = value;
            }
        }
        
        public string CustomerFax {
            get {
                return this.customerFaxField;
            }
            set {
                this.customerFaxField = value;
            }
        }
        
        public string CustomerPassword {
            get {
                return this.customerPasswordField;
            }
            set {
                this.customerPasswordField = value;
            }
        }
        
        public int CustomerBillingAddressID {
            get {
                return this.customerBillingAddressIDField;
            }
            set {
                this.customerBillingAddressIDField = value;
            }
        }
        
        public string CustomerBillingAddressLine1 {
            get {
                return this.customerBillingAddressLine1Field;
            }
            set {
                this.customerBillingAddressLine1Field = value;
            }
        }
        
        public string CustomerBillingAddressLine2 {
            get {
                return this.customerBillingAddressLine2Field;
            }
            set {
                this.customerBillingAddressLine2Field = value;
            }
        }
        
        public string CustomerBillingAddressCity {
            get {
                return this.customerBillingAddressCityField;
            }
            set {
                this.customerBillingAddressCityField = value;
            }
        }
        
        public string CustomerBillingAddressStateCode {
            get {
                return this.customerBillingAddressStateCodeField;
            }
            set {
                this.customerBillingAddressStateCodeField = value;
            }
        }
        
        public string CustomerBillingAddressPostalCode {
            get {
                return this.customerBillingAddressPostalCodeField;
            }
            set {
                this.customerBillingAddressPostalCodeField = value;
            }
        }
        
        public string CustomerBillingAddressCountryCode {
            get {
                return this.customerBillingAddressCountryCodeField;
            }
            set {
                this.customerBillingAddressCountryCodeField = value;
            }
        }
        
        public string CustomerBillingAddressNotes {
            get {
                return this.customerBillingAddressNotesField;
            }
            set {
                this.customerBillingAddressNotesField = value;
            }
        }
        
        public bool CustomerShippingSameAsBilling {
            get {
                return this.customerShippingSameAsBillingField;
            }
            set {
                this.customerShippingSameAsBillingField = value;
            }
        }
        
        public int CustomerShippingAddressID {
            get {
                return this.customerShippingAddressIDField;
            }
            set {
                this.customerShippingAddressIDField = value;
            }
        }
        
        public string CustomerShippingName {
            get {
                return this.customerShippingNameField;
            }
            set {
                this.customerShippingNameField = value;
            }
        }
        
        public string CustomerShippingAddressLine1 {
            get {
                return this.customerShippingAddressLine1Field;
            }
            set {
                this.customerShippingAddressLine1Field = value;
            }
        }
        
        public string CustomerShippingAddressLine2 {
            get {
                return this.customerShippingAddressLine2Field;
            }
            set {
                this.customerShippingAddressLine2Field = value;
            }
        }
        
        public string CustomerShippingAddressCity {
            get {
                return this.customerShippingAddressCityField;
            }
            set {
                this.customerShippingAddressCityField = value;
            }
        }
        
        public string CustomerShippingAddressStateCode {
            get {
                return this.customerShippingAddressStateCodeField;
            }
            set {
                this.customerShippingAddressStateCodeField = value;
            }
        }
        
        public string CustomerShippingAddressPostalCode {
            get {
                return this.customerShippingAddressPostalCodeField;
            }
            set {
                this.customerShippingAddressPostalCodeField = value;
            }
        }
        
        public string CustomerShippingAddressCountryCode {
            get {
                return this.customerShippingAddressCountryCodeField;
            }
            set {
                this.customerShippingAddressCountryCodeField = value;
            }
        }
        
        public string CustomerShippingAddressNotes {
            get {
                return this.customerShippingAddressNotesField;
            }
            set {
                this.customerShippingAddressNotesField = value;
            }
        }
        
        public string GiftMessage {
            get {
                return this.giftMessageField;
            }
            set {
                this.giftMessageField = value;
            }
        }
        
        public string CommentsPrivate {
            get {
                return this.commentsPrivateField;
            }
            set {
                this.commentsPrivateField = value;
            }
        }
        
        public string CommentsPublic {
            get {
                return this.commentsPublicField;
            }
            set {
                this.commentsPublicField = value;
            }
        }
        
        public string CommentsInstructions {
            get {
                return this.commentsInstructionsField;
            }
            set {
                this.commentsInstructionsField = value;
            }
        }
        
        public int PaymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        public string CreditCardNumber {
            get {
                return this.creditCardNumberField;
            }
            set {
                this.creditCardNumberField = value;
            }
        }
        
        public string CreditCardNameOnCard {
            get {
                return this.creditCardNameOnCardField;
            }
            set {
                this.creditCardNameOnCardField = value;
            }
        }
        
        public string CreditCardExpirationMonth {
            get {
                return this.creditCardExpirationMonthField;
            }
            set {
                this.creditCardExpirationMonthField = value;
            }
        }
        
        public string CreditCardExpirationYear {
            get {
                return this.creditCardExpirationYearField;
            }
            set {
                this.creditCardExpirationYearField = value;
            }
        }
        
        public string CreditCardCVV {
            get {
                return this.creditCardCVVField;
            }
            set {
                this.creditCardCVVField = value;
            }
        }
        
        public bool CreditCardCVVRequired {
            get {
                return this.creditCardCVVRequiredField;
            }
            set {
                this.creditCardCVVRequiredField = value;
            }
        }
        
        public int CustomerPaymentMethodID {
            get {
                return this.customerPaymentMethodIDField;
            }
            set {
                this.customerPaymentMethodIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class ActivePaymentMethodTrans {
        
        private int paymentMethodIDField;
        
        private string paymentMethodNameField;
        
        private string paymentTypeField;
        
        private string paymentTypeNameField;
        
        private int sortField;
        
        public int PaymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        public string PaymentMethodName {
            get {
                return this.paymentMethodNameField;
            }
            set {
                this.paymentMethodNameField = value;
            }
        }
        
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public string PaymentTypeName {
            get {
                return this.paymentTypeNameField;
            }
            set {
                this.paymentTypeNameField = value;
            }
        }
        
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class Rate {
        
        private string descriptionField;
        
        private string detailsField;
        
        private string identifierField;
        
        private decimal totalChargesField;
        
        private bool defaultField;
        
        private int sortOrderField;
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public decimal TotalCharges {
            get {
                return this.totalChargesField;
            }
            set {
                this.totalChargesField = value;
            }
        }
        
        public bool Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }
}
