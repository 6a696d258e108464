using System.Xml.Serialization;
using System;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class DictionaryItem {
    
    private object keyField;
    
    private object valueField;
    
    public object Key {
        get {
            return this.keyField;
        }
        set {
            this.keyField = value;
        }
    }
    
    public object Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
