using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class AnalyticActionTrans {
    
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
    
    public DataInt32 AnalyticActionID {
        get {
            return this.analyticActionIDField;
        }
        set {
            this.analyticActionIDField = value;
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
    
    public string ActionType {
        get {
            return this.actionTypeField;
        }
        set {
            this.actionTypeField = value;
        }
    }
    
    public string ActionArgs {
        get {
            return this.actionArgsField;
        }
        set {
            this.actionArgsField = value;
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
}
