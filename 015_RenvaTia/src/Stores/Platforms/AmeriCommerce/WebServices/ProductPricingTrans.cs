using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
public class ProductPricingTrans {
    
    private bool isNewField;
    
    private bool markedToDeleteField;
    
    private Dictionary additionalDataField;
    
    private DataInt32 productPricingIDField;
    
    private DataInt32 itemIDField;
    
    private DataInt32 storeIDField;
    
    private DataInt32 customerTypeIDField;
    
    private DataInt32 variantInventoryIDField;
    
    private DataInt32 saleTypeIDField;
    
    private DataDateTime startDateField;
    
    private DataDateTime endDateField;
    
    private DataInt32 startingQuantityField;
    
    private DataMoney priceField;
    
    private DataMoney costField;
    
    private DataDateTime editDateField;
    
    private string editedByField;
    
    private DataDateTime enterDateField;
    
    private string enteredByField;
    
    private byte[] dateTimeStampField;
    
    private DataInt32 priceCalculationIDField;
    
    private DataInt32 variantIDField;
    
    private string variantPriceSurchargeField;
    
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
    
    public DataInt32 ProductPricingID {
        get {
            return this.productPricingIDField;
        }
        set {
            this.productPricingIDField = value;
        }
    }
    
    public DataInt32 ItemID {
        get {
            return this.itemIDField;
        }
        set {
            this.itemIDField = value;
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
    
    public DataInt32 CustomerTypeID {
        get {
            return this.customerTypeIDField;
        }
        set {
            this.customerTypeIDField = value;
        }
    }
    
    public DataInt32 VariantInventoryID {
        get {
            return this.variantInventoryIDField;
        }
        set {
            this.variantInventoryIDField = value;
        }
    }
    
    public DataInt32 SaleTypeID {
        get {
            return this.saleTypeIDField;
        }
        set {
            this.saleTypeIDField = value;
        }
    }
    
    public DataDateTime StartDate {
        get {
            return this.startDateField;
        }
        set {
            this.startDateField = value;
        }
    }
    
    public DataDateTime EndDate {
        get {
            return this.endDateField;
        }
        set {
            this.endDateField = value;
        }
    }
    
    public DataInt32 StartingQuantity {
        get {
            return this.startingQuantityField;
        }
        set {
            this.startingQuantityField = value;
        }
    }
    
    public DataMoney Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
    
    public DataMoney Cost {
        get {
            return this.costField;
        }
        set {
            this.costField = value;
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
    
    public DataInt32 PriceCalculationID {
        get {
            return this.priceCalculationIDField;
        }
        set {
            this.priceCalculationIDField = value;
        }
    }
    
    public DataInt32 VariantID {
        get {
            return this.variantIDField;
        }
        set {
            this.variantIDField = value;
        }
    }
    
    public string VariantPriceSurcharge {
        get {
            return this.variantPriceSurchargeField;
        }
        set {
            this.variantPriceSurchargeField = value;
        }
    }
}
}
