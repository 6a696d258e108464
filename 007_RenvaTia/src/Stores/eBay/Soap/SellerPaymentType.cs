namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SellerPaymentType {
        
        /// <remarks/>
        public string ItemID;
        
        /// <remarks/>
        public string TransactionID;
        
        /// <remarks/>
        public string OrderID;
        
        /// <remarks/>
        public string SellerInventoryID;
        
        /// <remarks/>
        public string PrivateNotes;
        
        /// <remarks/>
        public ExternalProductIDType ExternalProductID;
        
        /// <remarks/>
        public string Title;
        
        /// <remarks/>
        public PaymentTypeCodeType PaymentType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTypeSpecified;
        
        /// <remarks/>
        public AmountType TransactionPrice;
        
        /// <remarks/>
        public AmountType ShippingReimbursement;
        
        /// <remarks/>
        public AmountType Commission;
        
        /// <remarks/>
        public AmountType AmountPaid;
        
        /// <remarks/>
        public System.DateTime PaidTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
