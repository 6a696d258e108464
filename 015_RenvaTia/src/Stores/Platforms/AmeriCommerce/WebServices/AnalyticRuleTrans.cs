using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class AnalyticRuleTrans {
    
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
    
    public DataInt32 AnalyticRuleID {
        get {
            return this.analyticRuleIDField;
        }
        set {
            this.analyticRuleIDField = value;
        }
    }
    
    public string RuleName {
        get {
            return this.ruleNameField;
        }
        set {
            this.ruleNameField = value;
        }
    }
    
    public bool IsActive {
        get {
            return this.isActiveField;
        }
        set {
            this.isActiveField = value;
        }
    }
    
    public bool IsAdminRule {
        get {
            return this.isAdminRuleField;
        }
        set {
            this.isAdminRuleField = value;
        }
    }
    
    public DataInt32 SortOrder {
        get {
            return this.sortOrderField;
        }
        set {
            this.sortOrderField = value;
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
    
    public bool MatchAll {
        get {
            return this.matchAllField;
        }
        set {
            this.matchAllField = value;
        }
    }
    
    public string RuleType {
        get {
            return this.ruleTypeField;
        }
        set {
            this.ruleTypeField = value;
        }
    }
    
    public string EventName {
        get {
            return this.eventNameField;
        }
        set {
            this.eventNameField = value;
        }
    }
    
    public AnalyticActionTrans[] AnalyticActionColTrans {
        get {
            return this.analyticActionColTransField;
        }
        set {
            this.analyticActionColTransField = value;
        }
    }
    
    public AnalyticConditionTrans[] AnalyticConditionColTrans {
        get {
            return this.analyticConditionColTransField;
        }
        set {
            this.analyticConditionColTransField = value;
        }
    }
}
}
