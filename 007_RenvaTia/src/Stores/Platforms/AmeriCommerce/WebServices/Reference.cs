namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.americommerce.com", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class AmeriCommerceHeaderInfo : System.Web.Services.Protocols.SoapHeader
    {
        private string userNameField;

        private string passwordField;

        private string securityTokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }
        
        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        public string SecurityToken
        {
            get
            {
                return this.securityTokenField;
            }
            set
            {
                this.securityTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AnalyticRuleTrans
    {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 analyticRuleIDField;

        private string ruleNameField;

        private bool isActiveField;

        private bool isAdminRuleField;

        private DataInt32 sortOrderField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;

        private bool matchAllField;

        private string ruleTypeField;

        private string eventNameField;

        private AnalyticActionTrans[] analyticActionColTransField;

        private AnalyticConditionTrans[] analyticConditionColTransField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 AnalyticRuleID
        {
            get
            {
                return this.analyticRuleIDField;
            }
            set
            {
                this.analyticRuleIDField = value;
            }
        }
        
        public string RuleName
        {
            get
            {
                return this.ruleNameField;
            }
            set
            {
                this.ruleNameField = value;
            }
        }
        
        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
            }
        }
        
        public bool IsAdminRule
        {
            get
            {
                return this.isAdminRuleField;
            }
            set
            {
                this.isAdminRuleField = value;
            }
        }
        
        public DataInt32 SortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public bool MatchAll
        {
            get
            {
                return this.matchAllField;
            }
            set
            {
                this.matchAllField = value;
            }
        }
        
        public string RuleType
        {
            get
            {
                return this.ruleTypeField;
            }
            set
            {
                this.ruleTypeField = value;
            }
        }
        
        public string EventName
        {
            get
            {
                return this.eventNameField;
            }
            set
            {
                this.eventNameField = value;
            }
        }
        
        public AnalyticActionTrans[] AnalyticActionColTrans
        {
            get
            {
                return this.analyticActionColTransField;
            }
            set
            {
                this.analyticActionColTransField = value;
            }
        }
        
        public AnalyticConditionTrans[] AnalyticConditionColTrans
        {
            get
            {
                return this.analyticConditionColTransField;
            }
            set
            {
                this.analyticConditionColTransField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class Dictionary
    {

        private DictionaryItem[] itemsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public DictionaryItem[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DictionaryItem
    {
        
        private object keyField;
        
        private object valueField;
        
        public object Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        public object Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class DataInt32 {
        
        private int valueField;
        
        private bool isNullField;
        
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public bool IsNull {
            get {
                return this.isNullField;
            }
            set {
                this.isNullField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class DataDateTime {
        
        private System.DateTime valueField;
        
        private bool isNullField;
        
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public bool IsNull {
            get {
                return this.isNullField;
            }
            set {
                this.isNullField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class AnalyticActionTrans
    {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 analyticActionIDField;

        private DataInt32 analyticRuleIDField;

        private string actionTypeField;

        private string actionArgsField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;
        
        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 AnalyticActionID
        {
            get
            {
                return this.analyticActionIDField;
            }
            set
            {
                this.analyticActionIDField = value;
            }
        }
        
        public DataInt32 AnalyticRuleID
        {
            get
            {
                return this.analyticRuleIDField;
            }
            set
            {
                this.analyticRuleIDField = value;
            }
        }
        
        public string ActionType
        {
            get
            {
                return this.actionTypeField;
            }
            set
            {
                this.actionTypeField = value;
            }
        }
        
        public string ActionArgs
        {
            get
            {
                return this.actionArgsField;
            }
            set
            {
                this.actionArgsField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AnalyticConditionTrans
    {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 analyticConditionIDField;

        private string conditionTypeField;

        private string conditionArgsField;

        private DataInt32 sortOrderField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;

        private DataInt32 analyticRuleIDField;

        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 AnalyticConditionID
        {
            get
            {
                return this.analyticConditionIDField;
            }
            set
            {
                this.analyticConditionIDField = value;
            }
        }
        
        public string ConditionType
        {
            get
            {
                return this.conditionTypeField;
            }
            set
            {
                this.conditionTypeField = value;
            }
        }
        
        public string ConditionArgs
        {
            get
            {
                return this.conditionArgsField;
            }
            set
            {
                this.conditionArgsField = value;
            }
        }
        
        public DataInt32 SortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
        
        public DataInt32 AnalyticRuleID
        {
            get
            {
                return this.analyticRuleIDField;
            }
            set
            {
                this.analyticRuleIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class AffiliateStatusTrans
    {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 affiliateStatusIDField;

        private string affiliateStatusField;

        private string affiliateStatusColorField;

        private DataInt32 affiliateStatusEnabledField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;

        public bool IsNew
        {
            get
            {
                return this.isNewField;
            }
            set
            {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete
        {
            get
            {
                return this.markedToDeleteField;
            }
            set
            {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData
        {
            get
            {
                return this.additionalDataField;
            }
            set
            {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 affiliateStatusID
        {
            get
            {
                return this.affiliateStatusIDField;
            }
            set
            {
                this.affiliateStatusIDField = value;
            }
        }
        
        public string affiliateStatus
        {
            get
            {
                return this.affiliateStatusField;
            }
            set
            {
                this.affiliateStatusField = value;
            }
        }
        
        public string affiliateStatusColor
        {
            get
            {
                return this.affiliateStatusColorField;
            }
            set
            {
                this.affiliateStatusColorField = value;
            }
        }
        
        public DataInt32 affiliateStatusEnabled
        {
            get
            {
                return this.affiliateStatusEnabledField;
            }
            set
            {
                this.affiliateStatusEnabledField = value;
            }
        }
        
        public DataDateTime EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }
        
        public string EditedBy
        {
            get
            {
                return this.editedByField;
            }
            set
            {
                this.editedByField = value;
            }
        }
        
        public DataDateTime EnterDate
        {
            get
            {
                return this.enterDateField;
            }
            set
            {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy
        {
            get
            {
                return this.enteredByField;
            }
            set
            {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get
            {
                return this.dateTimeStampField;
            }
            set
            {
                this.dateTimeStampField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class AffiliateSettingsTrans
    {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 idField;

        private string programNameField;

        private string memberHeaderURLField;

        private string memberFooterURLField;

        private string programLogoURLField;

        private string programMemberNameField;

        private string programMemberNamePrefixField;

        private DataInt32 cookieExpirationField;

        private string cookieExpirationTypeField;

        private string commissionTypeField;

        private string commissionAmountField;

        private string applicationRecipientEmailField;

        private string newAffiliateEmailField;

        private DataInt32 newAffiliateEmailIsHTMLField;

        private string statementFrequencyField;

        private DataMoney paymentMinimumField;

        private DataDateTime nextStatementDateField;

        private string payForRepeatSalesField;

        private string repeatCommissionAmountField;

        private string repeatCommissionTypeField;

        private DataInt32 confirmationEmailIDField;

        private DataInt32 acceptedEmailIDField;

        private DataInt32 deniedEmailIDField;

        private bool createCustomerField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;

        private AffiliateCouponScheme couponSchemeField;

        public bool IsNew
        {
            get { return this.isNewField; }
            set { this.isNewField = value; }
        }

        public bool MarkedToDelete
        {
            get { return this.markedToDeleteField; }
            set { this.markedToDeleteField = value; }
        }

        public Dictionary AdditionalData
        {
            get { return this.additionalDataField; }
            set { this.additionalDataField = value; }
        }

        public DataInt32 ID
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string ProgramName
        {
            get { return this.programNameField; }
            set { this.programNameField = value; }
        }

        public string MemberHeaderURL
        {
            get { return this.memberHeaderURLField; }
            set { this.memberHeaderURLField = value; }
        }

        public string MemberFooterURL
        {
            get { return this.memberFooterURLField; }
            set { this.memberFooterURLField = value; }
        }

        public string ProgramLogoURL
        {
            get { return this.programLogoURLField; }
            set { this.programLogoURLField = value; }
        }

        public string ProgramMemberName
        {
            get { return this.programMemberNameField; }
            set { this.programMemberNameField = value; }
        }

        public string ProgramMemberNamePrefix
        {
            get { return this.programMemberNamePrefixField; }
            set { this.programMemberNamePrefixField = value; }
        }

        public DataInt32 CookieExpiration
        {
            get { return this.cookieExpirationField; }
            set { this.cookieExpirationField = value; }
        }

        public string CookieExpirationType
        {
            get { return this.cookieExpirationTypeField; }
            set { this.cookieExpirationTypeField = value; }
        }

        public string CommissionType
        {
            get { return this.commissionTypeField; }
            set { this.commissionTypeField = value; }
        }

        public string CommissionAmount
        {
            get { return this.commissionAmountField; }
            set { this.commissionAmountField = value; }
        }

        public string ApplicationRecipientEmail
        {
            get { return this.applicationRecipientEmailField; }
            set { this.applicationRecipientEmailField = value; }
        }

        public string NewAffiliateEmail
        {
            get { return this.newAffiliateEmailField; }
            set { this.newAffiliateEmailField = value; }
        }

        public DataInt32 NewAffiliateEmailIsHTML
        {
            get { return this.newAffiliateEmailIsHTMLField; }
            set { this.newAffiliateEmailIsHTMLField = value; }
        }

        public string StatementFrequency
        {
            get { return this.statementFrequencyField; }
            set { this.statementFrequencyField = value; }
        }

        public DataMoney PaymentMinimum
        {
            get { return this.paymentMinimumField; }
            set { this.paymentMinimumField = value; }
        }

        public DataDateTime NextStatementDate
        {
            get { return this.nextStatementDateField; }
            set { this.nextStatementDateField = value; }
        }

        public string PayForRepeatSales
        {
            get { return this.payForRepeatSalesField; }
            set { this.payForRepeatSalesField = value; }
        }

        public string RepeatCommissionAmount
        {
            get { return this.repeatCommissionAmountField; }
            set { this.repeatCommissionAmountField = value; }
        }

        public string RepeatCommissionType
        {
            get { return this.repeatCommissionTypeField; }
            set { this.repeatCommissionTypeField = value; }
        }

        public DataInt32 ConfirmationEmailID
        {
            get { return this.confirmationEmailIDField; }
            set { this.confirmationEmailIDField = value; }
        }

        public DataInt32 AcceptedEmailID
        {
            get { return this.acceptedEmailIDField; }
            set { this.acceptedEmailIDField = value; }
        }

        public DataInt32 DeniedEmailID
        {
            get { return this.deniedEmailIDField; }
            set { this.deniedEmailIDField = value; }
        }

        public bool CreateCustomer
        {
            get { return this.createCustomerField; }
            set { this.createCustomerField = value; }
        }

        public DataDateTime EditDate
        {
            get { return this.editDateField; }
            set { this.editDateField = value; }
        }

        public string EditedBy
        {
            get { return this.editedByField; }
            set { this.editedByField = value; }
        }

        public DataDateTime EnterDate
        {
            get { return this.enterDateField; }
            set { this.enterDateField = value; }
        }

        public string EnteredBy
        {
            get { return this.enteredByField; }
            set { this.enteredByField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp
        {
            get { return this.dateTimeStampField; }
            set { this.dateTimeStampField = value; }
        }

        public AffiliateCouponScheme CouponScheme
        {
            get { return this.couponSchemeField; }
            set { this.couponSchemeField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class DataMoney
    {

        private decimal valueField;

        private bool isNullField;

        public decimal Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public bool IsNull
        {
            get { return this.isNullField; }
            set { this.isNullField = value; }
        }
    }
}
