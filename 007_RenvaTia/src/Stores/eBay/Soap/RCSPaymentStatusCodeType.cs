namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RCSPaymentStatusCodeType {
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        Paid,
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        CustomCode,
    }
}
