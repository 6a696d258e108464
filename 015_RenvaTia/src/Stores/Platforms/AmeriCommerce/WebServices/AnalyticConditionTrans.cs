using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class AnalyticConditionTrans {
    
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
    
    public DataInt32 AnalyticConditionID {
        get {
            return this.analyticConditionIDField;
        }
        set {
            this.analyticConditionIDField = value;
        }
    }
    
    public string ConditionType {
        get {
            return this.conditionTypeField;
        }
        set {
            this.conditionTypeField = value;
        }
    }
    
    public string ConditionArgs {
        get {
            return this.conditionArgsField;
        }
        set {
            this.conditionArgsField = value;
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
    
    public DataInt32 AnalyticRuleID {
        get {
            return this.analyticRuleIDField;
        }
        set {
            this.analyticRuleIDField = value;
        }
    }
}
}
