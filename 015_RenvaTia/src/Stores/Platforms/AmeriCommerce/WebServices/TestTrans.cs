using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class TestTrans {
    
    private ProductPricingTrans[] pricingColField;
    
    private object[] arrayListField;
    
    private object[] keyedCollectionBaseField;
    
    public ProductPricingTrans[] PricingCol {
        get {
            return this.pricingColField;
        }
        set {
            this.pricingColField = value;
        }
    }
    
    public object[] ArrayList {
        get {
            return this.arrayListField;
        }
        set {
            this.arrayListField = value;
        }
    }
    
    public object[] KeyedCollectionBase {
        get {
            return this.keyedCollectionBaseField;
        }
        set {
            this.keyedCollectionBaseField = value;
        }
    }
}
}
