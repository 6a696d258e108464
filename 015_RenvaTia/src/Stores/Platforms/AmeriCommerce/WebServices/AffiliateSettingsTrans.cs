using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class AffiliateSettingsTrans {
    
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
    
    public DataInt32 ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public string ProgramName {
        get {
            return this.programNameField;
        }
        set {
            this.programNameField = value;
        }
    }
    
    public string MemberHeaderURL {
        get {
            return this.memberHeaderURLField;
        }
        set {
            this.memberHeaderURLField = value;
        }
    }
    
    public string MemberFooterURL {
        get {
            return this.memberFooterURLField;
        }
        set {
            this.memberFooterURLField = value;
        }
    }
    
    public string ProgramLogoURL {
        get {
            return this.programLogoURLField;
        }
        set {
            this.programLogoURLField = value;
        }
    }
    
    public string ProgramMemberName {
        get {
            return this.programMemberNameField;
        }
        set {
            this.programMemberNameField = value;
        }
    }
    
    public string ProgramMemberNamePrefix {
        get {
            return this.programMemberNamePrefixField;
        }
        set {
            this.programMemberNamePrefixField = value;
        }
    }
    
    public DataInt32 CookieExpiration {
        get {
            return this.cookieExpirationField;
        }
        set {
            this.cookieExpirationField = value;
        }
    }
    
    public string CookieExpirationType {
        get {
            return this.cookieExpirationTypeField;
        }
        set {
            this.cookieExpirationTypeField = value;
        }
    }
    
    public string CommissionType {
        get {
            return this.commissionTypeField;
        }
        set {
            this.commissionTypeField = value;
        }
    }
    
    public string CommissionAmount {
        get {
            return this.commissionAmountField;
        }
        set {
            this.commissionAmountField = value;
        }
    }
    
    public string ApplicationRecipientEmail {
        get {
            return this.applicationRecipientEmailField;
        }
        set {
            this.applicationRecipientEmailField = value;
        }
    }
    
    public string NewAffiliateEmail {
        get {
            return this.newAffiliateEmailField;
        }
        set {
            this.newAffiliateEmailField = value;
        }
    }
    
    public DataInt32 NewAffiliateEmailIsHTML {
        get {
            return this.newAffiliateEmailIsHTMLField;
        }
        set {
            this.newAffiliateEmailIsHTMLField = value;
        }
    }
    
    public string StatementFrequency {
        get {
            return this.statementFrequencyField;
        }
        set {
            this.statementFrequencyField = value;
        }
    }
    
    public DataMoney PaymentMinimum {
        get {
            return this.paymentMinimumField;
        }
        set {
            this.paymentMinimumField = value;
        }
    }
    
    public DataDateTime NextStatementDate {
        get {
            return this.nextStatementDateField;
        }
        set {
            this.nextStatementDateField = value;
        }
    }
    
    public string PayForRepeatSales {
        get {
            return this.payForRepeatSalesField;
        }
        set {
            this.payForRepeatSalesField = value;
        }
    }
    
    public string RepeatCommissionAmount {
        get {
            return this.repeatCommissionAmountField;
        }
        set {
            this.repeatCommissionAmountField = value;
        }
    }
    
    public string RepeatCommissionType {
        get {
            return this.repeatCommissionTypeField;
        }
        set {
            this.repeatCommissionTypeField = value;
        }
    }
    
    public DataInt32 ConfirmationEmailID {
        get {
            return this.confirmationEmailIDField;
        }
        set {
            this.confirmationEmailIDField = value;
        }
    }
    
    public DataInt32 AcceptedEmailID {
        get {
            return this.acceptedEmailIDField;
        }
        set {
            this.acceptedEmailIDField = value;
        }
    }
    
    public DataInt32 DeniedEmailID {
        get {
            return this.deniedEmailIDField;
        }
        set {
            this.deniedEmailIDField = value;
        }
    }
    
    public bool CreateCustomer {
        get {
            return this.createCustomerField;
        }
        set {
            this.createCustomerField = value;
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
    
    public AffiliateCouponScheme CouponScheme {
        get {
            return this.couponSchemeField;
        }
        set {
            this.couponSchemeField = value;
        }
    }
}
}
